namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System;
    using System.CodeDom.Compiler;

    [TypeSerializer(typeof(CorporateActionsStandardExtractionRequestJsonSerializer), "json")]
    public class CorporateActionsStandardExtractionRequest : ExtractionRequestBase
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private InstrumentIdentifierListBase _IdentifierList;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private CorporateActionsStandardCondition _Condition;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static CorporateActionsStandardExtractionRequest Create(ValvaTo.Select.Core.RestApi.DssCollection<System.String> contentFieldNames, InstrumentIdentifierListBase identifierList, CorporateActionsStandardCondition condition)
        {
            return new CorporateActionsStandardExtractionRequest
            {
                ContentFieldNames = contentFieldNames, 
                IdentifierList = identifierList, 
                Condition = condition
            };
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<System.String> ContentFieldNames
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public CorporateActionsStandardCondition Condition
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<System.String> _ContentFieldNames = new ValvaTo.Select.Core.RestApi.DssCollection<System.String>();
    }

    internal class CorporateActionsStandardExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<CorporateActionsStandardExtractionRequest>
    {
        protected override void SerializeProperties(CorporateActionsStandardExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var propertyChange = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (propertyChange == null || propertyChange.HasPropertyChanged("ContentFieldNames"))
            {
                writer.NamedProperty(@"ContentFieldNames");
                if (value.ContentFieldNames == null) writer.Null(); else
                {
                    writer.BeginArray();
                    foreach (string item in value.ContentFieldNames)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }

            if (propertyChange == null || propertyChange.HasPropertyChanged("IdentifierList"))
            {
                writer.NamedProperty(@"IdentifierList");
                serializerContext.TypeSerializerFactory.GetSerializer((value.IdentifierList == null) ? typeof(InstrumentIdentifierListBase) : value.IdentifierList.GetType(), "json").Serialize(serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase));
            }

            if (propertyChange == null || propertyChange.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty(@"Condition");
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition == null) ? typeof(CorporateActionsStandardCondition) : value.Condition.GetType(), "json").Serialize(serializerContext, value.Condition, writer, typeof(CorporateActionsStandardCondition));
            }

        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new CorporateActionsStandardExtractionRequestObjectBuilder(serializerContext, existingObject);
        }

        public class CorporateActionsStandardExtractionRequestObjectBuilder : JsonObjectBuilderBase<CorporateActionsStandardExtractionRequest>
        {
            public CorporateActionsStandardExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(CorporateActionsStandardExtractionRequest), existingObject) { }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new CorporateActionsStandardExtractionRequest();
                switch (name)
                {
                    case @"ContentFieldNames":
                        value = (ValvaTo.Select.Core.RestApi.DssCollection<System.String>)(object)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((CorporateActionsStandardExtractionRequest)this.Value).ContentFieldNames, value );
                        ((CorporateActionsStandardExtractionRequest)this.Value).ContentFieldNames = (ValvaTo.Select.Core.RestApi.DssCollection<System.String>)value;
                        oDataObjectBuilder = this; 
                        return true;
                    case @"IdentifierList":
                        ((CorporateActionsStandardExtractionRequest)this.Value).IdentifierList = (InstrumentIdentifierListBase)value;
                        oDataObjectBuilder = this; 
                        return true;
                    case @"Condition":
                        ((CorporateActionsStandardExtractionRequest)this.Value).Condition = (CorporateActionsStandardCondition)value;
                        oDataObjectBuilder = this; 
                        return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case @"ContentFieldNames":
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue, null), null).GetBuilderProvider(SerializerContext, null);
                    case @"IdentifierList":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json").GetBuilderProvider(this.SerializerContext, null);
                    case @"Condition":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(CorporateActionsStandardCondition), "json").GetBuilderProvider(this.SerializerContext, null);
                }

                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
