namespace ValvaTo.Select.Api.Content.Commodity {
    
    
    /// <summary>
    /// The status of the commodity instrument.
    /// 
    /// Same as in XSD.
    /// </summary>
    public enum CommodityStatus {
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Active,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Inactive,
    }
}
