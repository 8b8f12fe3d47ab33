namespace ValvaTo.Select.Api.Content
{
    /// <summary>
    /// Instrument types as the service names them. The members take implicit values in declaration
    /// order from 0, so MortAggregate is 0, BankLoansIdentifyingFeatures is 1 and BankLoan is 2.
    /// Unknown is not first, so it is not the default: an unset field of this type reads as
    /// MortAggregate, not Unknown. Code that treats a default value as "no type given" must keep
    /// that in mind. Reordering or inserting members changes the numbers of every member after the
    /// change, so new types belong at the end. Names must stay unchanged wherever they are carried
    /// as text, since they are matched by exact spelling, including casing such as CMOQuote,
    /// CMOTranche and RIGsPointQuote. Related types are not grouped: mortgage types, for example,
    /// are spread across the list. No grouping should be assumed from position.
    /// </summary>
    public enum InstrumentType
    {
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MortAggregate,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        BankLoansIdentifyingFeatures,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        BankLoan,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        BankQuote,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        BankLoanQuote,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Cash,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        CMOQuote,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        CounterParty,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Derivative,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        DerivativeQuote,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Entity,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        EquityParty,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        EquityQuote,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Equity,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        FundClass,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        FundIndex,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Fund,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        GovCorpBond,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        GovCorpChain,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        GovCorpParty,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        GovCorpQuote,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        GovCorpUnderlying,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        LipperBenchmark,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MergersAndAcquisitions,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MutualFundQuote,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MortGeneric,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MoneyMarketQuote,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MoneyMarket,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MortPoolQuote,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MortTBAs,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MortgageTBAQuote,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MutualFund,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MuniBond,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MuniChain,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MuniIssue,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MuniParty,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MuniQuote,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Benchmark,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        PublicEquityOffering,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MortgagePool,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        RIGsPointQuote,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        RIGsCurveChain,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        CMOTranche,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Unknown,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Commodity,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        MifidSubclass,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        OtcDerivatives,
    }
}
