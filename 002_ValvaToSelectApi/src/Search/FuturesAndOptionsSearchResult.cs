using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Content.FuturesAndOptions;
using ValvaTo.Select.Core.RestApi.Serializers;
using System;

namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// The TypeSerializer attribute binds this type to its JSON serializer under the "json" format
    /// key.
    /// </summary>
    [TypeSerializer(typeof(FuturesAndOptionsSearchResultJsonSerializer), "json")]
    public class FuturesAndOptionsSearchResult : ValidatedInstrument
    {
        /// <summary>
        /// Create a new FuturesAndOptionsSearchResult object.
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
        /// <param name="exchangeCode">Initial value of ExchangeCode.</param>
        /// <param name="currencyCode">Initial value of CurrencyCode.</param>
        /// <param name="futuresAndOptionsType">Initial value of FuturesAndOptionsType.</param>
        /// <param name="putCallCode">Initial value of PutCallCode.</param>
        /// <param name="expirationDate">Initial value of ExpirationDate.</param>
        /// <param name="strikePrice">Initial value of StrikePrice.</param>
        /// <param name="assetStatus">Initial value of AssetStatus.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static FuturesAndOptionsSearchResult Create(string key, string description, InstrumentType instrumentType, ValidityStatus status, string source, string identifier, IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6, string exchangeCode, string currencyCode, FuturesAndOptionsType? futuresAndOptionsType, PutCall? putCallCode, DateTimeOffset? expirationDate, decimal? strikePrice, FuturesAndOptionsStatus? assetStatus)
        {
            // Every argument is assigned through its property setter. Each set raises
            // OnPropertyChanged, so a new object already reports all of these properties as
            // changed.
            FuturesAndOptionsSearchResult futuresAndOptionsSearchResult = new FuturesAndOptionsSearchResult();
            futuresAndOptionsSearchResult.Key = key;
            futuresAndOptionsSearchResult.Description = description;
            futuresAndOptionsSearchResult.InstrumentType = instrumentType;
            futuresAndOptionsSearchResult.Status = status;
            futuresAndOptionsSearchResult.Source = source;
            futuresAndOptionsSearchResult.Identifier = identifier;
            futuresAndOptionsSearchResult.IdentifierType = identifierType;
            futuresAndOptionsSearchResult.UserDefinedIdentifier = userDefinedIdentifier;
            futuresAndOptionsSearchResult.UserDefinedIdentifier2 = userDefinedIdentifier2;
            futuresAndOptionsSearchResult.UserDefinedIdentifier3 = userDefinedIdentifier3;
            futuresAndOptionsSearchResult.UserDefinedIdentifier4 = userDefinedIdentifier4;
            futuresAndOptionsSearchResult.UserDefinedIdentifier5 = userDefinedIdentifier5;
            futuresAndOptionsSearchResult.UserDefinedIdentifier6 = userDefinedIdentifier6;
            futuresAndOptionsSearchResult.ExchangeCode = exchangeCode;
            futuresAndOptionsSearchResult.CurrencyCode = currencyCode;
            // Type, put/call, expiry, strike and status are nullable, and a null argument is
            // stored as null with no default put in its place.
            futuresAndOptionsSearchResult.FuturesAndOptionsType = futuresAndOptionsType;
            futuresAndOptionsSearchResult.PutCallCode = putCallCode;
            futuresAndOptionsSearchResult.ExpirationDate = expirationDate;
            futuresAndOptionsSearchResult.StrikePrice = strikePrice;
            futuresAndOptionsSearchResult.AssetStatus = assetStatus;
            return futuresAndOptionsSearchResult;
        }

        /// <summary>
        /// There are no comments for Property ExchangeCode in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ExchangeCode
        {
            get
            {
                return this._ExchangeCode;
            }
            set
            {
                this._ExchangeCode = value;
                // The change is raised after the field is stored, so handlers already read the new
                // value. The name string must match the property name for change tracking to find
                // it.
                this.OnPropertyChanged("ExchangeCode");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ExchangeCode;

        /// <summary>
        /// There are no comments for Property CurrencyCode in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                this._CurrencyCode = value;
                this.OnPropertyChanged("CurrencyCode");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _CurrencyCode;

        /// <summary>
        /// There are no comments for Property FuturesAndOptionsType in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public FuturesAndOptionsType? FuturesAndOptionsType
        {
            get
            {
                return this._FuturesAndOptionsType;
            }
            set
            {
                this._FuturesAndOptionsType = value;
                // The same setter pattern applies to every property in this class. Setting a
                // property to its current value still raises the change.
                this.OnPropertyChanged("FuturesAndOptionsType");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private FuturesAndOptionsType? _FuturesAndOptionsType;

        /// <summary>
        /// There are no comments for Property PutCallCode in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public PutCall? PutCallCode
        {
            get
            {
                return this._PutCallCode;
            }
            set
            {
                this._PutCallCode = value;
                // The notification name is "PutCallCode", which differs from the request's
                // "PutCall". Change tracking must use this name for the result type.
                this.OnPropertyChanged("PutCallCode");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private PutCall? _PutCallCode;

        /// <summary>
        /// There are no comments for Property ExpirationDate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DateTimeOffset? ExpirationDate
        {
            get
            {
                return this._ExpirationDate;
            }
            set
            {
                this._ExpirationDate = value;
                // ExpirationDate keeps its offset as a DateTimeOffset, while the request filters
                // dates through a DateComparison.
                this.OnPropertyChanged("ExpirationDate");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DateTimeOffset? _ExpirationDate;

        /// <summary>
        /// There are no comments for Property StrikePrice in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public decimal? StrikePrice
        {
            get
            {
                return this._StrikePrice;
            }
            set
            {
                this._StrikePrice = value;
                // Strike is a plain decimal here. The request side filters it through a
                // NumericComparison instead.
                this.OnPropertyChanged("StrikePrice");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private decimal? _StrikePrice;

        /// <summary>
        /// There are no comments for Property AssetStatus in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public FuturesAndOptionsStatus? AssetStatus
        {
            get
            {
                return this._AssetStatus;
            }
            set
            {
                this._AssetStatus = value;
                this.OnPropertyChanged("AssetStatus");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private FuturesAndOptionsStatus? _AssetStatus;
    }
}
