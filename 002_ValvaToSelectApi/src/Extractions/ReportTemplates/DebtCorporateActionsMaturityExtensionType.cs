/*
 * Debt maturity extension date choice: AnnouncementDate by default, or MaturityDate.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsMaturityExtensionType
    {
        AnnouncementDate = 0,
        MaturityDate = 1
    }
}
