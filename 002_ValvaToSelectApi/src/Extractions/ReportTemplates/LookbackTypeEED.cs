/*
 * Like LookbackType but with SevenDays first, so shared names carry different numbers.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum LookbackTypeEED
    {
        SevenDays = 0,
        OneMonth = 1,
        ThreeMonths = 2,
        FourMonths = 3,
        SixMonths = 4,
        TwelveMonths = 5
    }
}
