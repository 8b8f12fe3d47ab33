namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    /// <summary>
    /// A custom JSON serializer for the type ElektronEndOfDayPricingExtractionRequest
    /// </summary>
    internal class ElektronEndOfDayPricingExtractionRequestJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ElektronEndOfDayPricingExtractionRequest>  
    {
        /// <summary>
        /// Serializes the properties for the current object 
        /// </summary>
        ///<param name="value">Value to serialize</param>
        ///<param name="writer">Writer instance to write the serialized value to</param>
        ///<param name="serializerContext">Serializer context to use</param>
        ///<param name="selection">The object representing the property selection</param>
        protected override void SerializeProperties(ElektronEndOfDayPricingExtractionRequest value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            //Serialize only the set properties if we are to submit a POST or PATCH request
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking valueAsDssChangeTracking = serializerContext.IsPatch ? value : null;
            // This is the condition used for every property below. When IsPatch is false,
            // valueAsDssChangeTracking is null, so every property is written. When IsPatch is
            // true, only properties whose setter raised OnPropertyChanged are written.
            if (valueAsDssChangeTracking == null || valueAsDssChangeTracking.HasPropertyChanged("ContentFieldNames"))
            {
                writer.NamedProperty("ContentFieldNames");
                // A null collection goes out as JSON null, not as an empty array. This keeps
                // "clear the list" distinct from "no fields".
                if (value.ContentFieldNames == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // Items are written in collection order. A null element is passed to
                    // writer.String as it stands.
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
                // The serializer is chosen from the runtime type, so a derived identifier list writes
                // its own shape. When the value is null, the declared base type is used instead,
                // because GetType cannot be called on null.
                serializerContext.TypeSerializerFactory.GetSerializer((value.IdentifierList != null) ? value.IdentifierList.GetType(): typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase)).Serialize(serializerContext, value.IdentifierList, writer, typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase), null, false); 
            }
            if (valueAsDssChangeTracking == null || valueAsDssChangeTracking.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");
                // The condition is chosen the same way as the identifier list. The runtime type is
                // used when a condition is present, and ElektronEndOfDayPricingCondition when it is
                // null.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null) ? value.Condition.GetType(): typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingCondition)).Serialize(serializerContext, value.Condition, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingCondition), null, false); 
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
            // existingObject is handed through so that parsed values can be applied onto an
            // instance the caller already holds, instead of a new one.
            return new ElektronEndOfDayPricingExtractionRequestObjectBuilder(serializerContext, existingObject);
        }
        /// <summary>
        /// A custom OData JSON object builder for the type ElektronEndOfDayPricingExtractionRequest
        /// </summary>
        public class ElektronEndOfDayPricingExtractionRequestObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ElektronEndOfDayPricingExtractionRequest>
        {
            /// <summary>
            /// Initializes a new instance of the ElektronEndOfDayPricingExtractionRequestObjectBuilder class
            /// </summary>
            ///<param name="serializerContext">Serializer context to use</param>
            ///<param name="existingObject">Optional parameter specifying the object on which to apply the changes</param>
            public ElektronEndOfDayPricingExtractionRequestObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) :
                base(serializerContext, typeof(ElektronEndOfDayPricingExtractionRequest), existingObject)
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
                        // Each element of ContentFieldNames is read as a primitive and turned into
                        // a string by the context's formatter.
                        return new ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue)).GetBuilderProvider(this.SerializerContext, null);
                    case "IdentifierList":
                        // Nested identifier-list objects are built by the serializer registered
                        // for the base type InstrumentIdentifierListBase. The finished object
                        // comes back through Add under the same key.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase)).GetBuilderProvider(this.SerializerContext, null); 
                    case "Condition":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingCondition)).GetBuilderProvider(this.SerializerContext, null); 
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
                // When no existing object was supplied, the target is created on the first
                // property read. An empty JSON object therefore never calls Add, and Value can
                // stay null.
                if(Value == null)  
                {
                    Value = new ElektronEndOfDayPricingExtractionRequest();
                }
                switch (name)
                {
                    // The current collection is handed to ConvertToCollection together with the
                    // parsed value. The result is cast to DssCollection<string>, which throws
                    // InvalidCastException if the formatter returns any other collection type.
                    case "ContentFieldNames":
                        ((ElektronEndOfDayPricingExtractionRequest)this.Value).ContentFieldNames = (ValvaTo.Select.Core.RestApi.DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((ElektronEndOfDayPricingExtractionRequest)this.Value).ContentFieldNames, value);
                        // The same builder is kept for the next property, so the remaining
                        // properties of this object are set on this same instance.
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierList":
                        ((ElektronEndOfDayPricingExtractionRequest)this.Value).IdentifierList = (ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        ((ElektronEndOfDayPricingExtractionRequest)this.Value).Condition = (ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names not listed above, such as those declared on the base request type,
                        // are handled by the base builder.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
        }
    }
}
