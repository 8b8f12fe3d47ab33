using System.CodeDom.Compiler;
using System.Linq;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
namespace ValvaTo.Select.Api.Search
{
    #region CreateType

    /// <summary>
    /// NumericComparison mapped by Microsoft.OData.Client.Design.T4 version 1.0.0.
    /// </summary>
    [TypeSerializerAttribute(typeof(NumericComparisonJsonSerializer), "json")]
    public abstract class NumericComparison : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Creates a new NumericValueComparison instance.
        /// </summary>
        /// <param name="comparisonOperator">Initial value of ComparisonOperator.</param>
        /// <param name="value">Initial value of Value.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static NumericValueComparison CreateNumericValueComparison(ComparisonOperator comparisonOperator, decimal value)
        {
            NumericValueComparison numericValueComparison = new NumericValueComparison();
            numericValueComparison.ComparisonOperator = comparisonOperator;
            numericValueComparison.Value = value;
            return numericValueComparison;
        }

        /// <summary>
        /// Creates a new NumericRangeComparison instance.
        /// </summary>
        /// <param name="from">Initial value of From.</param>
        /// <param name="to">Initial value of To.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static NumericRangeComparison CreateNumericRangeComparison(decimal from, decimal to)
        {
            NumericRangeComparison numericRangeComparison = new NumericRangeComparison();
            numericRangeComparison.From = from;
            numericRangeComparison.To = to;
            return numericRangeComparison;
        }
    }

    #endregion
}
