/*
 * How share amounts are chosen; None is the zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum ShareAmountChoice
    {
        None = 0,
        All = 1,
        Default = 2,
        Subset = 3
    }
}
