/*
 * Writes EntityListIdentifierList to JSON as a single EntityListId string and reads it back
 * through a nested builder class. In patch requests the property is written only when the change
 * tracker reports it as changed. GetBuilderProvider creates the builder. The builder's Add sets
 * EntityListId on one instance and passes every other name to the base builder.
 */
#pragma warning disable 1591
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using System.Xml.Serialization;
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    internal class EntityListIdentifierListJsonSerializer : OdataJsonTypeSerializerBase<EntityListIdentifierList>
    {
        protected override void SerializeProperties(EntityListIdentifierList value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // A null tracker, meaning the request is not a patch or the value lacks
            // IDssChangeTracking, makes the check below pass, so EntityListId is written.
            var valuechangeTracker = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (valuechangeTracker == null || valuechangeTracker.HasPropertyChanged("EntityListId"))
	        {
		        // The value is handed to NamedString as it is, null included, with no
		        // default-skipping.
		        writer.NamedString("EntityListId", value.EntityListId);
	        }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new EntityListIdentifierListObjectBuilder(serializerContext, existingObject);
        }

        public class EntityListIdentifierListObjectBuilder : JsonObjectBuilderBase<EntityListIdentifierList>
        {
            public EntityListIdentifierListObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(EntityListIdentifierList), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is created only while it is still null, so several Add calls build up one
                // instance.
                this.Value = this.Value ?? new EntityListIdentifierList();

                switch (name)
                {
						case "EntityListId":
							((EntityListIdentifierList)this.Value).EntityListId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							// Returning true after pointing the ref argument at this builder marks
							// the name as handled here.
							return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// No property of this type holds a nested object, so every key goes to the base
            /// lookup.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}

#pragma warning restore 1591
