namespace ValvaTo.Select.Api.Search
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;

	/// <summary>
    /// Model Class
    /// </summary>
    [TypeSerializerAttribute(typeof(HistoricalSearchRequestJsonSerializer), "json")]
    
    public class HistoricalSearchRequest : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
    /// <summary>
    /// No documentation available.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private string _Identifier;

        /// <summary>
        /// Create a new HistoricalSearchRequest object.
        /// </summary>
        /// <param name="identifier">Initial value of Identifier.</param>
        /// <param name="identifierType">Initial value of IdentifierType.</param>
        /// <param name="range">Initial value of Range.</param>
        /// <param name="resultsBy">Initial value of ResultsBy.</param>
        /// <param name="domainCodes">Initial value of DomainCodes.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]  
        public static HistoricalSearchRequest Create(string identifier, ValvaTo.Select.Api.Content.IdentifierType? identifierType, DateTimeRange range, HistoricalResultsBy resultsBy, ValvaTo.Select.Core.RestApi.DssCollection<string> domainCodes)
        {
            return new HistoricalSearchRequest() { Identifier = identifier, IdentifierType = identifierType, Range = range, ResultsBy = resultsBy, DomainCodes = domainCodes};
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Identifier
        {
            get
            {
                return this._Identifier;
            }
            set
            {

                this._Identifier = value;
                this.OnPropertyChanged("Identifier");
            }
        }

    /// <summary>
    /// No documentation available.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private ValvaTo.Select.Api.Content.IdentifierType? _IdentifierType;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Content.IdentifierType? IdentifierType
        {
            get
            {
                return this._IdentifierType;
            }
            set
            {

                this._IdentifierType = value;
                this.OnPropertyChanged("IdentifierType");
            }
        }

    /// <summary>
    /// No documentation available.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private DateTimeRange _Range;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DateTimeRange Range
        {
            get
            {
                return this._Range;
            }
            set
            {

                this._Range = value;
                this.OnPropertyChanged("Range");
            }
        }

    /// <summary>
    /// No documentation available.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private HistoricalResultsBy _ResultsBy;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public HistoricalResultsBy ResultsBy
        {
            get
            {
                return this._ResultsBy;
            }
            set
            {

                this._ResultsBy = value;
                this.OnPropertyChanged("ResultsBy");
            }
        }

    /// <summary>
    /// No documentation available.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private DssCollection<string> _DomainCodes = new DssCollection<string>();

        /// <summary>
        /// No documentation available.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> DomainCodes
        {
            get
            {
                return this._DomainCodes;
            }
            set
            {

                this._DomainCodes = value;
                this.OnPropertyChanged("DomainCodes");
            }
        }
    }
}
