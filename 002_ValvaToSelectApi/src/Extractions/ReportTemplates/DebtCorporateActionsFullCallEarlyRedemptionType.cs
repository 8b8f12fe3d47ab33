/*
 * Date kinds for debt full call or early redemption events; AnnouncementDate is the zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsFullCallEarlyRedemptionType
    {
        AnnouncementDate = 0,
        AvailableDate = 1,
        ExDate = 2,
        MeetingDate = 3,
        PaymentDate = 4,
        RecordDate = 5
    }
}
