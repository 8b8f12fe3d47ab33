using System.CodeDom.Compiler;
using System.ComponentModel;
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
    /// HistoricalChainConstituent mapped by Microsoft.OData.Client.Design.T4 version 1.0.0.
    /// </summary>
    [TypeSerializerAttribute(typeof(HistoricalChainConstituentJsonSerializer), "json")]
    public class HistoricalChainConstituent : ValvaTo.Select.Api.Content.ValidatedInstrument
    {
        /// <summary>
        /// Creates a new HistoricalChainConstituent instance.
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
        /// <param name="domainCode">Initial value of DomainCode.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static HistoricalChainConstituent Create(string key, string description, ValvaTo.Select.Api.Content.InstrumentType instrumentType, ValvaTo.Select.Api.Content.ValidityStatus status, string source, string identifier, ValvaTo.Select.Api.Content.IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6, string domainCode)
        {
            HistoricalChainConstituent historicalChainConstituent = new HistoricalChainConstituent();
            historicalChainConstituent.Key = key;
            historicalChainConstituent.Description = description;
            historicalChainConstituent.InstrumentType = instrumentType;
            historicalChainConstituent.Status = status;
            historicalChainConstituent.Source = source;
            historicalChainConstituent.Identifier = identifier;
            historicalChainConstituent.IdentifierType = identifierType;
            historicalChainConstituent.UserDefinedIdentifier = userDefinedIdentifier;
            historicalChainConstituent.UserDefinedIdentifier2 = userDefinedIdentifier2;
            historicalChainConstituent.UserDefinedIdentifier3 = userDefinedIdentifier3;
            historicalChainConstituent.UserDefinedIdentifier4 = userDefinedIdentifier4;
            historicalChainConstituent.UserDefinedIdentifier5 = userDefinedIdentifier5;
            historicalChainConstituent.UserDefinedIdentifier6 = userDefinedIdentifier6;
            historicalChainConstituent.DomainCode = domainCode;
            return historicalChainConstituent;
        }

        /// <summary>
        /// Properties for HistoricalChainConstituent
        /// </summary>

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _DomainCode;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string DomainCode
        {
            get
            {
                return this._DomainCode;
            }
            set
            {
                this._DomainCode = value;
                this.OnPropertyChanged("DomainCode");
            }
        }
    }

    #endregion
}
