/*
 * Debt deactivation date choice: AnnouncementDate by default, or EffectiveDate.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsDeactivationType
    {
        AnnouncementDate = 0,
        EffectiveDate = 1
    }
}
