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
    [TypeSerializer(typeof(CorporateActionsIpoExtractionRequestJsonSerializer), "json")]
    public class CorporateActionsIpoExtractionRequest : ExtractionRequestBase
    {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private CorporateActionsIpoCondition _Condition;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _ContentFieldNames = new DssCollection<string>();

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static CorporateActionsIpoExtractionRequest Create(DssCollection<string> contentFieldNames, CorporateActionsIpoCondition condition)
        {
            return new CorporateActionsIpoExtractionRequest { ContentFieldNames = contentFieldNames, Condition = condition };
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
        public CorporateActionsIpoCondition Condition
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

    internal class CorporateActionsIpoExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<CorporateActionsIpoExtractionRequest>
    {
        protected override void SerializeProperties(CorporateActionsIpoExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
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


                    // Condition
                    if (valueAsChangeTracking == null || valueAsChangeTracking.HasPropertyChanged("Condition"))
                    {
                        writer.NamedProperty("Condition");
                        serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof(CorporateActionsIpoCondition), "json").Serialize(serializerContext, value.Condition, writer, typeof(CorporateActionsIpoCondition), null);
                    }

        }


                public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
                {
                    return new CorporateActionsIpoExtractionRequestObjectBuilder(serializerContext, existingObject);
                }

        public class CorporateActionsIpoExtractionRequestObjectBuilder : JsonObjectBuilderBase<CorporateActionsIpoExtractionRequest>
        {
            public CorporateActionsIpoExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(CorporateActionsIpoExtractionRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new CorporateActionsIpoExtractionRequest();
                switch (name)
                {
                    case "ContentFieldNames": ((CorporateActionsIpoExtractionRequest) this.Value).ContentFieldNames = (DssCollection<string>) this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((CorporateActionsIpoExtractionRequest) this.Value).ContentFieldNames, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition": ((CorporateActionsIpoExtractionRequest) this.Value).Condition = (CorporateActionsIpoCondition) value;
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
                    case "Condition": return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(CorporateActionsIpoCondition), "json").GetBuilderProvider(this.SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
