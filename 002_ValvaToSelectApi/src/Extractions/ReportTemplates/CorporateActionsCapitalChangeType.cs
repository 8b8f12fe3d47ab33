/*
 * Date kinds for capital change corporate actions, with CapitalChangeAnnouncementDate as the zero
 * default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum CorporateActionsCapitalChangeType
    {
        CapitalChangeAnnouncementDate = 0,
        CapitalChangeDealDate = 1,
        CapitalChangeExDate = 2,
        EffectiveDate = 3,
        RecordDate = 4
    }
}
