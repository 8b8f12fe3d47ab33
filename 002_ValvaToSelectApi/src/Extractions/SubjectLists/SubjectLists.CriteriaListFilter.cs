namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    /// <summary>
    /// Abstract type of ListFilter
    /// </summary>
    /// <remarks>
    /// Version: 18.3.231.0
    /// </remarks>
    [TypeSerializer(typeof(CriteriaListFilterJsonSerializer), "json")]
    public abstract class CriteriaListFilter : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Name;

        /// <summary>
        /// Create a new MultiValueFilter
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static MultiValueFilter CreateMultiValueFilter(string name, MultiValueOperator op, ValvaTo.Select.Core.RestApi.DssCollection<string> values)
        {
            return new MultiValueFilter
            {
                Name = name,
                Op = op,
                Values = values
            };
        }

        /// <summary>
        /// Create a new SingleValueFilter
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static SingleValueFilter CreateSingleValueFilter(string name, string value)
        {
            return new SingleValueFilter
            {
                Name = name,
                Value = value
            };
        }

        /// <summary>
        /// Create a new RangeFilter
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static RangeFilter CreateRangeFilter(string name, RangeOperator op, System.Nullable<decimal> max, System.Nullable<decimal> min, System.Nullable<decimal> value)
        {
            return new RangeFilter
            {
                Name = name,
                Op = op,
                Max = max,
                Min = min,
                Value = value
            };
        }

        /// <summary>
        /// Create a new DateRangeFilter
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static DateRangeFilter CreateDateRangeFilter(string name, RangeOperator op, System.Nullable<System.DateTimeOffset> max, System.Nullable<System.DateTimeOffset> min, System.Nullable<System.DateTimeOffset> value)
        {
            return new DateRangeFilter
            {
                Name = name,
                Op = op,
                Max = max,
                Min = min,
                Value = value
            };
        }

        /// <summary>
        /// Create a new BooleanFilter
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static BooleanFilter CreateBooleanFilter(string name, BooleanValue value)
        {
            return new BooleanFilter
            {
                Name = name,
                Value = value
            };
        }

        /// <summary>
        /// There are no comments for Name in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
                this.OnPropertyChanged("Name");
            }
        }
    }
}
