namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    /// <summary>
    /// Extraction request for the type PriceHistoryExtractionRequest
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(PriceHistoryExtractionRequestJsonSerializer), "json")]   
    public class PriceHistoryExtractionRequest : ExtractionRequestBase
    {  
        /// <summary>
        /// Creates a new instance of ValvaTo.Select.Api.Extractions.ExtractionRequests.PriceHistoryExtractionRequest
        /// </summary>
        ///<param name="contentFieldNames">Initial value of the ContentFieldNames property</param>
        ///<param name="identifierList">Initial value of the IdentifierList property</param>
        ///<param name="condition">Initial value of the Condition property</param>
        //Creation method
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Extractions.ExtractionRequests.PriceHistoryExtractionRequest Create(ValvaTo.Select.Core.RestApi.DssCollection<string> contentFieldNames, ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, ValvaTo.Select.Api.Extractions.ReportTemplates.PriceHistoryCondition condition)
        {
            return new ValvaTo.Select.Api.Extractions.ExtractionRequests.PriceHistoryExtractionRequest()
            { 
                ContentFieldNames=contentFieldNames, 
                IdentifierList=identifierList, 
                Condition=condition
            };
        }
        /// <summary>
        /// Gets or sets value indicating the ContentFieldNames. 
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
        /// Gets or sets value indicating the IdentifierList. 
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
        /// Gets or sets value indicating the Condition. 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.PriceHistoryCondition Condition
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
        //Property members
        /// <summary>
        /// Value holder for the ContentFieldNames property
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _ContentFieldNames = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        /// <summary>
        /// Value holder for the IdentifierList property
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase _IdentifierList;
        /// <summary>
        /// Value holder for the Condition property
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.PriceHistoryCondition _Condition;
    }
    /// <summary>
    /// A custom JSON serializer for the type PriceHistoryExtractionRequest
    /// </summary>
    internal class PriceHistoryExtractionRequestJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<PriceHistoryExtractionRequest>  
    {
        /// <summary>
        /// Serializes the properties for the current object 
        /// </summary>
        ///<param name="value">Value to serialize</param>
        ///<param name="writer">Writer instance to write the serialized value to</param>
        ///<param name="serializerContext">Serializer context to use</param>
        ///<param name="selection">The object representing the property selection</param>
        protected override void SerializeProperties(PriceHistoryExtractionRequest value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            //Serialize only the set properties if we are to submit a POST or PATCH request
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking valueAsDssChangeTracking = serializerContext.IsPatch ? value : null;
            if (valueAsDssChangeTracking == null || valueAsDssChangeTracking.HasPropertyChanged("ContentFieldNames"))
            {
                writer.NamedProperty("ContentFieldNames");
                if (value.ContentFieldNames == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach(var item in value.ContentFieldNames)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (valueAsDssChangeTracking == null || valueAsDssChangeTracking.HasPropertyChanged("IdentifierList"))
            {
                writer.NamedProperty("IdentifierList");
                serializerContext.TypeSerializerFactory.GetSerializer((value.IdentifierList != null) ? value.IdentifierList.GetType(): typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase)).Serialize(serializerContext, value.IdentifierList, writer, typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase), null, false); 
            }
            if (valueAsDssChangeTracking == null || valueAsDssChangeTracking.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null) ? value.Condition.GetType(): typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.PriceHistoryCondition)).Serialize(serializerContext, value.Condition, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.PriceHistoryCondition), null, false); 
            }
        }
      
        /// <summary>
        ///Gets an instance of an <see cref="IODataBuilderProvider"/> that provides <see cref="IODataObjectBuilder"/> used to construct the instance of the serialized type.
        /// </summary>
        ///<param name="serializerContext">Serializer context used to get the <see cref="IODataBuilderProvider"/></param>
        ///<param name="existingObject">Optional parameter specifying the object on which to apply the changes</param>
        ///<returns>Instance of the<see cref="IODataBuilderProvider"/></returns>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new PriceHistoryExtractionRequestObjectBuilder(serializerContext, existingObject);
        }
        /// <summary>
        /// A custom OData JSON object builder for the type PriceHistoryExtractionRequest
        /// </summary>
        public class PriceHistoryExtractionRequestObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<PriceHistoryExtractionRequest>
        {
            /// <summary>
            /// Initializes a new instance of the PriceHistoryExtractionRequestObjectBuilder class
            /// </summary>
            ///<param name="serializerContext">Serializer context to use</param>
            ///<param name="existingObject">Optional parameter specifying the object on which to apply the changes</param>
            public PriceHistoryExtractionRequestObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) :
                base(serializerContext, typeof(PriceHistoryExtractionRequest), existingObject)
            {
            }
            /// <summary>
            /// Gets an instance of an <see cref="IODataBuilderProvider"/> that provides <see cref="IODataObjectBuilder"/> to read complex or collection value under the specified name
            /// </summary>
            ///<param name="key">Name of the property whose value we need to obtain the <see cref="IODataBuilderProvider"/> of</param>
            ///<returns>A new instance of the <see cref="IODataBuilderProvider"/> used to read complex or collection property under the specified name</returns>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "ContentFieldNames":
                        return new ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue)).GetBuilderProvider(this.SerializerContext, null);
                    case "IdentifierList":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase)).GetBuilderProvider(this.SerializerContext, null); 
                    case "Condition":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.PriceHistoryCondition)).GetBuilderProvider(this.SerializerContext, null); 
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }

            /// <summary>
            /// Adds a specified property that has a primitive or collection of primitive values
            /// </summary>
            /// <param name="name">Name of the property to set</param>
            ///<param name="value">Value read from the message for the specified property name. The value is converted to the actual property type.</param>
            ///<param name="oDataObjectBuilder">Current OData object builder to be used.</param>
            /// <param name="throwOnException">Specifies if the method throws an exception if the add operation fails</param>
            /// <returns>Value that specifies if the property is successfully set</returns>
            //Setters
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if(Value == null)  
                {
                    Value = new PriceHistoryExtractionRequest();
                }
                switch (name)
                {
                    case "ContentFieldNames":
                        ((PriceHistoryExtractionRequest)this.Value).ContentFieldNames = (ValvaTo.Select.Core.RestApi.DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((PriceHistoryExtractionRequest)this.Value).ContentFieldNames, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierList":
                        ((PriceHistoryExtractionRequest)this.Value).IdentifierList = (ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        ((PriceHistoryExtractionRequest)this.Value).Condition = (ValvaTo.Select.Api.Extractions.ReportTemplates.PriceHistoryCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
        }
    }
}
