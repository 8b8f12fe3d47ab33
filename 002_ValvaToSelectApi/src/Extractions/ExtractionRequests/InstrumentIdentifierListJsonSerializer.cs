/*
 * Serializes and deserializes InstrumentIdentifierList as JSON. The list holds a collection of
 * instrument identifiers, validation options, and a flag for using user preferences for those
 * options. Writing emits the identifiers as an array whose items each go to the serializer for
 * their runtime type, delegates ValidationOptions the same way, and writes the flag as a boolean.
 * Reading runs through the nested builder, which provides builders for the identifier items and
 * the options object, then stores the parsed results in Add on a list it creates on first use.
 */
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using Select.Core.RestApi;
    using Select.Core.RestApi.Domain;
    using Select.Core.RestApi.Serializers;
    using Select.Core.RestApi.Serializers.Json;
    using Select.Core.RestApi.Serializers.Json.Parser;
    using Select.Core.RestApi.Serializers.Json.Writer;
    using Select.Core.RestApi.SelectExpand;
    using Microsoft.OData.Client;
    using System.Dynamic;
    using System.Net.Http;

    #region Serializer

    //Serializer for type ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierList
    internal class InstrumentIdentifierListJsonSerializer
        : OdataJsonTypeSerializerBase<InstrumentIdentifierList>
    {
        /// <summary>
        /// Writes the properties of an InstrumentIdentifierList as JSON. When the context is a
        /// patch and the value tracks changes, only properties reported as changed are written;
        /// otherwise every property is written.
        /// </summary>
        protected override void SerializeProperties(InstrumentIdentifierList value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            if (changeTracking == null || changeTracking.HasPropertyChanged("InstrumentIdentifiers"))
            {
                writer.NamedProperty("InstrumentIdentifiers");
                // A null InstrumentIdentifiers is written as JSON null; an empty collection
                // becomes [].
                if (value.InstrumentIdentifiers == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var ___item in value.InstrumentIdentifiers)
                    {
                        // Each item picks its serializer by runtime type, so a list mixing
                        // identifier subclasses writes each item with its own properties; a null
                        // item is passed as null to the InstrumentIdentifier serializer.
                        serializerContext.TypeSerializerFactory.GetSerializer(___item == null ? typeof(ValvaTo.Select.Api.Content.InstrumentIdentifier) : ___item.GetType(), "json").Serialize(serializerContext, ___item, writer, typeof(ValvaTo.Select.Api.Content.InstrumentIdentifier), null);
                    }
                    writer.EndArray();
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("ValidationOptions"))
            {
                writer.NamedProperty("ValidationOptions");
                // The options object uses the same dispatch; a null value falls back to the
                // declared InstrumentValidationOptions serializer.
                serializerContext.TypeSerializerFactory.GetSerializer(value.ValidationOptions == null ? typeof(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationOptions) : value.ValidationOptions.GetType(), "json").Serialize(serializerContext, value.ValidationOptions, writer, typeof(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationOptions), null);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("UseUserPreferencesForValidationOptions"))
            {
                // The flag is written directly with NamedBoolean, without a nested serializer.
                writer.NamedBoolean("UseUserPreferencesForValidationOptions", value.UseUserPreferencesForValidationOptions);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call returns a new builder and passes existingObject unchanged to the base
            // constructor.
            return new InstrumentIdentifierListObjectBuilder(serializerContext, existingObject);
        }

        public class InstrumentIdentifierListObjectBuilder
            : JsonObjectBuilderBase<InstrumentIdentifierList>
        {
            public InstrumentIdentifierListObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(InstrumentIdentifierList), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The list is created only if the builder holds none, so every field lands on the
                // same instance.
                this.Value = this.Value ?? new InstrumentIdentifierList();

                switch (name)
                {
                    // ConvertToCollection is given the current collection and the parsed value,
                    // and its result replaces the property through the setter; the cast throws
                    // InvalidCastException if the formatter returns a collection of another type.
                    case "InstrumentIdentifiers":
                        ((InstrumentIdentifierList)this.Value).InstrumentIdentifiers = (DssCollection<ValvaTo.Select.Api.Content.InstrumentIdentifier>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Content.InstrumentIdentifier>(((InstrumentIdentifierList)this.Value).InstrumentIdentifiers, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // The options object arrives already built; the direct cast lets null through
                    // and throws InvalidCastException for any other type.
                    case "ValidationOptions":
                        ((InstrumentIdentifierList)this.Value).ValidationOptions = (ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationOptions)value;
                        oDataObjectBuilder = this;
                        return true;
                    // The flag goes through ConvertToBoolean rather than a cast, so the formatter
                    // decides how the parsed primitive becomes a bool.
                    case "UseUserPreferencesForValidationOptions":
                        ((InstrumentIdentifierList)this.Value).UseUserPreferencesForValidationOptions = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // Names not known here go to the base builder, which is called with the
                    // caller's throwOnException.
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    // Item builders come from the declared InstrumentIdentifier type, because only
                    // the key is known here; the flag has no case because it is a primitive, not a
                    // nested object.
                    case "InstrumentIdentifiers":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Content.InstrumentIdentifier), "json").GetBuilderProvider(this.SerializerContext);
                    case "ValidationOptions":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationOptions), "json").GetBuilderProvider(this.SerializerContext);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }

    #endregion Serializer
}
