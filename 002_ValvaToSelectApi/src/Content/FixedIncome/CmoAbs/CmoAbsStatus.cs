namespace ValvaTo.Select.Api.Content.FixedIncome.CmoAbs
{
    
    
    /// <summary>
    /// Same as in XSD.
    /// 
    /// Same as in XSD.
    /// </summary>
    public enum CmoAbsStatus
    {
        
        /// <summary>
        /// Same as in XSD.
        /// 
        /// Same as in XSD.
        /// </summary>
        ExpiredMatured,
        
        /// <summary>
        /// Same as in XSD.
        /// 
        /// Same as in XSD.
        /// </summary>
        Issued,
    }
}
