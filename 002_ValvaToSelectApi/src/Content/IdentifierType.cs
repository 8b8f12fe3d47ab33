namespace ValvaTo.Select.Api.Content
{
    /// <summary>
    /// Kinds of identifier an instrument or entity code can be given as. No member has an explicit
    /// value, so each takes its position: NONE is 0, ZPage is 1, OPOL is 2, and so on down the
    /// list. Inserting, removing or reordering members shifts every number after the change, so
    /// anything that stores or exchanges these as integers would then read them as different kinds.
    /// Add new members at the end only. Names must stay as they are wherever they travel as text,
    /// because serializers match on the exact name. NONE is the default value of an uninitialized
    /// field, so an unset identifier type reads as NONE rather than failing. Several members differ
    /// only by case or suffix, such as Ric, RICRoot, ChainRIC and UnderlyingRIC, or Cusip and
    /// PpnCusip, so compare names exactly and do not fold case. LipperID and FundLipperId are
    /// separate members. TAG here is a value of this enumeration and is distinct from the TAG
    /// reference type fetched by ITAGOperations.
    /// </summary>
    public enum IdentifierType
    {
        /// <summary>
        /// Indicates default/unknown identifier.
        /// 
        /// Same as in XSD.
        /// </summary>
        NONE,
        
        /// <summary>
        /// Indicates ZPage codes.
        /// 
        /// Same as in XSD.
        /// </summary>
        ZPage,
        
        /// <summary>
        /// Indicates OPOL codes.
        /// 
        /// Same as in XSD.
        /// </summary>
        OPOL,
        
        /// <summary>
        /// Indicates chain RIC.
        /// 
        /// Same as in XSD.
        /// </summary>
        ChainRIC,
        
        /// <summary>
        /// Indicates Options Clearning Corporation code.
        /// </summary>
        OCCCode,
        
        /// <summary>
        /// Indicates Underlying Ric.
        /// 
        /// Same as in XSD.
        /// </summary>
        UnderlyingRIC,
        
        /// <summary>
        /// Indicates RIC root.
        /// </summary>
        RICRoot,
        
        /// <summary>
        /// Indicates Facility ID.
        /// 
        /// Same as in XSD.
        /// </summary>
        FacilityId,
        
        /// <summary>
        /// Indicates LIN (Loan Identification Number).
        /// 
        /// Same as in XSD.
        /// </summary>
        LIN,
        
        /// <summary>
        /// User defined identifier (reserved for analysts).
        /// 
        /// Same as in XSD.
        /// </summary>
        UserDefined,
        
        /// <summary>
        /// Indicates file code.
        /// 
        /// Same as in XSD.
        /// </summary>
        FileCode,
        
        /// <summary>
        /// Indicates Ticker Code.
        /// 
        /// Same as in XSD.
        /// </summary>
        Ticker,
        
        /// <summary>
        /// Indicates Lipper ID identifier (not unique).
        /// 
        /// Same as in XSD.
        /// </summary>
        LipperID,
        
        /// <summary>
        /// Market Identifier Code - indicates Current primary market in which the instrument is traded. Code per ISO 10383.
        /// 
        /// Same as in XSD.
        /// </summary>
        MIC,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Sicovam,
        
        /// <summary>
        /// Indicates country specific identifier (such as FISN/CUSIP).
        /// 
        /// Same as in XSD.
        /// </summary>
        LocalCode,
        
        /// <summary>
        /// International Securities Market Association - a not for profit industry association serving professional bond market participants. Suffix used for identification of bonds.
        /// 
        /// Same as in XSD.
        /// </summary>
        ISMA,
        
        /// <summary>
        /// Standard Industrial Classification Code - Code built on a hierarchical structure by which major group designations are subdivided into major groups, industry groups and industries.
        /// 
        /// Same as in XSD.
        /// </summary>
        SICC,
        
        /// <summary>
        /// Sedol code.
        /// 
        /// Same as in XSD.
        /// </summary>
        Sedol,
        
        /// <summary>
        /// Indicates CommonCode.
        /// 
        /// Same as in XSD.
        /// </summary>
        CommonCode,
        
        /// <summary>
        /// Indicates Bridge Symbol Code.
        /// 
        /// Same as in XSD.
        /// </summary>
        BridgeSymbol,
        
        /// <summary>
        /// Indicates Wertpapier Code.
        /// 
        /// Same as in XSD.
        /// </summary>
        Wertpapier,
        
        /// <summary>
        /// Indicates Valoren Code.
        /// 
        /// Same as in XSD.
        /// </summary>
        Valoren,
        
        /// <summary>
        /// Indicates ISIN code.
        /// 
        /// Same as in XSD.
        /// </summary>
        Isin,
        
        /// <summary>
        /// A cusip is a number which identifies securities. As of 2001, the CUSIP system is owned by Standard & Poor's, which took over the running of the system from the American Bankers Association.
        /// 
        /// A CUSIP number identifies most stocks and registered bonds of United States and Canadian companies, as well as government and municipal bonds. The first 6 characters and the first 8 characters have their own CUSIP Issuer (CUSIP-6) and CUSIP Issue (CUSIP-8) numbers respectively; the 9th and final digit is a check digit. Examples of CUSIP are 38259P508 and 779903AB7.
        /// 
        /// Same as in XSD.
        /// </summary>
        Cusip,
        
        /// <summary>
        /// Indicates Instrument Code (RIC).
        /// 
        /// Same as in XSD.
        /// </summary>
        Ric,
        
        /// <summary>
        /// Indicates RCP's PNAC*
        /// </summary>
        RcpId,
        
        /// <summary>
        /// Indicates D&B DUNS Number Family*
        /// </summary>
        Duns,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        Lei,
        
        /// <summary>
        /// Same as in XSD.
        /// </summary>
        BIC,
        
        /// <summary>
        /// Indicates SEC CIk Code Family*
        /// </summary>
        Cik,
        
        /// <summary>
        /// Indicates National Regulator ID for US ePerm CID
        /// </summary>
        PrimaryRegulatorId,
        
        /// <summary>
        /// Indicates NAICS CoReg ID*
        /// </summary>
        CompanyRegistrationNumber,
        
        /// <summary>
        /// Indicates US TXID* Code
        /// </summary>
        TaxFileId,
        
        /// <summary>
        /// Indicates S&P Capital IQ Company ID
        /// </summary>
        OrgId,
        
        /// <summary>
        /// Indicates budgetary id code
        /// </summary>
        Cin,
        
        /// <summary>
        /// Sym Code
        /// </summary>
        Sym,
        
        /// <summary>
        /// Indicates Lipper Entity Id
        /// </summary>
        FundLipperId,
        
        /// <summary>
        /// Pid has no summary and sits between FundLipperId and Pix. Its position still fixes its
        /// number and the numbers of every member after it.
        /// </summary>
        Pid,
        
        /// <summary>
        /// Indicates Public Identifier (nullable unique)
        /// 
        /// Same as in XSD.
        /// </summary>
        Pix,
        
        /// <summary>
        /// Indicates Federal Administration of Public Revenue Code
        /// </summary>
        ArgentineAfipCode,
        
        /// <summary>
        /// Indicates Private Placement Number (PPN) CUSIP
        /// </summary>
        PpnCusip,
        
        /// <summary>
        /// Indicates National Securities Clearing Corp (NSCC) FUNDSERV Code
        /// </summary>
        FundServ,
        
        /// <summary>
        /// Chinese Code
        /// </summary>
        ChinaCode,
        
        /// <summary>
        /// Company registration number used in China
        /// </summary>
        ORC,
        
        /// <summary>
        /// Id coded developed to universally identify a company.
        /// </summary>
        PidQ,
        
        /// <summary>
        /// Account Graph identifier. An alphanumeric string of 8 characters assigned by full service entity creator
        /// </summary>
        TAG,
    }
}
