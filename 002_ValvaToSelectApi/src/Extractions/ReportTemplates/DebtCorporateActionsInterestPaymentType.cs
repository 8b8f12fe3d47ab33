/*
 * Date kinds for debt interest payment events; AnnouncementDate is the zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsInterestPaymentType
    {
        AnnouncementDate = 0,
        ExDate = 1,
        MarketDeadlineDate = 2,
        PaymentDate = 3,
        RecordDate = 4
    }
}
