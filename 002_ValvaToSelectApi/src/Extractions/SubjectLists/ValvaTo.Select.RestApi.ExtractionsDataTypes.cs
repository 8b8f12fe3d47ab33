/*
 * Declares enums for filtering, validating and exporting subject lists: boolean filter values,
 * criteria list kinds, export formats, message severities and comparison operators. Every member
 * has an explicit number starting at 0, so the first member is the default value of each type.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    
    /// <summary>
    /// All (2) is a third state beyond Yes and No, so a plain bool cannot stand in for this type.
    /// </summary>
    public enum BooleanValue
    {
        
        Yes = 0,
        
        No = 1,
        
        All = 2,
    }
    
    public enum CriteriaListType
    {
        
        Commodities = 0,
        
        Loans = 1,
        
        DTC = 2,
        
        MifidSubclass = 3,
        
        FixedIncomeNewIssuance = 4,
        
        PubliclyTradedPartnership = 5,
    }
    
    public enum EntityListExportFormat
    {
        
        Xml = 0,
        
        Csv = 1,
    }
    
    /// <summary>
    /// These numbers match InstrumentValidationMessageSeverity, from Info 0 to Error 2.
    /// </summary>
    public enum EntityValidationMessageSeverity
    {
        
        Info = 0,
        
        Warning = 1,
        
        Error = 2,
    }
    
    public enum InstrumentListExportFormat
    {
        
        Xml = 0,
        
        Csv = 1,
    }
    
    public enum InstrumentValidationMessageSeverity
    {
        
        Info = 0,
        
        Warning = 1,
        
        Error = 2,
    }
    
    public enum MultiValueOperator
    {
        
        In = 0,
        
        NotIn = 1,
    }
    
    public enum RangeOperator
    {
        
        Equal = 0,
        
        NotEqual = 1,
        
        GreaterThan = 2,
        
        GreaterThanOrEqual = 3,
        
        LessThan = 4,
        
        LessThanOrEqual = 5,
        
        Between = 6,
    }

}
