/*
 * Converts EntityIdentifierListWithValidationOptions to and from JSON. On output,
 * SerializeProperties writes EntityIdentifiers as an array, ValidationOptions as a nested object
 * and UseUserPreferencesForValidationOptions as a boolean. Nested values go to serializers looked
 * up in the context's TypeSerializerFactory. On input, GetBuilderProvider returns a builder whose
 * Add receives one named property at a time and sets it on a single instance. Its
 * GetObjectValueBuilderProvider supplies the builder for nested object values. In patch requests
 * only the properties the change tracker reports as changed are written.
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

    internal class EntityIdentifierListWithValidationOptionsJsonSerializer : OdataJsonTypeSerializerBase<EntityIdentifierListWithValidationOptions>
    {
        protected override void SerializeProperties(EntityIdentifierListWithValidationOptions value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The tracker is non-null only when the request is a patch and the value implements
            // IDssChangeTracking. When it is null, all three checks below pass and every property
            // is written. For example, in a patch where only ValidationOptions changed, the output
            // object holds just that one property.
            var valuechangeTracker = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (valuechangeTracker == null || valuechangeTracker.HasPropertyChanged("EntityIdentifiers"))
	        {
		        writer.NamedProperty("EntityIdentifiers");
                // A null list is written as an explicit JSON null rather than skipped, so the
                // property name written just above always gets a value.
                if (value.EntityIdentifiers == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var key in value.EntityIdentifiers)
                    {
                        // The serializer is chosen by each element's runtime type, so a subtype of
                        // EntityIdentifier is written with its own serializer. A null element
                        // falls back to the declared type's serializer, which then receives the
                        // null.
                        serializerContext.TypeSerializerFactory.GetSerializer(key != null ? key.GetType() : typeof(global::ValvaTo.Select.Api.Content.EntityIdentifier), "json").Serialize(serializerContext, key, writer, typeof(global::ValvaTo.Select.Api.Content.EntityIdentifier), null);
                    }

                    writer.EndArray();
                }
	        }
            if (valuechangeTracker == null || valuechangeTracker.HasPropertyChanged("ValidationOptions"))
	        {
		        writer.NamedProperty("ValidationOptions");
                // Unlike EntityIdentifiers, there is no null branch here: a null ValidationOptions
                // is handed to the serializer for the declared EntityValidationOptions type.
                serializerContext.TypeSerializerFactory.GetSerializer(value.ValidationOptions != null ? value.ValidationOptions.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationOptions), "json").Serialize(serializerContext, value.ValidationOptions, writer, typeof(global::ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationOptions), null);
	        }
            if (valuechangeTracker == null || valuechangeTracker.HasPropertyChanged("UseUserPreferencesForValidationOptions"))
            {
                // Being a non-nullable boolean, it is written whenever it is included, false as
                // well as true.
                writer.NamedBoolean("UseUserPreferencesForValidationOptions", value.UseUserPreferencesForValidationOptions);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new EntityIdentifierListWithValidationOptionsObjectBuilder(serializerContext, existingObject);
        }

        public class EntityIdentifierListWithValidationOptionsObjectBuilder : JsonObjectBuilderBase<EntityIdentifierListWithValidationOptions>
        {
            public EntityIdentifierListWithValidationOptionsObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(EntityIdentifierListWithValidationOptions), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is created only when it is still null, so repeated Add calls for one JSON
                // object fill the same instance.
                this.Value = this.Value ?? new EntityIdentifierListWithValidationOptions();

                switch (name)
                {
						case "EntityIdentifiers":
							((EntityIdentifierListWithValidationOptions)this.Value).EntityIdentifiers = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Content.EntityIdentifier>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Content.EntityIdentifier>(((EntityIdentifierListWithValidationOptions)this.Value).EntityIdentifiers, value);
							// Each handled name sets the ref argument to this builder and returns
							// true.
							oDataObjectBuilder = this;
							return true;
						case "ValidationOptions":
							((EntityIdentifierListWithValidationOptions)this.Value).ValidationOptions = (global::ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationOptions)value;
							oDataObjectBuilder = this;
							return true;
						case "UseUserPreferencesForValidationOptions":
							((EntityIdentifierListWithValidationOptions)this.Value).UseUserPreferencesForValidationOptions = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
							oDataObjectBuilder = this;
							return true;
                }

                // Unknown names go to the base builder; the throwOnException argument is
                // passed on, so the caller's choice applies.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Only the two object-valued properties get a nested builder here; the boolean and any
            /// unknown key go to the base lookup. For EntityIdentifiers the provider returned is
            /// the one for the element type EntityIdentifier, not for the collection.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
					case "EntityIdentifiers":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Content.EntityIdentifier), "json").GetBuilderProvider(this.SerializerContext, null);
					case "ValidationOptions":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationOptions), "json").GetBuilderProvider(this.SerializerContext, null);
                }

                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}

#pragma warning restore 1591
