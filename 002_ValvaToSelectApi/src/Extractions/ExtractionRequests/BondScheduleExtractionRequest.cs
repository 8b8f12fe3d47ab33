namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using System.Collections.Generic;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    
    /// <summary>
    /// ExtractionRequest for BondSchedule.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.BondScheduleExtractionRequestJsonSerializer), "json")]
    public class BondScheduleExtractionRequest : ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRequestBase
    {
        /// <summary>
        /// Create a new <see cref="BondScheduleExtractionRequest"/> instance.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of ContentFieldNames.</param>
        /// <param name="identifierList">Initial value of IdentifierList.</param>
        /// <param name="condition">Initial value of Condition.</param>
        /// <returns>BondScheduleExtractionRequest instance.</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static BondScheduleExtractionRequest Create(ValvaTo.Select.Core.RestApi.DssCollection<string> contentFieldNames, ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, ValvaTo.Select.Api.Extractions.ReportTemplates.BondScheduleCondition condition)
        {
            return new BondScheduleExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        
        /// <summary>
        /// The identifiers that determines which content items should be included in the
        /// result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _ContentFieldNames = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// The identifiers that determines which content items should be included in the
        /// result.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> ContentFieldNames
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
        
        /// <summary>
        /// List of instrument identifiers.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase _IdentifierList;
        
        /// <summary>
        /// List of instrument identifiers.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase IdentifierList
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
        
        /// <summary>
        /// Extraction Request 'condition'.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.BondScheduleCondition _Condition;
        
        /// <summary>
        /// Extraction Request 'condition'.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.BondScheduleCondition Condition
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

    internal class BondScheduleExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<BondScheduleExtractionRequest>
    {
        protected override void SerializeProperties(BondScheduleExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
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
                        serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof(BondScheduleCondition), "json").Serialize(serializerContext, value.Condition, writer, typeof(BondScheduleCondition), null);
                    }

        }


                public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
                {
                    return new BondScheduleExtractionRequestObjectBuilder(serializerContext, existingObject);
                }

        public class BondScheduleExtractionRequestObjectBuilder : JsonObjectBuilderBase<BondScheduleExtractionRequest>
        {
            public BondScheduleExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(BondScheduleExtractionRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new BondScheduleExtractionRequest();
                switch (name)
                {
                    case "ContentFieldNames": ((BondScheduleExtractionRequest) this.Value).ContentFieldNames = (DssCollection<string>) this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((BondScheduleExtractionRequest) this.Value).ContentFieldNames, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierList": ((BondScheduleExtractionRequest) this.Value).IdentifierList = (InstrumentIdentifierListBase) value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition": ((BondScheduleExtractionRequest) this.Value).Condition = (BondScheduleCondition) value;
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
                    case "Condition": return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(BondScheduleCondition), "json").GetBuilderProvider(this.SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
