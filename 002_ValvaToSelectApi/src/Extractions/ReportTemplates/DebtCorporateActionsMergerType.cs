/*
 * Debt merger date kinds; MeetingDate precedes MarketDeadlineDate here, the reverse of the consent
 * enum, so numbers differ.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsMergerType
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
