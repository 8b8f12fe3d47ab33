namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    /// <summary>
    /// Identifies Filter information consisting of filter type, filter name and filter value.
    /// </summary>
    /// <remarks>
    /// Version: 18.3.231.0
    /// </remarks>
    [TypeSerializer(typeof(FilterInfoJsonSerializer), "json")]
    public class FilterInfo : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _FilterName;

        /// <summary>
        /// Create a new FilterInfo
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static FilterInfo Create(string filterName, string filterType, bool isUniverseFilter, ValvaTo.Select.Core.RestApi.DssCollection<FilterValue> filterValues)
        {
            return new FilterInfo
            {
                FilterName = filterName,
                FilterType = filterType,
                IsUniverseFilter = isUniverseFilter,
                FilterValues = filterValues
            };
        }

        /// <summary>
        /// Filter name.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string FilterName
        {
            get
            {
                return this._FilterName;
            }
            set
            {
                this._FilterName = value;
                this.OnPropertyChanged("FilterName");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _FilterType;

        /// <summary>
        /// Filter type.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string FilterType
        {
            get
            {
                return this._FilterType;
            }
            set
            {
                this._FilterType = value;
                this.OnPropertyChanged("FilterType");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IsUniverseFilter;

        /// <summary>
        /// Determines whether a filter is a standard universe filter.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IsUniverseFilter
        {
            get
            {
                return this._IsUniverseFilter;
            }
            set
            {
                this._IsUniverseFilter = value;
                this.OnPropertyChanged("IsUniverseFilter");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<FilterValue> _FilterValues = new ValvaTo.Select.Core.RestApi.DssCollection<FilterValue>();

        /// <summary>
        /// This is a collection of filter values.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<FilterValue> FilterValues
        {
            get
            {
                return this._FilterValues;
            }
            set
            {
                this._FilterValues = value;
                this.OnPropertyChanged("FilterValues");
            }
        }
    }
}
