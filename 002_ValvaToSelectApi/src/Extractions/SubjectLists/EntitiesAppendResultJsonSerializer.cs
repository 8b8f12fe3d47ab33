/*
 * Turns an EntitiesAppendResult into JSON and back. SerializeProperties writes the count, then the
 * duplicate list, passing each item to the serializer the factory returns for it. For reading,
 * GetBuilderProvider hands the parser a builder that takes named values through Add and supplies
 * an item builder when the parser reaches the duplicate array.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    /// <summary>
    /// JSON serializer for EntitiesAppendResult; outside a patch every property is written,
    /// inside a patch only those whose setters raised a change.
    /// </summary>
    internal class EntitiesAppendResultJsonSerializer : OdataJsonTypeSerializerBase<EntitiesAppendResult>
    {
        protected override void SerializeProperties(EntitiesAppendResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The value serves as its own change tracker only in a patch; elsewhere this stays
            // null, and that null short-circuits each check below so every property is written.
            IDssChangeTracking changeTrackingValue = serializerContext.IsPatch ? value : null;

            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("AppendedEntityCount"))
            {
                writer.NamedInt32("AppendedEntityCount", value.AppendedEntityCount);
            }
            
            if (changeTrackingValue == null || changeTrackingValue.HasPropertyChanged("AppendDuplicates"))
            {
                writer.NamedProperty("AppendDuplicates");
                // A null list is written as JSON null and an empty one as [], so a reader can tell
                // the two apart.
                if (value.AppendDuplicates == null)
                {
                    writer.Null();
                } 
                else
                {
                    writer.BeginArray();
                    foreach (EntityAppendDuplicate obj in value.AppendDuplicates)
                    {
                        // A null item takes the serializer of the declared element type, since
                        // GetType on null would throw; any other item uses its runtime type, so a
                        // subclass gets the serializer registered for it.
                        serializerContext.TypeSerializerFactory.GetSerializer((obj == null ? typeof(EntityAppendDuplicate) : obj.GetType()), "json", false).Serialize(serializerContext, obj, writer, typeof(EntityAppendDuplicate), null, false);
                    }
                    writer.EndArray();
                }
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new EntitiesAppendResultObjectBuilder(serializerContext, existingObject);
        }
        
        public class EntitiesAppendResultObjectBuilder: JsonObjectBuilderBase<EntitiesAppendResult>
        {
            public EntitiesAppendResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject): base(serializerContext, typeof(EntitiesAppendResult), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is filled before the switch so the casts below and the base call never see
                // null; an object already in Value is kept.
                this.Value = this.Value ?? new EntitiesAppendResult();
                
                switch(name)
                {
                    case "AppendedEntityCount":
                        ((EntitiesAppendResult)this.Value).AppendedEntityCount = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        // Returning this keeps the parser on the same builder for the next name,
                        // and true reports that the name was handled here.
                        oDataObjectBuilder = this;
                        return true;
                    
                    // ConvertToCollection gets the current list as well as the parsed value, and
                    // its result must be a DssCollection<EntityAppendDuplicate> or the cast
                    // throws.
                    case "AppendDuplicates":
                        ((EntitiesAppendResult)this.Value).AppendDuplicates = (DssCollection<EntityAppendDuplicate>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((EntitiesAppendResult)this.Value).AppendDuplicates, value);
                        oDataObjectBuilder = this;
                        return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch(key)
                {
                    case "AppendDuplicates":
                        // Items of the duplicate array are built by the item type's own builder
                        // with no existing object, so each one starts new.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(EntityAppendDuplicate), "json", false).GetBuilderProvider(this.SerializerContext,  null);
                    
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
