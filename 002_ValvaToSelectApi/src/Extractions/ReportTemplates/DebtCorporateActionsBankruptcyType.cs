/*
 * Date kinds for debt bankruptcy events; AnnouncementDate is the zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsBankruptcyType
    {
        AnnouncementDate = 0,
        CourtApprovalDate = 1,
        EffectiveDate = 2,
        FilingDate = 3
    }
}
