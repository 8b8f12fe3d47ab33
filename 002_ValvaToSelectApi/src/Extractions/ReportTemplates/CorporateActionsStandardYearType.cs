/*
 * Year choice; the fixed years sit numerically between Current and Previous.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum CorporateActionsStandardYearType
    {
        Current = 0,
        Y2013 = 1,
        Y2012 = 2,
        Y2011 = 3,
        Previous = 4
    }
}
