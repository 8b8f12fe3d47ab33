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

    [TypeSerializer(typeof(EstimatesActualExtractionRequestJsonSerializer), "json")]
    public class EstimatesActualExtractionRequest : ExtractionRequestBase
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private InstrumentIdentifierListBase _IdentifierList;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private EstimatesActualCondition _Condition;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EstimatesActualExtractionRequest Create(ValvaTo.Select.Core.RestApi.DssCollection<System.String> contentFieldNames, InstrumentIdentifierListBase identifierList, EstimatesActualCondition condition)
        {
            return new EstimatesActualExtractionRequest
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
        public EstimatesActualCondition Condition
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

    internal class EstimatesActualExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<EstimatesActualExtractionRequest>
    {
        protected override void SerializeProperties(EstimatesActualExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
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
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition == null) ? typeof(EstimatesActualCondition) : value.Condition.GetType(), "json").Serialize(serializerContext, value.Condition, writer, typeof(EstimatesActualCondition));
            }

        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new EstimatesActualExtractionRequestObjectBuilder(serializerContext, existingObject);
        }

        public class EstimatesActualExtractionRequestObjectBuilder : JsonObjectBuilderBase<EstimatesActualExtractionRequest>
        {
            public EstimatesActualExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(EstimatesActualExtractionRequest), existingObject) { }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new EstimatesActualExtractionRequest();
                switch (name)
                {
                    case @"ContentFieldNames":
                        value = (ValvaTo.Select.Core.RestApi.DssCollection<System.String>)(object)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((EstimatesActualExtractionRequest)this.Value).ContentFieldNames, value );
                        ((EstimatesActualExtractionRequest)this.Value).ContentFieldNames = (ValvaTo.Select.Core.RestApi.DssCollection<System.String>)value;
                        oDataObjectBuilder = this; 
                        return true;
                    case @"IdentifierList":
                        ((EstimatesActualExtractionRequest)this.Value).IdentifierList = (InstrumentIdentifierListBase)value;
                        oDataObjectBuilder = this; 
                        return true;
                    case @"Condition":
                        ((EstimatesActualExtractionRequest)this.Value).Condition = (EstimatesActualCondition)value;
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
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(EstimatesActualCondition), "json").GetBuilderProvider(this.SerializerContext, null);
                }

                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
