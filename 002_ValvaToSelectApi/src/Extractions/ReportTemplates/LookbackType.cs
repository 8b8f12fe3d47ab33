/*
 * Lookback period from one to twelve months; OneMonth is the zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum LookbackType
    {
        OneMonth = 0,
        ThreeMonths = 1,
        FourMonths = 2,
        SixMonths = 3,
        TwelveMonths = 4
    }
}
