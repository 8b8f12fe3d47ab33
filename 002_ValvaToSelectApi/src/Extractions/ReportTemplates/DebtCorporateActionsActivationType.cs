/*
 * Debt activation date choice: AnnouncementDate by default, or EffectiveDate.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsActivationType
    {
        AnnouncementDate = 0,
        EffectiveDate = 1
    }
}
