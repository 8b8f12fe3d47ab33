/*
 * Declares enums for comparing values in search filters and for choosing how historical results
 * are keyed.
 */
namespace ValvaTo.Select.Api.Search
{
    
    /// <summary>
    /// These numbers differ from SubjectLists.RangeOperator, where LessThan is 4 rather than 2, so
    /// casting one operator to the other by value gives the wrong operator.
    /// </summary>
    public enum ComparisonOperator
    {
        
        Equals = 0,
        
        NotEquals = 1,
        
        LessThan = 2,
        
        LessThanEquals = 3,
        
        GreaterThan = 4,
        
        GreaterThanEquals = 5,
    }
    
    public enum HistoricalResultsBy
    {
        
        Ric = 0,
        
        Entity = 1,
    }

}
