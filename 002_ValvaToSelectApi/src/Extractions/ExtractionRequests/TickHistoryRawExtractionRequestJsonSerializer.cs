namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using System;
    using ValvaTo.Select.Core.RestApi;
    
    
    /// <summary>
    /// JSON serializer of object <see cref="T:ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryRawExtractionRequest" />.
    /// </summary>
    internal class TickHistoryRawExtractionRequestJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryRawExtractionRequest>
    {
        
        /// <summary>
        /// Serializes the properties into the writer.
        /// </summary>
        /// <param name="value">Value to serialize.</param>
        /// <param name="writer">IOData writer.</param>
        /// <param name="serializerContext">Serializer context.</param>
        /// <param name="selection">Selection.</param>
        protected override void SerializeProperties(ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryRawExtractionRequest value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Holds the object whose changed-property record decides what is written; it stays
            // null outside a patch so that every property is written.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracker;
            // Only a patch limits output to changed properties; a full write sends
            // ContentFieldNames, IdentifierList and Condition every time.
            if ((serializerContext.IsPatch == false))
            {
                changeTracker = null;
            }
            else
            {
                // The request itself is the change tracker, so each property setter's
                // OnPropertyChanged call is what marks it to be sent in a patch.
                changeTracker = value;
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("ContentFieldNames")))
            {
                writer.NamedProperty("ContentFieldNames");
                // A null collection goes out as JSON null rather than being skipped, so the
                // receiver sees the property set to null, not left unchanged.
                if ((value.ContentFieldNames == null))
                {
                    writer.Null();
                }
                else
                {
                    // An empty collection writes an empty array, which is distinct from the null
                    // case above.
                    writer.BeginArray();
                    foreach (string arrayItem in value.ContentFieldNames)
                    {
                        writer.String(arrayItem);
                    }
                    writer.EndArray();
                }
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("IdentifierList")))
            {
                writer.NamedProperty("IdentifierList");
                // The runtime type picks the serializer, so a derived identifier list is written with
                // its own fields; a null value falls back to the base type's serializer.
                serializerContext.TypeSerializerFactory.GetSerializer(((value.IdentifierList != null) 
                                ? value.IdentifierList.GetType() : typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase)), "json", false).Serialize(serializerContext, value.IdentifierList, writer, typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase), null, false);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("Condition")))
            {
                writer.NamedProperty("Condition");
                // A null Condition falls back to the serializer for TickHistoryRawCondition, which is
                // then given a null value to write.
                serializerContext.TypeSerializerFactory.GetSerializer(((value.Condition != null) 
                                ? value.Condition.GetType() : typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition), null, false);
            }
        }
        
        /// <summary>
        /// Gets builder provider for Json deserializer.
        /// </summary>
        /// <param name="serializerContext">Serializer context.</param>
        /// <param name="existingObject">The existing object - if it should be patched.</param>
        /// <returns>An IODataBuilderProvider.</returns>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // A new builder per call keeps parse state out of this serializer; existingObject is
            // passed through so a patch can update that object in place.
            return new TickHistoryRawExtractionRequestJsonSerializer.TickHistoryRawExtractionRequestObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// An object builder for the type <see cref="T:ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryRawExtractionRequest" />.
        /// </summary>
        public class TickHistoryRawExtractionRequestObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryRawExtractionRequest>
        {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="TickHistoryRawExtractionRequestObjectBuilder"/> class.
            /// </summary>
            /// <param name="serializerContext">Serializer context.</param>
            /// <param name="existingObject">The existing object - if it should be patched.</param>
            public TickHistoryRawExtractionRequestObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(TickHistoryRawExtractionRequest), existingObject)
            {
            }

            /// <summary>
            /// Adds a name-value-pair to the object.
            /// </summary>
            /// <param name="name">Name to add.</param>
            /// <param name="value">Value to add.</param>
            /// <param name="oDataObjectBuilder">Set to this instance if the value is an object builder.</param>
            /// <param name="throwOnException">Indicates whether exceptions should be throw or error message should be added.</param>
            /// <returns>True if the value could be assigned, otherwise false.</returns>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Creates the request on first use, so a JSON object with no recognised properties
                // still produces an empty request rather than null.
                object currentValue = this.Value;
                if ((currentValue == null))
                {
                    currentValue = new TickHistoryRawExtractionRequest();
                }
                this.Value = (TickHistoryRawExtractionRequest)currentValue;
                string propertyName = name;
                switch (propertyName)
                {
                    // ConvertToCollection gets the current collection as well as the parsed value,
                    // so the result depends on what the request already holds.
                    case "ContentFieldNames":
                        {
                            ((ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryRawExtractionRequest)(this.Value)).ContentFieldNames = ((ValvaTo.Select.Core.RestApi.DssCollection<string>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryRawExtractionRequest)(this.Value)).ContentFieldNames, value, null)));
                            oDataObjectBuilder = this;
                            return true;
                        }
                    // A direct cast: a value that is not an InstrumentIdentifierListBase throws
                    // InvalidCastException instead of being reported as a failed add.
                    case "IdentifierList":
                        {
                            ((ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryRawExtractionRequest)(this.Value)).IdentifierList = ((ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase)(value));
                            oDataObjectBuilder = this;
                            return true;
                        }
                    // The value must be a TickHistoryRawCondition; any other type throws here.
                    case "Condition":
                        {
                            ((ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryRawExtractionRequest)(this.Value)).Condition = ((ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(value));
                            oDataObjectBuilder = this;
                            return true;
                        }
                }
                // Unknown names go to the base builder, and throwOnException is passed on, so
                // the caller's choice applies.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            /// <summary>
            /// Gets the builder provider for a property value of the type <see cref="T:ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryRawExtractionRequest" />.
            /// </summary>
            /// <param name="key">Name of the property to get a builder provider for.</param>
            /// <returns>A specialized object builder - or null.</returns>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                string propertyName = key;
                switch (propertyName)
                {
                    // Each element of ContentFieldNames is parsed as a string through the
                    // formatter's ConvertToString.
                    case "ContentFieldNames":
                        {
                            return new ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<string>((ValvaTo.Select.Core.RestApi.Serializers.IPrimitiveValueFormatter formatter, object parsedValue)=>
                            {
                                return formatter.ConvertToString(parsedValue, null);
                            }, null).GetBuilderProvider(this.SerializerContext, null);
                        }
                    case "IdentifierList":
                        {
                            // The builder comes from the declared base type, not a concrete list
                            // type, so choosing the concrete type is left to that serializer.
                            return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase), "json", false).GetBuilderProvider(this.SerializerContext, null);
                        }
                    case "Condition":
                        {
                            return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition), "json", false).GetBuilderProvider(this.SerializerContext, null);
                        }
                }
                // Any other key is handled by the base builder, which may return null.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
