using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Microsoft.OData.Edm;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Search;
namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Search.BenchmarkSearchRequest in the schema.
    /// </summary>
    [TypeSerializer(typeof(ValvaTo.Select.Api.Search.BenchmarkSearchRequestJsonSerializer), "json")]
    public class BenchmarkSearchRequest : ChangeTrackedResource
    {
        /// <summary>
        /// Create a new BenchmarkSearchRequest.
        /// </summary>
        /// <param name="description">Initial value of Description.</param>
        /// <param name="identifierType">Initial value of IdentifierType.</param>
        /// <param name="identifier">Initial value of Identifier.</param>
        /// <param name="preferredIdentifierType">Initial value of PreferredIdentifierType.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Search.BenchmarkSearchRequest Create(string description, global::ValvaTo.Select.Api.Content.IdentifierType identifierType, string identifier, global::ValvaTo.Select.Api.Content.IdentifierType preferredIdentifierType)
        {
            return new ValvaTo.Select.Api.Search.BenchmarkSearchRequest
            {
                Description = description,
                IdentifierType = identifierType,
                Identifier = identifier,
                PreferredIdentifierType = preferredIdentifierType
            };
        }
        #region Properties

        /// <summary>
        /// There are no comments for Property Description in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                this.OnPropertyChanged("Description");
            }
        }
        /// <summary>
        /// There are no comments for Property IdentifierType in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Content.IdentifierType IdentifierType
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
        /// There are no comments for Property Identifier in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
        /// There are no comments for Property PreferredIdentifierType in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Content.IdentifierType PreferredIdentifierType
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

        #endregion
        #region Fields

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Description;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Content.IdentifierType _IdentifierType;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Identifier;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Content.IdentifierType _PreferredIdentifierType;

        #endregion
    }
}
