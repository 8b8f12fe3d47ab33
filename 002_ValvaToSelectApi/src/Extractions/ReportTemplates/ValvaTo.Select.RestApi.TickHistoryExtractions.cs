/*
 * Defines option enums for tick history report templates: the sort order of rows, the summary
 * interval length, which clock timestamps use and how a time range is applied. Every member has an
 * explicit number, so reordering members leaves their values unchanged.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    
    public enum TickHistorySort
    {
        
        /// <summary>
        /// Sorted by RIC then timestamp.
        /// </summary>
        SingleByRic = 0,
        
        /// <summary>
        /// Sorted by timestamp then RIC.
        /// </summary>
        SingleByTimestamp = 1,
    }
    
    /// <summary>
    /// Intervals run from the shortest at 0 to the longest at 6.
    /// </summary>
    public enum TickHistorySummaryInterval
    {
        
        OneSecond = 0,
        
        FiveSeconds = 1,
        
        OneMinute = 2,
        
        FiveMinutes = 3,
        
        TenMinutes = 4,
        
        FifteenMinutes = 5,
        
        OneHour = 6,
    }
    
    public enum TickHistoryTimeOptions
    {
        
        LocalExchangeTime = 0,
        
        GmtUtc = 1,
    }
    
    public enum TickHistoryTimeRangeMode
    {
        
        Inclusive = 0,
        
        Window = 1,
    }

}
