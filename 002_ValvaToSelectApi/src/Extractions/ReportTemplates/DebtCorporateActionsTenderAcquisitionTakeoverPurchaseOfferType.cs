/*
 * Date kinds for debt tender, acquisition, takeover or purchase offer events; AnnouncementDate is
 * the zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType
    {
        AnnouncementDate = 0,
        AvailableDate = 1,
        ExDate = 2,
        MeetingDate = 3,
        MarketDeadlineDate = 4,
        PaymentDate = 5,
        RecordDate = 6
    }
}
