namespace ValvaTo.Select.Api.Search
{
   using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi.Serializers;

	/// <summary>
    /// Model Class
    /// </summary>
    [TypeSerializerAttribute(typeof(OtcsSearchResultJsonSerializer), "json")]
    
    public class OtcsSearchResult : ValvaTo.Select.Api.Content.ValidatedInstrument
    {
    /// <summary>
    /// No documentation available.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private string _AssetClassCode;

        /// <summary>
        /// Create a new OtcsSearchResult object.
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
        /// <param name="assetClassCode">Initial value of AssetClassCode.</param>
        /// <param name="assetClassDescription">Initial value of AssetClassDescription.</param>
        /// <param name="subAssetClassCode">Initial value of SubAssetClassCode.</param>
        /// <param name="subAssetClassDescription">Initial value of SubAssetClassDescription.</param>
        /// <param name="expirationDate">Initial value of ExpirationDate.</param>
        /// <param name="cfiCode">Initial value of CfiCode.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]  
        public static OtcsSearchResult Create(string key, string description, ValvaTo.Select.Api.Content.InstrumentType instrumentType, ValvaTo.Select.Api.Content.ValidityStatus status, string source, string identifier, ValvaTo.Select.Api.Content.IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6, string assetClassCode, string assetClassDescription, string subAssetClassCode, string subAssetClassDescription, System.DateTimeOffset expirationDate, string cfiCode)
        {
            return new OtcsSearchResult() { Key = key, Description = description, InstrumentType = instrumentType, Status = status, Source = source, Identifier = identifier, IdentifierType = identifierType, UserDefinedIdentifier = userDefinedIdentifier, UserDefinedIdentifier2 = userDefinedIdentifier2, UserDefinedIdentifier3 = userDefinedIdentifier3, UserDefinedIdentifier4 = userDefinedIdentifier4, UserDefinedIdentifier5 = userDefinedIdentifier5, UserDefinedIdentifier6 = userDefinedIdentifier6, AssetClassCode = assetClassCode, AssetClassDescription = assetClassDescription, SubAssetClassCode = subAssetClassCode, SubAssetClassDescription = subAssetClassDescription, ExpirationDate = expirationDate, CfiCode = cfiCode};
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string AssetClassCode
        {
            get
            {
                return this._AssetClassCode;
            }
            set
            {

                this._AssetClassCode = value;
                this.OnPropertyChanged("AssetClassCode");
            }
        }

    /// <summary>
    /// No documentation available.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private string _AssetClassDescription;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string AssetClassDescription
        {
            get
            {
                return this._AssetClassDescription;
            }
            set
            {

                this._AssetClassDescription = value;
                this.OnPropertyChanged("AssetClassDescription");
            }
        }

    /// <summary>
    /// No documentation available.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private string _SubAssetClassCode;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SubAssetClassCode
        {
            get
            {
                return this._SubAssetClassCode;
            }
            set
            {

                this._SubAssetClassCode = value;
                this.OnPropertyChanged("SubAssetClassCode");
            }
        }

    /// <summary>
    /// No documentation available.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private string _SubAssetClassDescription;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SubAssetClassDescription
        {
            get
            {
                return this._SubAssetClassDescription;
            }
            set
            {

                this._SubAssetClassDescription = value;
                this.OnPropertyChanged("SubAssetClassDescription");
            }
        }

    /// <summary>
    /// No documentation available.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private System.DateTimeOffset _ExpirationDate;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset ExpirationDate
        {
            get
            {
                return this._ExpirationDate;
            }
            set
            {

                this._ExpirationDate = value;
                this.OnPropertyChanged("ExpirationDate");
            }
        }

    /// <summary>
    /// No documentation available.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private string _CfiCode;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string CfiCode
        {
            get
            {
                return this._CfiCode;
            }
            set
            {

                this._CfiCode = value;
                this.OnPropertyChanged("CfiCode");
            }
        }
    }
}
