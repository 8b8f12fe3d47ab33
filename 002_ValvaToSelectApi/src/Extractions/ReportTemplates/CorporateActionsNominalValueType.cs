/*
 * Single-member choice; NominalValueDate is both the only value and the default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum CorporateActionsNominalValueType
    {
        NominalValueDate = 0
    }
}
