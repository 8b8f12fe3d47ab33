/*
 * Date kinds for debt put redemption events, including MarketDeadlineDate; AnnouncementDate is the
 * zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsPutRedemptionType
    {
        AnnouncementDate = 0,
        AvailableDate = 1,
        ExDate = 2,
        MarketDeadlineDate = 3,
        PaymentDate = 4,
        RecordDate = 5
    }
}
