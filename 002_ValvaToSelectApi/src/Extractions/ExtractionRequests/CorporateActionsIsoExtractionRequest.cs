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
    [TypeSerializer(typeof(CorporateActionsIsoExtractionRequestJsonSerializer), "json")]
    public class CorporateActionsIsoExtractionRequest : ExtractionRequestBase
    {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private CorporateActionsIsoCondition _Condition;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private InstrumentIdentifierListBase _IdentifierList;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static CorporateActionsIsoExtractionRequest Create(CorporateActionsIsoCondition condition, InstrumentIdentifierListBase identifierList)
        {
            return new CorporateActionsIsoExtractionRequest { Condition = condition, IdentifierList = identifierList };
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public CorporateActionsIsoCondition Condition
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
    }

    internal class CorporateActionsIsoExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<CorporateActionsIsoExtractionRequest>
    {
        protected override void SerializeProperties(CorporateActionsIsoExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            IDssChangeTracking valueAsChangeTracking = serializerContext.IsPatch ? value : null;

                    // Condition
                    if (valueAsChangeTracking == null || valueAsChangeTracking.HasPropertyChanged("Condition"))
                    {
                        writer.NamedProperty("Condition");
                        serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof(CorporateActionsIsoCondition), "json").Serialize(serializerContext, value.Condition, writer, typeof(CorporateActionsIsoCondition), null);
                    }

                    // IdentifierList
                    if (valueAsChangeTracking == null || valueAsChangeTracking.HasPropertyChanged("IdentifierList"))
                    {
                        writer.NamedProperty("IdentifierList");
                        serializerContext.TypeSerializerFactory.GetSerializer(value.IdentifierList != null ? value.IdentifierList.GetType() : typeof(InstrumentIdentifierListBase), "json").Serialize(serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase), null);
                    }

        }


                public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
                {
                    return new CorporateActionsIsoExtractionRequestObjectBuilder(serializerContext, existingObject);
                }

        public class CorporateActionsIsoExtractionRequestObjectBuilder : JsonObjectBuilderBase<CorporateActionsIsoExtractionRequest>
        {
            public CorporateActionsIsoExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(CorporateActionsIsoExtractionRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new CorporateActionsIsoExtractionRequest();
                switch (name)
                {
                    case "Condition": ((CorporateActionsIsoExtractionRequest) this.Value).Condition = (CorporateActionsIsoCondition) value;
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierList": ((CorporateActionsIsoExtractionRequest) this.Value).IdentifierList = (InstrumentIdentifierListBase) value;
                        oDataObjectBuilder = this;
                        return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }


            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Condition": return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(CorporateActionsIsoCondition), "json").GetBuilderProvider(this.SerializerContext, null);
                    case "IdentifierList": return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json").GetBuilderProvider(this.SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
