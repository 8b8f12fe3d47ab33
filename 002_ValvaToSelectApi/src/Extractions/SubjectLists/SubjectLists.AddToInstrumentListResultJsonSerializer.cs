/*
 * Reads and writes the JSON form of AddToInstrumentListResult, the reply that reports a message
 * and counts of appended and duplicate instruments. For reading, GetBuilderProvider hands out an
 * AddToInstrumentListResultObjectBuilder, and the parser passes each JSON property to its Add
 * method, which converts the value and stores it on one result instance. For writing,
 * SerializeProperties emits the three properties in a fixed order and, in a patch, skips any that
 * change tracking does not report as changed. The property name strings must match across Add,
 * SerializeProperties and the OnPropertyChanged calls in the entity setters.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    /// <summary>
    /// JSON Serializer for AddToInstrumentListResult.
    /// </summary>
    /// <remarks>
    /// Version: 18.3.231.0
    /// </remarks>
    internal class AddToInstrumentListResultJsonSerializer : OdataJsonTypeSerializerBase<AddToInstrumentListResult>
    {
        public class AddToInstrumentListResultObjectBuilder : JsonObjectBuilderBase<AddToInstrumentListResult>
        {
            public AddToInstrumentListResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(AddToInstrumentListResult), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The instance is created on the first property that arrives, so a builder given
                // no existing object still has a target. If Value already holds an object, that
                // object is kept and filled in.
                this.Value = this.Value ?? new AddToInstrumentListResult();
                
                switch (name)
                {
                    case "Message":
                        ((AddToInstrumentListResult)this.Value).Message = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        // Setting oDataObjectBuilder to this tells the caller that later
                        // properties go to the same builder. Returning true marks the name as
                        // handled.
                        oDataObjectBuilder = this;
                        return true;
                    case "AppendedInstrumentCount":
                        ((AddToInstrumentListResult)this.Value).AppendedInstrumentCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DuplicateInstrumentCount":
                        ((AddToInstrumentListResult)this.Value).DuplicateInstrumentCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                }
    
                // Any other name is passed to the base builder, together with the caller's
                // throwOnException flag.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
        }

        protected override void SerializeProperties(AddToInstrumentListResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The variable is null outside a patch, or when the value does not implement
            // IDssChangeTracking, and then every property is written. In a patch with tracking,
            // only the names that HasPropertyChanged reports are written. For example, if only
            // Message is reported, the payload holds just Message.
            var complexTypeAsDssChangeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            if (complexTypeAsDssChangeTracking == null || complexTypeAsDssChangeTracking.HasPropertyChanged("Message"))
            {
                writer.NamedString("Message", value.Message);
            }

            if (complexTypeAsDssChangeTracking == null || complexTypeAsDssChangeTracking.HasPropertyChanged("AppendedInstrumentCount"))
            {
                writer.NamedInt32("AppendedInstrumentCount", value.AppendedInstrumentCount);
            }

            if (complexTypeAsDssChangeTracking == null || complexTypeAsDssChangeTracking.HasPropertyChanged("DuplicateInstrumentCount"))
            {
                writer.NamedInt32("DuplicateInstrumentCount", value.DuplicateInstrumentCount);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new AddToInstrumentListResultObjectBuilder(serializerContext, existingObject);
        }
    }
}
