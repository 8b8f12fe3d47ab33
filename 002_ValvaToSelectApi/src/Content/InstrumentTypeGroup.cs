namespace ValvaTo.Select.Api.Content
{
    /// <summary>
    /// Broad groups of instrument types, numbered implicitly from 0 in declaration order, so
    /// FuturesAndOptions is the default value of an unset field. The spelling
    /// CollatetizedMortgageObligations is the member name itself and must be kept as written,
    /// because matching by name depends on it. Add new members at the end only.
    /// </summary>
    public enum InstrumentTypeGroup
    {
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        FuturesAndOptions,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Equities,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Funds,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        GovCorp,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MortgageBackedSecurities,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        CollatetizedMortgageObligations,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Municipals,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Money,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Commodities,
    }
}
