/*
 * How a report's date range is chosen; NoRange is the zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum ReportDateRangeType
    {
        NoRange = 0,
        Init = 1,
        Range = 2,
        Delta = 3,
        Last = 4,
        Relative = 5,
        PerIdentifier = 6
    }
}
