/*
 * Date kinds for debt consent events; AnnouncementDate is the zero default, MarketDeadlineDate
 * precedes MeetingDate.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsConsentType
    {
        AnnouncementDate = 0,
        ExDate = 1,
        MarketDeadlineDate = 2,
        MeetingDate = 3,
        PaymentDate = 4,
        RecordDate = 5
    }
}
