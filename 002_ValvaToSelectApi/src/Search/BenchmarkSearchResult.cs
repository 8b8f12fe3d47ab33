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
    /// There are no comments for ValvaTo.Select.Api.Search.BenchmarkSearchResult in the schema.
    /// </summary>
    [TypeSerializer(typeof(ValvaTo.Select.Api.Search.BenchmarkSearchResultJsonSerializer), "json")]
    public class BenchmarkSearchResult : ValidatedInstrument
    {
        /// <summary>
        /// Create a new BenchmarkSearchResult.
        /// </summary>
        /// <param name="key">Initial value of Key.</param>
        /// <param name="description">Initial value of Description.</param>
        /// <param name="instrumentType">Initial value of InstrumentType.</param>
        /// <param name="status">Initial value of Status.</param>
        /// <param name="source">Initial value of Source.</param>
        /// <param name="identifier">Initial value of Identifier.</param>
        /// <param name="identifierType">Initial value of IdentifierType.</param>
        /// <param name="userDefinedIdentifier">Initial value of UserDefinedIdentifier.</param>
        /// <param name="userDefinedIdentifier2">Initial value of UserDefinedIdentifier2.</param>
        /// <param name="userDefinedIdentifier3">Initial value of UserDefinedIdentifier3.</param>
        /// <param name="userDefinedIdentifier4">Initial value of UserDefinedIdentifier4.</param>
        /// <param name="userDefinedIdentifier5">Initial value of UserDefinedIdentifier5.</param>
        /// <param name="userDefinedIdentifier6">Initial value of UserDefinedIdentifier6.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Search.BenchmarkSearchResult Create(string key, string description, global::ValvaTo.Select.Api.Content.InstrumentType instrumentType, global::ValvaTo.Select.Api.Content.ValidityStatus status, string source, string identifier, global::ValvaTo.Select.Api.Content.IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6)
        {
            return new ValvaTo.Select.Api.Search.BenchmarkSearchResult
            {
                Key = key,
                Description = description,
                InstrumentType = instrumentType,
                Status = status,
                Source = source,
                Identifier = identifier,
                IdentifierType = identifierType,
                UserDefinedIdentifier = userDefinedIdentifier,
                UserDefinedIdentifier2 = userDefinedIdentifier2,
                UserDefinedIdentifier3 = userDefinedIdentifier3,
                UserDefinedIdentifier4 = userDefinedIdentifier4,
                UserDefinedIdentifier5 = userDefinedIdentifier5,
                UserDefinedIdentifier6 = userDefinedIdentifier6
            };
        }
    }
}
