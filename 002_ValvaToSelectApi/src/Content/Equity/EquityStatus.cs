namespace ValvaTo.Select.Api.Content.Equity
{
    
    
    /// <summary>
    /// Defines equity status.
    /// 
    /// Same as in XSD.
    /// </summary>
    public enum EquityStatus
    {
        
        /// <summary>
        /// Indicates active equity status. This status doesn't indicate that the instrument is actually trading, only that it isn't delisted.
        /// 
        /// Same as in XSD.
        /// </summary>
        Active,
        
        /// <summary>
        /// Indicates inactive equity status. This status doesn't indicate that the
        /// instrument isn't reviewed, only that it isn't delisted. In order to
        /// determine if instrument is reviewed, please filter out instruments
        /// which have attribute IsReviewed equal to false.
        /// 
        /// Same as in XSD.
        /// </summary>
        Inactive,
    }
}
