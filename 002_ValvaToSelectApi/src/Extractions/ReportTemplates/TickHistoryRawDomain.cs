namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Different kind of raw domains.
    /// </summary>
    public enum TickHistoryRawDomain
    {
        /// <summary>
        /// MarketPrice is 0, so it is the default for an unset raw domain.
        /// </summary>
        MarketPrice = 0, 
        MarketByOrder = 1,
        MarketByPrice = 2,
        MarketMaker = 3
    }
}
