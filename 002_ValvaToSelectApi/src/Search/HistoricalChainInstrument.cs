namespace ValvaTo.Select.Api.Search
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    [TypeSerializer(typeof(HistoricalChainInstrumentJsonSerializer), "json")]
    public class HistoricalChainInstrument : ValvaTo.Select.Api.Content.ValidatedInstrument
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<HistoricalChainConstituent> _Constituents = new ValvaTo.Select.Core.RestApi.DssCollection<HistoricalChainConstituent>();

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static HistoricalChainInstrument Create(string key, string description, ValvaTo.Select.Api.Content.InstrumentType instrumentType, ValvaTo.Select.Api.Content.ValidityStatus status, string source, string identifier, ValvaTo.Select.Api.Content.IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6, ValvaTo.Select.Core.RestApi.DssCollection<HistoricalChainConstituent> constituents)
        {
            HistoricalChainInstrument oHistoricalChainInstrument = new HistoricalChainInstrument();
            oHistoricalChainInstrument.Key = key;
            oHistoricalChainInstrument.Description = description;
            oHistoricalChainInstrument.InstrumentType = instrumentType;
            oHistoricalChainInstrument.Status = status;
            oHistoricalChainInstrument.Source = source;
            oHistoricalChainInstrument.Identifier = identifier;
            oHistoricalChainInstrument.IdentifierType = identifierType;
            oHistoricalChainInstrument.UserDefinedIdentifier = userDefinedIdentifier;
            oHistoricalChainInstrument.UserDefinedIdentifier2 = userDefinedIdentifier2;
            oHistoricalChainInstrument.UserDefinedIdentifier3 = userDefinedIdentifier3;
            oHistoricalChainInstrument.UserDefinedIdentifier4 = userDefinedIdentifier4;
            oHistoricalChainInstrument.UserDefinedIdentifier5 = userDefinedIdentifier5;
            oHistoricalChainInstrument.UserDefinedIdentifier6 = userDefinedIdentifier6;
            oHistoricalChainInstrument.Constituents = constituents;
            return oHistoricalChainInstrument;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<HistoricalChainConstituent> Constituents
        {
            get
            {
                return this._Constituents;
            }
            set
            {
                this._Constituents = value;
                this.OnPropertyChanged("Constituents");
            }
        }
    }

    internal class HistoricalChainInstrumentJsonSerializer : OdataJsonTypeSerializerBase<HistoricalChainInstrument>
    {
        protected override void SerializeProperties(HistoricalChainInstrument value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            IDssChangeTracking changeTracking = (serializerContext.IsPatch) ? value : null;

            if (changeTracking == null || changeTracking.HasPropertyChanged("Key"))
            {
                writer.NamedString("Key", value.Key);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Description"))
            {
                writer.NamedString("Description", value.Description);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("InstrumentType"))
            {
                if (value.InstrumentType == default(ValvaTo.Select.Api.Content.InstrumentType))
                {
                    if (serializerContext.Options.SerializeDefaultEnums) writer.NamedString("InstrumentType", value.InstrumentType.ToString());
                }
                else
                {
                    writer.NamedString("InstrumentType", value.InstrumentType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Status"))
            {
                if (value.Status == default(ValvaTo.Select.Api.Content.ValidityStatus))
                {
                    if (serializerContext.Options.SerializeDefaultEnums) writer.NamedString("Status", value.Status.ToString());
                }
                else
                {
                    writer.NamedString("Status", value.Status.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Source"))
            {
                writer.NamedString("Source", value.Source);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Identifier"))
            {
                writer.NamedString("Identifier", value.Identifier);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("IdentifierType"))
            {
                if (value.IdentifierType == default(ValvaTo.Select.Api.Content.IdentifierType))
                {
                    if (serializerContext.Options.SerializeDefaultEnums) writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
                else
                {
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier"))
            {
                writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier2"))
            {
                writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier3"))
            {
                writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier4"))
            {
                writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier5"))
            {
                writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier6"))
            {
                writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Constituents"))
            {
                writer.NamedProperty("Constituents");

                if (value.Constituents == null)
                {
                    writer.Null();
                    return;
                }

                writer.BeginArray();

                foreach (var constituentsValue in value.Constituents)
                {
                    serializerContext.TypeSerializerFactory
                        .GetSerializer((constituentsValue == null) ? typeof(HistoricalChainConstituent) : constituentsValue.GetType(), "json", false)
                        .Serialize(serializerContext, constituentsValue, writer, typeof(HistoricalChainConstituent), null, false);
                }

                writer.EndArray();
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new HistoricalChainInstrumentObjectBuilder(serializerContext, existingObject);
        }

        public class HistoricalChainInstrumentObjectBuilder : JsonObjectBuilderBase<HistoricalChainInstrument>
        {
            public HistoricalChainInstrumentObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(HistoricalChainInstrument), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                Value = Value ?? new HistoricalChainInstrument();

                switch (name)
                {
                    case "Key":
                        ((HistoricalChainInstrument)Value).Key = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Description":
                        ((HistoricalChainInstrument)Value).Description = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "InstrumentType":
                        ((HistoricalChainInstrument)Value).InstrumentType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.InstrumentType>(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Status":
                        ((HistoricalChainInstrument)Value).Status = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.ValidityStatus>(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Source":
                        ((HistoricalChainInstrument)Value).Source = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Identifier":
                        ((HistoricalChainInstrument)Value).Identifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "IdentifierType":
                        ((HistoricalChainInstrument)Value).IdentifierType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "UserDefinedIdentifier":
                        ((HistoricalChainInstrument)Value).UserDefinedIdentifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "UserDefinedIdentifier2":
                        ((HistoricalChainInstrument)Value).UserDefinedIdentifier2 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "UserDefinedIdentifier3":
                        ((HistoricalChainInstrument)Value).UserDefinedIdentifier3 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "UserDefinedIdentifier4":
                        ((HistoricalChainInstrument)Value).UserDefinedIdentifier4 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "UserDefinedIdentifier5":
                        ((HistoricalChainInstrument)Value).UserDefinedIdentifier5 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "UserDefinedIdentifier6":
                        ((HistoricalChainInstrument)Value).UserDefinedIdentifier6 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Constituents":
                        ((HistoricalChainInstrument)Value).Constituents = (ValvaTo.Select.Core.RestApi.DssCollection<HistoricalChainConstituent>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((HistoricalChainInstrument)Value).Constituents, value, null);
                        oDataObjectBuilder = this;
                        return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Constituents":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(HistoricalChainConstituent), "json", false).GetBuilderProvider(SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
