namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// JSON serializer of EquitySearchResult objects
    /// </summary>
    internal class EquitySearchResultJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<EquitySearchResult>
    {
        /// <summary>
        /// Returns suitable builder provider for given json entity object
        /// </summary>
        /// <param name="serializerContext">Current context</param>
        /// <param name="existingObject">Given object to create for</param>
        /// <returns>Suitable builder provider for given type</returns>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ValvaTo.Select.Api.Search.EquitySearchResultJsonSerializer.EquitySearchResultObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Writes the properties of an EquitySearchResult object
        /// </summary>
        protected override void SerializeProperties(ValvaTo.Select.Api.Search.EquitySearchResult value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            var trackingValue = serializerContext.IsPatch ? value : null;

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("Key"))
            {
                if (value.Key != null)
                {
                    writer.NamedString("Key", value.Key);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("Description"))
            {
                if (value.Description != null)
                {
                    writer.NamedString("Description", value.Description);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("InstrumentType"))
            {
                if (value.InstrumentType != default(ValvaTo.Select.Api.Content.InstrumentType)
                    || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("InstrumentType", value.InstrumentType.ToString());
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("Status"))
            {
                if (value.Status != default(ValvaTo.Select.Api.Content.ValidityStatus)
                    || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("Status", value.Status.ToString());
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("Source"))
            {
                if (value.Source != null)
                {
                    writer.NamedString("Source", value.Source);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("Identifier"))
            {
                if (value.Identifier != null)
                {
                    writer.NamedString("Identifier", value.Identifier);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("IdentifierType"))
            {
                if (value.IdentifierType != default(ValvaTo.Select.Api.Content.IdentifierType)
                    || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("UserDefinedIdentifier"))
            {
                if (value.UserDefinedIdentifier != null)
                {
                    writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("UserDefinedIdentifier2"))
            {
                if (value.UserDefinedIdentifier2 != null)
                {
                    writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("UserDefinedIdentifier3"))
            {
                if (value.UserDefinedIdentifier3 != null)
                {
                    writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("UserDefinedIdentifier4"))
            {
                if (value.UserDefinedIdentifier4 != null)
                {
                    writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("UserDefinedIdentifier5"))
            {
                if (value.UserDefinedIdentifier5 != null)
                {
                    writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("UserDefinedIdentifier6"))
            {
                if (value.UserDefinedIdentifier6 != null)
                {
                    writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("DomicileCode"))
            {
                if (value.DomicileCode != null)
                {
                    writer.NamedString("DomicileCode", value.DomicileCode);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("CurrencyCodes"))
            {
                if (value.CurrencyCodes != null)
                {
                    writer.NamedString("CurrencyCodes", value.CurrencyCodes);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("SubTypeCode"))
            {
                if (value.SubTypeCode != null)
                {
                    writer.NamedString("SubTypeCode", value.SubTypeCode);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("AssetStatus"))
            {
                if (value.AssetStatus != default(ValvaTo.Select.Api.Content.Equity.EquityStatus)
                    || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("AssetStatus", value.AssetStatus.ToString());
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("IssuerName"))
            {
                if (value.IssuerName != null)
                {
                    writer.NamedString("IssuerName", value.IssuerName);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("IssuerOrgId"))
            {
                if (value.IssuerOrgId != null)
                {
                    writer.NamedString("IssuerOrgId", value.IssuerOrgId);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("Exchange"))
            {
                if (value.Exchange != null)
                {
                    writer.NamedString("Exchange", value.Exchange);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("FileCode"))
            {
                if (value.FileCode != null)
                {
                    writer.NamedString("FileCode", value.FileCode);
                }
            }

            if (trackingValue == null
                || trackingValue.HasPropertyChanged("Tag"))
            {
                if (value.Tag != null)
                {
                    writer.NamedString("Tag", value.Tag);
                }
            }
        }

        /// <summary>
        /// Class for EquitySearchResult builder (JSON): reading to object from different sources
        /// </summary>
        public class EquitySearchResultObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Search.EquitySearchResult>
        {
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="serializerContext">Current context</param>
            /// <param name="existingObject">Existing object to switch to</param>
            public EquitySearchResultObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) :
                    base(serializerContext, typeof(ValvaTo.Select.Api.Search.EquitySearchResult), existingObject)
            {
            }

            /// <summary>
            ///  Returns builder provider for value
            /// </summary>
            /// <param name="key">Value name</param>
            /// <returns>Object builder provider to switch builder</returns>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }

            /// <summary>
            /// Builds single EquitySearchResult property
            /// </summary>
            /// <param name="name">Property name</param>
            /// <param name="value">Property value of EquitySearchResult to build</param>
            /// <param name="oDataObjectBuilder">OData object builder to use next</param>
            /// <param name="throwOnException">Throw if cannot read/build</param>
            /// <returns>True if read successfully, False if failed and no exception was set</returns>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                var instance = base.Value;

                if (instance == null)
                {
                    instance = new ValvaTo.Select.Api.Search.EquitySearchResult();
                }

                base.Value = instance;

                switch (name)
                {
                    case "Key":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).Key = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Description":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).Description = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "InstrumentType":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).InstrumentType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.InstrumentType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Status":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).Status = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.ValidityStatus>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Source":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).Source = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Identifier":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).Identifier = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierType":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).IdentifierType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).UserDefinedIdentifier = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier2":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).UserDefinedIdentifier2 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier3":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).UserDefinedIdentifier3 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier4":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).UserDefinedIdentifier4 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier5":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).UserDefinedIdentifier5 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier6":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).UserDefinedIdentifier6 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "DomicileCode":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).DomicileCode = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "CurrencyCodes":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).CurrencyCodes = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "SubTypeCode":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).SubTypeCode = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "AssetStatus":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).AssetStatus = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.Equity.EquityStatus>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "IssuerName":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).IssuerName = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "IssuerOrgId":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).IssuerOrgId = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Exchange":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).Exchange = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "FileCode":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).FileCode = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Tag":
                        ((ValvaTo.Select.Api.Search.EquitySearchResult)(object)base.Value).Tag = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
        }
    }
}
namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// Futures and options search request allows to specify query to search futures and options (derivative) instruments.
    /// </summary>
    /// :example:
    /// .. code-block:: python
    ///  :linenos:
    ///  :emphasize-lines: 10-13
    ///  
    ///  # Platform session is our access point to the platform. Rest api allows to create a session in several ways,
    ///  # although normally you initialize your session only once (see Session creation for more).
    ///  # Further sessions are used to execute API calls.
    ///  session = ses.get_default()
    ///  
    ///  res = session.endpoint.construct_send_and_wait_for_results('/Search/SearchService/FuturesAndOptions',
    ///      {
    ///          'Request':
    ///          {
    ///              "AssetStatus": "Active",
    ///              "FileCodes": ["TR.RIC"],
    ///              "CurrencyCodes": ["USD"],
    ///              "IdentifierType": "Ric",
    ///              "Identifier": "RICAAPL",
    ///              "PreferredIdentifierType": "Cusip",
    ///              "FuturesAndOptionsType": ["Option"],
    ///              "PutCall": "Call",
    ///              "ExerciseStyle": "European"
    ///          }
    ///      }
    ///      )
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Search.FuturesAndOptionsSearchRequestJsonSerializer), "json")]
    public class FuturesAndOptionsSearchRequest : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create and return new instance of FuturesAndOptionsSearchRequest
        /// </summary>
        /// <returns>New instance of FuturesAndOptionsSearchRequest</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Search.FuturesAndOptionsSearchRequest Create(System.Nullable<ValvaTo.Select.Api.Content.FuturesAndOptions.FuturesAndOptionsType> futuresAndOptionsType, System.Nullable<ValvaTo.Select.Api.Content.FuturesAndOptions.PutCall> putCall, ValvaTo.Select.Core.RestApi.DssCollection<string> fileCodes, string underlyingRic, System.Nullable<ValvaTo.Select.Api.Content.FuturesAndOptions.ExerciseStyle> exerciseStyle, ValvaTo.Select.Core.RestApi.DssCollection<string> currencyCodes, string description, ValvaTo.Select.Core.RestApi.DssCollection<string> exchangeCodes, ValvaTo.Select.Api.Search.NumericComparison strikePrice, ValvaTo.Select.Api.Search.DateComparison expirationDate, System.Nullable<ValvaTo.Select.Api.Content.FuturesAndOptions.FuturesAndOptionsStatus> assetStatus, ValvaTo.Select.Api.Content.IdentifierType identifierType, string identifier, ValvaTo.Select.Api.Content.IdentifierType preferredIdentifierType, ValvaTo.Select.Core.RestApi.DssCollection<string> tags = null)
        {
            return new ValvaTo.Select.Api.Search.FuturesAndOptionsSearchRequest()
            {
                FuturesAndOptionsType = futuresAndOptionsType, 
                PutCall = putCall, 
                FileCodes = fileCodes, 
                UnderlyingRic = underlyingRic, 
                ExerciseStyle = exerciseStyle, 
                CurrencyCodes = currencyCodes, 
                Description = description, 
                ExchangeCodes = exchangeCodes, 
                StrikePrice = strikePrice, 
                ExpirationDate = expirationDate, 
                AssetStatus = assetStatus, 
                IdentifierType = identifierType, 
                Identifier = identifier, 
                PreferredIdentifierType = preferredIdentifierType, 
                Tags = tags
            };
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UnderlyingRic;
        /// <summary>
        /// TRTH underlying RIC (searching ignores required flag).
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UnderlyingRic
        {
            get
            {
                return this._UnderlyingRic;
            }
            set
            {
                this._UnderlyingRic = value;
                this.OnPropertyChanged("UnderlyingRic");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _FileCodes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        /// <summary>
        /// Filter by eikon file codes (searching ignores required flag).
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> FileCodes
        {
            get
            {
                return this._FileCodes;
            }
            set
            {
                this._FileCodes = value;
                this.OnPropertyChanged("FileCodes");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _Tags = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        /// <summary>
        /// Filter by tag (searching ignores required flag).
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> Tags
        {
            get
            {
                return this._Tags;
            }
            set
            {
                this._Tags = value;
                this.OnPropertyChanged("Tags");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _CurrencyCodes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        /// <summary>
        /// Filter by settlement currency ISO code [ISO 4217 alpha] (searching ignores required flag).
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> CurrencyCodes
        {
            get
            {
                return this._CurrencyCodes;
            }
            set
            {
                this._CurrencyCodes = value;
                this.OnPropertyChanged("CurrencyCodes");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<ValvaTo.Select.Api.Content.FuturesAndOptions.FuturesAndOptionsType> _FuturesAndOptionsType;
        /// <summary>
        /// Filter by specific type of futures and options instruments. 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<ValvaTo.Select.Api.Content.FuturesAndOptions.FuturesAndOptionsType> FuturesAndOptionsType
        {
            get
            {
                return this._FuturesAndOptionsType;
            }
            set
            {
                this._FuturesAndOptionsType = value;
                this.OnPropertyChanged("FuturesAndOptionsType");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<ValvaTo.Select.Api.Content.FuturesAndOptions.PutCall> _PutCall;
        /// <summary>
        /// Search by put call option.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<ValvaTo.Select.Api.Content.FuturesAndOptions.PutCall> PutCall
        {
            get
            {
                return this._PutCall;
            }
            set
            {
                this._PutCall = value;
                this.OnPropertyChanged("PutCall");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<ValvaTo.Select.Api.Content.FuturesAndOptions.ExerciseStyle> _ExerciseStyle;
        /// <summary>
        /// Search by exercise style.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<ValvaTo.Select.Api.Content.FuturesAndOptions.ExerciseStyle> ExerciseStyle
        {
            get
            {
                return this._ExerciseStyle;
            }
            set
            {
                this._ExerciseStyle = value;
                this.OnPropertyChanged("ExerciseStyle");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Description;
        /// <summary>
        /// Doesn't filter the results but scored obtained result against such description if it is specified. The higher score the higher ranking result gets in the response.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _ExchangeCodes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        /// <summary>
        /// Filter by exchange code.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> ExchangeCodes
        {
            get
            {
                return this._ExchangeCodes;
            }
            set
            {
                this._ExchangeCodes = value;
                this.OnPropertyChanged("ExchangeCodes");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Search.NumericComparison _StrikePrice;
        /// <summary>
        /// Strike price is used in combination with StrikePriceOperator to narrow query results to exactly SingleValue or between FromValue and ToValue for Range query operator. If Range filter operator is used FromToValue property of the Strike Price must be specified. If other operator is used SingleValue of the Strike Price must be specified.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Search.NumericComparison StrikePrice
        {
            get
            {
                return this._StrikePrice;
            }
            set
            {
                this._StrikePrice = value;
                this.OnPropertyChanged("StrikePrice");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Search.DateComparison _ExpirationDate;
        /// <summary>
        /// Expiration date is used in combination with ExpirationDateOperator to narrow query results. If Range filter operator is used FromToValue property of the Expiration Date must be specified. If other operator is used SingleValue of the Expiration Date must be specified.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Search.DateComparison ExpirationDate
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
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<ValvaTo.Select.Api.Content.FuturesAndOptions.FuturesAndOptionsStatus> _AssetStatus;
        /// <summary>
        /// Asset status specifies the lifecycle stage of the instrument. 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<ValvaTo.Select.Api.Content.FuturesAndOptions.FuturesAndOptionsStatus> AssetStatus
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
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Content.IdentifierType _IdentifierType;
        /// <summary>
        /// Specifies the type of identifier to be searched.  
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Identifier;
        /// <summary>
        /// The identifier value that should be searched based on the specified IdentifierType.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Content.IdentifierType _PreferredIdentifierType;
        /// <summary>
        /// Preferred identifier type specifies preferred identifier to be returned in each search results.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    }
}
