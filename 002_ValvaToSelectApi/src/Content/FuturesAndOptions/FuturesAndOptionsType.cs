namespace ValvaTo.Select.Api.Content.FuturesAndOptions
{
    ///<summary>
    ///Description~The list of possible futures and options types
    ///</summary>
    public enum FuturesAndOptionsType
    {
        /// <summary>
        /// Implicit values are Futures = 0, Options = 1 and FuturesOnOptions = 2. Keep new members
        /// at the end so existing numbers do not move.
        /// </summary>
        Futures,
        Options,
        FuturesOnOptions
    }
}
