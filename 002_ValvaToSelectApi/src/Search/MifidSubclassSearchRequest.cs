namespace ValvaTo.Select.Api.Search
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Helpers;
    using ValvaTo.Select.Core.RestApi.Serializers;

    /// <summary>
    /// Passed to search() function to search for matching MiFID subclass securities.
    /// </summary>
    [TypeSerializer(typeof(MifidSubclassSearchRequestJsonSerializer), "json")]
    public class MifidSubclassSearchRequest : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="keywordQuery">Initial value of KeywordQuery.</param>
        /// <param name="identifierType">Initial value of IdentifierType.</param>
        /// <param name="identifier">Initial value of Identifier.</param>
        /// <param name="preferredIdentifierType">Initial value of PreferredIdentifierType.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static MifidSubclassSearchRequest Create(string keywordQuery, ValvaTo.Select.Api.Content.IdentifierType identifierType, string identifier, ValvaTo.Select.Api.Content.IdentifierType preferredIdentifierType)
        {
            return new MifidSubclassSearchRequest
            {
                KeywordQuery = keywordQuery,
                IdentifierType = identifierType,
                Identifier = identifier,
                PreferredIdentifierType = preferredIdentifierType,
            };
        }

        /// <summary>
        /// LShareName, LLegalName, TickerSymbol
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification = "This matches the service model.")]
        public string KeywordQuery
        {
            get
            {
                return this._KeywordQuery;
            }

            set
            {
                this._KeywordQuery = value;
                this.OnPropertyChanged("KeywordQuery");
            }
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _KeywordQuery;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Content.IdentifierType IdentifierType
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

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Content.IdentifierType _IdentifierType;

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

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Identifier;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Content.IdentifierType PreferredIdentifierType
        {
            get
            {
                return this._PreferredIdentifierType;
            }

            set
            {
                this._PreferredIdentifierType = value;
                this.OnPropertyChanged("PreferredIdentifierType");
            }
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Content.IdentifierType _PreferredIdentifierType;
    }
}
