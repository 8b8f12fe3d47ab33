/*
 * Display option: Matching by default, or All.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum FidDisplayOptions
    {
        Matching = 0,
        All = 1
    }
}
