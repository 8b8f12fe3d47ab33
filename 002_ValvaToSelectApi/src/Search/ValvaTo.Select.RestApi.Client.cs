#pragma warning disable 1591

namespace ValvaTo.Select.Api.Search {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Api.Content.FixedIncome;
    using ValvaTo.Select.Api.Content.FixedIncome.GovCorp;
    using ValvaTo.Select.Api.Core;
    using ValvaTo.Select.Api.Search;
    
    public sealed partial class SearchContext : Api.DssDataServiceContext, ValvaTo.Select.Api.Search.ISearchContext {
        public async Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<Api.Content.FixedIncome.GovCorp.GovCorpAssetStatus>> GetGovCorpAssetStatuses(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>)) {
            System.Uri getGovCorpAssetStatusesActionUri = new System.Uri("GetGovCorpAssetStatuses", System.UriKind.Relative);
            var result = (await this.ExecuteAsync<Api.Content.FixedIncome.GovCorp.GovCorpAssetStatus>(getGovCorpAssetStatusesActionUri, "GET", false, null, cancellationToken: cancellationToken, progress: progress));
            return (ValvaTo.Select.Core.RestApi.IDssEnumerable<Api.Content.FixedIncome.GovCorp.GovCorpAssetStatus>)result;
        }
        
        public async Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<Api.Content.FuturesAndOptionsExchange>> GetFuturesAndOptionsExchangeTypes(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>)) {
            System.Uri getFuturesAndOptionsExchangeTypesActionUri = new System.Uri("GetFuturesAndOptionsExchangeTypes", System.UriKind.Relative);
            var result = (await this.ExecuteAsync<Api.Content.FuturesAndOptionsExchange>(getFuturesAndOptionsExchangeTypesActionUri, "GET", false, null, cancellationToken: cancellationToken, progress: progress));
            return (ValvaTo.Select.Core.RestApi.IDssEnumerable<Api.Content.FuturesAndOptionsExchange>)result;
        }
        
        public async Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<Api.Content.FixedIncome.GovCorp.GovCorpSubGroup>> GetGovCorpSubGroups(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>)) {
            System.Uri getGovCorpSubGroupsActionUri = new System.Uri("GetGovCorpSubGroups", System.UriKind.Relative);
            var result = (await this.ExecuteAsync<Api.Content.FixedIncome.GovCorp.GovCorpSubGroup>(getGovCorpSubGroupsActionUri, "GET", false, null, cancellationToken: cancellationToken, progress: progress));
            return (ValvaTo.Select.Core.RestApi.IDssEnumerable<Api.Content.FixedIncome.GovCorp.GovCorpSubGroup>)result;
        }
        
        public async Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.InstrumentSubType>> GetInstrumentSubTypes(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>)) {
            System.Uri getInstrumentSubTypesActionUri = new System.Uri("GetInstrumentSubTypes", System.UriKind.Relative);
            var result = (await this.ExecuteAsync<ValvaTo.Select.Api.Content.InstrumentSubType>(getInstrumentSubTypesActionUri, "GET", false, null, cancellationToken: cancellationToken, progress: progress));
            return (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.InstrumentSubType>)result;
        }
    }
    /// <summary>
    /// There are no comments for AllInstrumentSearchRequest in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(AllInstrumentSearchRequestJsonSerializer), "json")]
    public class AllInstrumentSearchRequest : ValvaTo.Select.Core.RestApi.ChangeTrackedResource {
        /// <summary>
        /// There are no comments for Property InstrumentTypeGroups in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<ValvaTo.Select.Api.Content.InstrumentTypeGroup> _InstrumentTypeGroups = new DssCollection<ValvaTo.Select.Api.Content.InstrumentTypeGroup>();
        /// <summary>
        /// There are no comments for Property IdentifierType in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Content.IdentifierType _IdentifierType;
        /// <summary>
        /// There are no comments for Property Identifier in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Identifier;
        /// <summary>
        /// There are no comments for Property PreferredIdentifierType in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Content.IdentifierType _PreferredIdentifierType;
        /// <summary>
        /// Create a new AllInstrumentSearchRequest object.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static AllInstrumentSearchRequest Create(DssCollection<ValvaTo.Select.Api.Content.InstrumentTypeGroup> instrumentTypeGroups, ValvaTo.Select.Api.Content.IdentifierType identifierType, string identifier, ValvaTo.Select.Api.Content.IdentifierType preferredIdentifierType) {
            AllInstrumentSearchRequest allInstrumentSearchRequest = new
            AllInstrumentSearchRequest();
            allInstrumentSearchRequest.InstrumentTypeGroups = instrumentTypeGroups;
            allInstrumentSearchRequest.IdentifierType = identifierType;
            allInstrumentSearchRequest.Identifier = identifier;
            allInstrumentSearchRequest.PreferredIdentifierType = preferredIdentifierType;
            return allInstrumentSearchRequest;
        }
        /// <summary>
        /// There are no comments for Property InstrumentTypeGroups in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<ValvaTo.Select.Api.Content.InstrumentTypeGroup> InstrumentTypeGroups {
            get {
                return this._InstrumentTypeGroups;
            }
            set {
                this._InstrumentTypeGroups = value;
                this.OnPropertyChanged("InstrumentTypeGroups");
            }
        }
        /// <summary>
        /// There are no comments for Property IdentifierType in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Content.IdentifierType IdentifierType {
            get {
                return this._IdentifierType;
            }
            set {
                this._IdentifierType = value;
                this.OnPropertyChanged("IdentifierType");
            }
        }
        /// <summary>
        /// There are no comments for Property Identifier in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Identifier {
            get {
                return this._Identifier;
            }
            set {
                this._Identifier = value;
                this.OnPropertyChanged("Identifier");
            }
        }
        /// <summary>
        /// There are no comments for Property PreferredIdentifierType in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Content.IdentifierType PreferredIdentifierType {
            get {
                return this._PreferredIdentifierType;
            }
            set {
                this._PreferredIdentifierType = value;
                this.OnPropertyChanged("PreferredIdentifierType");
            }
        }
    }
    internal class AllInstrumentSearchRequestJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<AllInstrumentSearchRequest> {
        protected override void SerializeProperties(AllInstrumentSearchRequest value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection) {
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking instance = (serializerContext.IsPatch ? value : null);
            if (instance == null || instance.HasPropertyChanged("InstrumentTypeGroups")) {
                writer.NamedProperty("InstrumentTypeGroups");
                if (value.InstrumentTypeGroups == null) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    foreach (ValvaTo.Select.Api.Content.InstrumentTypeGroup item in value.InstrumentTypeGroups) {
                        writer.String(item.ToString());
                    }
                    writer.EndArray();
                }
            }
            if ((instance == null || instance.HasPropertyChanged("IdentifierType")) && (value.IdentifierType != default(ValvaTo.Select.Api.Content.IdentifierType) || serializerContext.Options.SerializeDefaultEnums)) {
                writer.NamedString("IdentifierType", value.IdentifierType.ToString());
            }
            if (instance == null || instance.HasPropertyChanged("Identifier")) {
                writer.NamedString("Identifier", value.Identifier);
            }
            if ((instance == null || instance.HasPropertyChanged("PreferredIdentifierType")) && (value.PreferredIdentifierType != default(ValvaTo.Select.Api.Content.IdentifierType) || serializerContext.Options.SerializeDefaultEnums)) {
                writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
            }
        }
        /// <summary>
        /// Gets the builder provider used for deserializing the AllInstrumentSearchRequest object
        /// </summary>
        /// <param name="serializerContext">Serializer context used to retrieve type serializers as needed from within the builder</param>
        /// <param name="existingObject">Optional instance of the top level object being deserialized, if no instance where created.</param>
        /// <returns>The object implemented IODataBuilderProvider that can be used to build the AllInstrumentSearchRequest object</returns>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) {
            return new AllInstrumentSearchRequestObjectBuilder(serializerContext, existingObject);
        }
        public class AllInstrumentSearchRequestObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<AllInstrumentSearchRequest> {
            public AllInstrumentSearchRequestObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(AllInstrumentSearchRequest), existingObject) {
            }
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
                if (this.Value == null) {
                    this.Value = new AllInstrumentSearchRequest();
                }
                switch (name) {
                    case "InstrumentTypeGroups":
                        ((AllInstrumentSearchRequest)this.Value).InstrumentTypeGroups = ((DssCollection<ValvaTo.Select.Api.Content.InstrumentTypeGroup>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Content.InstrumentTypeGroup>(((AllInstrumentSearchRequest)this.Value).InstrumentTypeGroups, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierType":
                        ((AllInstrumentSearchRequest)this.Value).IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Identifier":
                        ((AllInstrumentSearchRequest)this.Value).Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "PreferredIdentifierType":
                        ((AllInstrumentSearchRequest)this.Value).PreferredIdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
                switch (key) {
                    case "InstrumentTypeGroups":
                        return ((ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerBase)new ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<ValvaTo.Select.Api.Content.InstrumentTypeGroup>(((ValvaTo.Select.Core.RestApi.Serializers.IPrimitiveValueFormatter formatter, object parsedValue) => {
                            return formatter.ConvertToEnum<ValvaTo.Select.Api.Content.InstrumentTypeGroup>(parsedValue);
                        }), null)).GetBuilderProvider(this.SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
#pragma warning restore 1591
