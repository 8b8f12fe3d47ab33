namespace ValvaTo.Select.Api.Content.Equity
{
    
    
    /// <summary>
    /// Indicator of fair value pricing - identified through the trade condition code.
    /// When a Yes indicator is received, the feventive pricing condition has triggered.
    /// Differs from FVP indicator, clients must be entitled to Proxy messages in order to
    /// receive FVP indicators and condition codes.
    /// 
    /// Same as in XSD.
    /// </summary>
    public enum FairValueIndicator
    {
        /// <summary>
        /// Yes is first, so it takes the value 0 and is the default of an unset field. A default
        /// value therefore reads as Yes rather than No.
        /// </summary>
        Yes,
        No,
    }
}
