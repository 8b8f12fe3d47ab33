using System;
using System.CodeDom.Compiler;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    [TypeSerializer(typeof(CompositeExtractionRequestJsonSerializer), "json")]
    public class CompositeExtractionRequest : ExtractionRequestBase
    {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private InstrumentIdentifierListBase _IdentifierList;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private CompositeCondition _Condition;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _ContentFieldNames = new DssCollection<string>();

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static CompositeExtractionRequest Create(DssCollection<string> contentFieldNames, InstrumentIdentifierListBase identifierList, CompositeCondition condition)
        {
            return new CompositeExtractionRequest { ContentFieldNames = contentFieldNames, IdentifierList = identifierList, Condition = condition };
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> ContentFieldNames
        {
            get
            {
                return this._ContentFieldNames;
            }
            set
            {
                this._ContentFieldNames = value;
                this.OnPropertyChanged("ContentFieldNames");
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public InstrumentIdentifierListBase IdentifierList
        {
            get
            {
                return this._IdentifierList;
            }
            set
            {
                this._IdentifierList = value;
                this.OnPropertyChanged("IdentifierList");
            }
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public CompositeCondition Condition
        {
            get
            {
                return this._Condition;
            }
            set
            {
                this._Condition = value;
                this.OnPropertyChanged("Condition");
            }
        }
    }

    internal class CompositeExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<CompositeExtractionRequest>
    {
        protected override void SerializeProperties(CompositeExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            IDssChangeTracking valueAsChangeTracking = serializerContext.IsPatch ? value : null;

                    // ContentFieldNames
                    if (valueAsChangeTracking == null || valueAsChangeTracking.HasPropertyChanged("ContentFieldNames"))
                    {
                        writer.NamedProperty("ContentFieldNames");
                        if (value.ContentFieldNames == null)
                        {
                            writer.Null();
                        }
                        else
                        {
                            writer.BeginArray();
                                foreach (string childValue in value.ContentFieldNames)
                            {
                                    writer.String(childValue);
                                }
                            writer.EndArray();
                        }
                    }


                    // IdentifierList
                    if (valueAsChangeTracking == null || valueAsChangeTracking.HasPropertyChanged("IdentifierList"))
                    {
                        writer.NamedProperty("IdentifierList");
                        serializerContext.TypeSerializerFactory.GetSerializer(value.IdentifierList != null ? value.IdentifierList.GetType() : typeof(InstrumentIdentifierListBase), "json").Serialize(serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase), null);
                    }

                    // Condition
                    if (valueAsChangeTracking == null || valueAsChangeTracking.HasPropertyChanged("Condition"))
                    {
                        writer.NamedProperty("Condition");
                        serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof(CompositeCondition), "json").Serialize(serializerContext, value.Condition, writer, typeof(CompositeCondition), null);
                    }

        }


                public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
                {
                    return new CompositeExtractionRequestObjectBuilder(serializerContext, existingObject);
                }

        public class CompositeExtractionRequestObjectBuilder : JsonObjectBuilderBase<CompositeExtractionRequest>
        {
            public CompositeExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(CompositeExtractionRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new CompositeExtractionRequest();
                switch (name)
                {
                    case "ContentFieldNames": ((CompositeExtractionRequest) this.Value).ContentFieldNames = (DssCollection<string>) this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((CompositeExtractionRequest) this.Value).ContentFieldNames, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierList": ((CompositeExtractionRequest) this.Value).IdentifierList = (InstrumentIdentifierListBase) value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition": ((CompositeExtractionRequest) this.Value).Condition = (CompositeCondition) value;
                        oDataObjectBuilder = this;
                        return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }


            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "ContentFieldNames": return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue)).GetBuilderProvider(this.SerializerContext, null);
                    case "IdentifierList": return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json").GetBuilderProvider(this.SerializerContext, null);
                    case "Condition": return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(CompositeCondition), "json").GetBuilderProvider(this.SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
