namespace ValvaTo.Select.Api.Search {
    /// <summary>
    /// There are no comments for FundSearchRequestJsonSerializer.
    /// </summary>
    internal class FundSearchRequestJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Search.FundSearchRequest> {
        /// <summary>
        /// There are no comments for Method SerializeProperties.
        /// </summary>
        protected override void SerializeProperties(global::ValvaTo.Select.Api.Search.FundSearchRequest value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection) {
            global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking dssChangeTracking = serializerContext.IsPatch ? value : null;
            // Property: AssetStatus
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("AssetStatus")) {
                if ((value.AssetStatus == null)) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("AssetStatus", value.AssetStatus.ToString());
                    }
                }
                else {
                    writer.NamedString("AssetStatus", value.AssetStatus.ToString());
                }
            }
            // Property: FundName
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("FundName")) {
                writer.NamedString("FundName", value.FundName);
            }
            // Property: FundAdministrator
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("FundAdministrator")) {
                writer.NamedString("FundAdministrator", value.FundAdministrator);
            }
            // Property: PortfolioManager
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("PortfolioManager")) {
                writer.NamedString("PortfolioManager", value.PortfolioManager);
            }
            // Property: DomicileCodes
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("DomicileCodes")) {
                writer.NamedProperty("DomicileCodes");
                if ((value.DomicileCodes == null)) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    foreach (string obj in value.DomicileCodes) {
                        writer.String(obj);
                    }
                    writer.EndArray();
                }
            }
            // Property: CurrencyCodes
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("CurrencyCodes")) {
                writer.NamedProperty("CurrencyCodes");
                if ((value.CurrencyCodes == null)) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    foreach (string obj in value.CurrencyCodes) {
                        writer.String(obj);
                    }
                    writer.EndArray();
                }
            }
            // Property: SubTypes
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("SubTypes")) {
                writer.NamedProperty("SubTypes");
                if ((value.SubTypes == null)) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    foreach (global::ValvaTo.Select.Api.Content.Fund.FundSubType obj in value.SubTypes) {
                        writer.String(obj.ToString());
                    }
                    writer.EndArray();
                }
            }
            // Property: IdentifierType
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("IdentifierType")) {
                if ((value.IdentifierType == default(global::ValvaTo.Select.Api.Content.IdentifierType))) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                    }
                }
                else {
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }
            // Property: Identifier
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Identifier")) {
                writer.NamedString("Identifier", value.Identifier);
            }
            // Property: PreferredIdentifierType
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("PreferredIdentifierType")) {
                if ((value.PreferredIdentifierType == default(global::ValvaTo.Select.Api.Content.IdentifierType))) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
                    }
                }
                else {
                    writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
                }
            }
        }
        /// <summary>
        /// There are no comments for GetBuilderProvider.
        /// </summary>
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) {
            return new global::ValvaTo.Select.Api.Search.FundSearchRequestJsonSerializer.FundSearchRequestObjectBuilder(serializerContext, existingObject);
        }
        /// <summary>
        /// There are no comments for FundSearchRequestObjectBuilder.
        /// </summary>
        public class FundSearchRequestObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.Search.FundSearchRequest> {
            /// <summary>
            /// There are no comments for FundSearchRequestObjectBuilder constructor.
            /// </summary>
            public FundSearchRequestObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(global::ValvaTo.Select.Api.Search.FundSearchRequest), existingObject) {
            }
            /// <summary>
            /// There are no comments for Add.
            /// </summary>
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.Search.FundSearchRequest();
                switch (name) {
                    case "AssetStatus":
                        ((global::ValvaTo.Select.Api.Search.FundSearchRequest)(this.Value)).AssetStatus = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.Fund.FundStatus?>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "FundName":
                        ((global::ValvaTo.Select.Api.Search.FundSearchRequest)(this.Value)).FundName = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "FundAdministrator":
                        ((global::ValvaTo.Select.Api.Search.FundSearchRequest)(this.Value)).FundAdministrator = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "PortfolioManager":
                        ((global::ValvaTo.Select.Api.Search.FundSearchRequest)(this.Value)).PortfolioManager = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "DomicileCodes":
                        ((global::ValvaTo.Select.Api.Search.FundSearchRequest)(this.Value)).DomicileCodes = ((global::ValvaTo.Select.Core.RestApi.DssCollection<string>)(SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((global::System.Collections.ObjectModel.ObservableCollection<string>)(((global::ValvaTo.Select.Api.Search.FundSearchRequest)(this.Value)).DomicileCodes)), value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "CurrencyCodes":
                        ((global::ValvaTo.Select.Api.Search.FundSearchRequest)(this.Value)).CurrencyCodes = ((global::ValvaTo.Select.Core.RestApi.DssCollection<string>)(SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((global::System.Collections.ObjectModel.ObservableCollection<string>)(((global::ValvaTo.Select.Api.Search.FundSearchRequest)(this.Value)).CurrencyCodes)), value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "SubTypes":
                        ((global::ValvaTo.Select.Api.Search.FundSearchRequest)(this.Value)).SubTypes = ((global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Content.Fund.FundSubType>)(SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Content.Fund.FundSubType>(((global::System.Collections.ObjectModel.ObservableCollection<global::ValvaTo.Select.Api.Content.Fund.FundSubType>)(((global::ValvaTo.Select.Api.Search.FundSearchRequest)(this.Value)).SubTypes)), value, null)));
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierType":
                        ((global::ValvaTo.Select.Api.Search.FundSearchRequest)(this.Value)).IdentifierType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.IdentifierType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Identifier":
                        ((global::ValvaTo.Select.Api.Search.FundSearchRequest)(this.Value)).Identifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "PreferredIdentifierType":
                        ((global::ValvaTo.Select.Api.Search.FundSearchRequest)(this.Value)).PreferredIdentifierType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.IdentifierType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            /// <summary>
            /// There are no comments for GetObjectValueBuilderProvider.
            /// </summary>
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
                switch (key) {
                    case "DomicileCodes":
                        return (new global::ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<string>(((formatter, parsedValue) => formatter.ConvertToString(parsedValue, default(string))), null)).GetBuilderProvider(this.SerializerContext, null);
                    case "CurrencyCodes":
                        return (new global::ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<string>(((formatter, parsedValue) => formatter.ConvertToString(parsedValue, default(string))), null)).GetBuilderProvider(this.SerializerContext, null);
                    case "SubTypes":
                        return (new global::ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<global::ValvaTo.Select.Api.Content.Fund.FundSubType>(((formatter, parsedValue) => formatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.Fund.FundSubType>(parsedValue, default(string))), null)).GetBuilderProvider(this.SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
