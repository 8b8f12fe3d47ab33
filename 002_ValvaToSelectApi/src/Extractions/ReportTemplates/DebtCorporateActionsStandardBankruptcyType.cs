/*
 * Standard debt bankruptcy date kinds; AnnouncementDate is default, FilingDate precedes
 * CourtApprovalDate.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsStandardBankruptcyType
    {
        AnnouncementDate = 0,
        BankruptcyOutcomeEffectiveDate = 1,
        FilingDate = 2,
        CourtApprovalDate = 3
    }
}
