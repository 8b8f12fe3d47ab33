namespace ValvaTo.Select.Api.Search
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    
    /// <summary>
    /// There are no comments for Universe.RestApi.Search.HistoricalBulkSearchResult in the schema.
    /// </summary>
    [TypeSerializer(typeof(HistoricalBulkSearchResultJsonSerializer), "json")]
    public class HistoricalBulkSearchResult : ChangeTrackedResource
    {
        /// <summary>
        /// Create a new HistoricalBulkSearchResult.
        /// </summary>
        /// <param name="results"> There are no comments for Property Results in the schema.</param>
        /// <param name="truncatedIdentifier"> There are no comments for Property TruncatedIdentifier in the schema.</param>
        /// <param name="truncatedIdentiferExpansionCount"> There are no comments for Property TruncatedIdentiferExpansionCount in the schema.</param>
        /// <param name="truncated"> There are no comments for Property Truncated in the schema.</param>
        /// <param name="validationMessages"> There are no comments for Property ValidationMessages in the schema.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static HistoricalBulkSearchResult Create(ValvaTo.Select.Core.RestApi.DssCollection<HistoricalSearchResult> results, string truncatedIdentifier, int truncatedIdentiferExpansionCount, bool truncated, ValvaTo.Select.Core.RestApi.DssCollection<string> validationMessages)
        {
            return new HistoricalBulkSearchResult
            {
                    Results = results,
                    TruncatedIdentifier = truncatedIdentifier,
                    TruncatedIdentiferExpansionCount = truncatedIdentiferExpansionCount,
                    Truncated = truncated,
                    ValidationMessages = validationMessages,
            };
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<HistoricalSearchResult> _Results = new DssCollection<HistoricalSearchResult>();
        /// <summary>
        /// There are no comments for the Results property in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<HistoricalSearchResult> Results
        {
            get
            {
                return this._Results;
            }
            set
            {
                this._Results = value;
                this.OnPropertyChanged("Results");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _TruncatedIdentifier;
        /// <summary>
        /// There are no comments for the TruncatedIdentifier property in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string TruncatedIdentifier
        {
            get
            {
                return this._TruncatedIdentifier;
            }
            set
            {
                this._TruncatedIdentifier = value;
                this.OnPropertyChanged("TruncatedIdentifier");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _TruncatedIdentiferExpansionCount;
        /// <summary>
        /// There are no comments for the TruncatedIdentiferExpansionCount property in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int TruncatedIdentiferExpansionCount
        {
            get
            {
                return this._TruncatedIdentiferExpansionCount;
            }
            set
            {
                this._TruncatedIdentiferExpansionCount = value;
                this.OnPropertyChanged("TruncatedIdentiferExpansionCount");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _Truncated;
        /// <summary>
        /// There are no comments for the Truncated property in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool Truncated
        {
            get
            {
                return this._Truncated;
            }
            set
            {
                this._Truncated = value;
                this.OnPropertyChanged("Truncated");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _ValidationMessages = new DssCollection<string>();
        /// <summary>
        /// There are no comments for the ValidationMessages property in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> ValidationMessages
        {
            get
            {
                return this._ValidationMessages;
            }
            set
            {
                this._ValidationMessages = value;
                this.OnPropertyChanged("ValidationMessages");
            }
        }
    }
}
