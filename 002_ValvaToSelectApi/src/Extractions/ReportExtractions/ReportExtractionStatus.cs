/*
 * Coarse extraction state; Completed is 0, so it is the default value, not Unknown.
 */
namespace ValvaTo.Select.Api.Extractions.ReportExtractions
{
    public enum ReportExtractionStatus
    {
        Completed = 0,
        Pending = 1,
        Processing = 2,
        Unknown = 3
    }
}
