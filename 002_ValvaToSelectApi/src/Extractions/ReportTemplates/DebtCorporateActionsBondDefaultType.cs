/*
 * Bond default date choice: AnnouncementDate by default, or EffectiveDate.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsBondDefaultType
    {
        AnnouncementDate = 0,
        EffectiveDate = 1
    }
}
