/*
 * Market depth views: three raw views, then legacy and normalized level 2; RawMarketByPrice is the
 * zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Market Depth views.
    /// </summary>
    public enum TickHistoryMarketDepthViewOptions
    {
        RawMarketByPrice = 0,
        RawMarketByOrder = 1,
        RawMarketMaker = 2,
        LegacyLevel2 = 3,
        NormalizedLL2 = 4
    }
}
