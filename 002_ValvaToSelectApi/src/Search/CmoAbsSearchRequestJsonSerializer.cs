/*
 * Writes a CmoAbsSearchRequest as JSON one property at a time, and its nested builder rebuilds a
 * request from parsed property events. On writing, a property is skipped only when the context is
 * a patch and the object reports that property unchanged. Nested objects go through serializers
 * taken from the context's factory, and lists become JSON arrays of strings. Enums are left out at
 * their default value unless the options ask for them. On reading, GetBuilderProvider returns a
 * builder whose Add sets one property per call by name, and GetObjectValueBuilderProvider supplies
 * builders for nested objects and arrays.
 */
namespace ValvaTo.Select.Api.Search
{
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Api.Content.FixedIncome.CmoAbs;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    /// <summary>
    /// Serializes and deserializes <see cref="CmoAbsSearchRequest"/> objects as JSON.
    /// </summary>
    internal class CmoAbsSearchRequestJsonSerializer : OdataJsonTypeSerializerBase<CmoAbsSearchRequest>
    {
        /// <summary>
        /// The json serializer method to write the properties
        /// </summary>
        protected override void SerializeProperties(CmoAbsSearchRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // This is null outside a patch, or when the value does not implement
            // IDssChangeTracking, and then every property below is written. In a patch only the
            // properties the object reports as changed are written.
            var changeTrackedObject = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;

            // The name string must match the name under which the object records the change, or
            // the property is not written in a patch.
            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("SecurityGroup"))
            {
                writer.NamedProperty("SecurityGroup");
                // The serializer is picked by the runtime type, so a subclass of
                // CmoAbsSecurityGroup is written by its own serializer. When the value is null,
                // the declared type's serializer is used and receives the null. referenceType
                // always stays the declared type.
                serializerContext.TypeSerializerFactory.GetSerializer((value.SecurityGroup != null) ? value.SecurityGroup.GetType() : typeof(CmoAbsSecurityGroup), "json").Serialize(
                    serializerContext: serializerContext, 
                    @object: value.SecurityGroup,
                    writer: writer,
                    referenceType: typeof(CmoAbsSecurityGroup), 
                    selection: selection);
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("Issue"))
            {
                // Plain strings get no default check, unlike the enums below, so a null Issue is
                // still handed to the writer under its name.
                writer.NamedString("Issue", value.Issue);
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("Tranche"))
            {
                writer.NamedString("Tranche", value.Tranche);
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("Series"))
            {
                writer.NamedString("Series", value.Series);
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("CouponRate"))
            {
                writer.NamedProperty("CouponRate");
                // Follows the same runtime-type rule as SecurityGroup, falling back to
                // NumericComparison's serializer when CouponRate is null.
                serializerContext.TypeSerializerFactory.GetSerializer((value.CouponRate != null) ? value.CouponRate.GetType() : typeof(NumericComparison), "json").Serialize(
                    serializerContext: serializerContext, 
                    @object: value.CouponRate,
                    writer: writer,
                    referenceType: typeof(NumericComparison), 
                    selection: selection);
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("AssetStatuses"))
            {
                writer.NamedProperty("AssetStatuses");
                // A null list is written as JSON null, while an empty list is written as [], so
                // the two cases stay distinct on the wire.
                if (value.AssetStatuses == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (CmoAbsStatus element in value.AssetStatuses)
                    {
                        // Each status is written as its enum name from ToString, which
                        // ConvertToEnum turns back into a value on reading.
                        writer.String(element.ToString());
                    }

                    writer.EndArray();
                }
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("CurrencyCodes"))
            {
                writer.NamedProperty("CurrencyCodes");
                if (value.CurrencyCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (string element in value.CurrencyCodes)
                    {
                        // Currency codes are written unchanged, one JSON string per element, in
                        // list order.
                        writer.String(element);
                    }

                    writer.EndArray();
                }
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("IdentifierType"))
            {
                // The key is left out entirely when IdentifierType is at its default (zero) value,
                // unless SerializeDefaultEnums is set. A reader then leaves the property at its
                // default, so the value survives a round trip.
                if (value.IdentifierType != default(ValvaTo.Select.Api.Content.IdentifierType) || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("Identifier"))
            {
                writer.NamedString("Identifier", value.Identifier);
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("PreferredIdentifierType"))
            {
                // In a patch both checks must pass. If PreferredIdentifierType was changed back to
                // its default, it is still omitted unless SerializeDefaultEnums is set.
                if (value.PreferredIdentifierType != default(ValvaTo.Select.Api.Content.IdentifierType) || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
                }
            }
        }

        /// <summary>
        /// Gets the provider for building the actual object
        /// </summary>
        /// <returns>A valid builder provider for building the actual object</returns>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // A new builder is created on each call. When existingObject is null, the first Add
            // creates a fresh request.
            return new CmoAbsSearchRequestObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// A builder for building objects of type CmoAbsSearchRequest from OData events
        /// </summary>
        public class CmoAbsSearchRequestObjectBuilder : JsonObjectBuilderBase<CmoAbsSearchRequest>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="CmoAbsSearchRequestObjectBuilder"/> class.
            /// </summary>
            /// <param name="serializerContext">The ODataTypeSerializer context being used for serialization/deserialization</param>
            /// <param name="existingObject">An optional existing object that the values will be set on; null if a new object needs to be created.</param>
            public CmoAbsSearchRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(CmoAbsSearchRequest), existingObject)
            {
            }

            /// <summary>
            /// Adds an OData property value to an object under construction.
            /// </summary>
            /// <param name="name">The property name for this property value</param>
            /// <param name="value">The parsed value for this property value, if applicable</param>
            /// <param name="oDataObjectBuilder">The ref OData object instance under construction</param>
            /// <param name="throwOnException">If true, throws and exception when the property can't be added</param>
            /// <returns>True if the property value was added</returns>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The request is created on the first Add when none was supplied. With an existing
                // object, only the properties named in incoming events are overwritten and the
                // rest keep their values.
                this.Value = this.Value ?? new CmoAbsSearchRequest();

                switch (name)
                {
                    // The value arrives already built by the builder from
                    // GetObjectValueBuilderProvider. The direct cast throws InvalidCastException
                    // if it is not a CmoAbsSecurityGroup.
                    case "SecurityGroup":
                        ((CmoAbsSearchRequest)this.Value).SecurityGroup = (CmoAbsSecurityGroup)value;
                        // Handing this builder back through the ref parameter tells the caller
                        // that this builder took the value and is still the current one.
                        oDataObjectBuilder = this;
                        return true;

                    case "Issue":
                        ((CmoAbsSearchRequest)this.Value).Issue = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "Tranche":
                        ((CmoAbsSearchRequest)this.Value).Tranche = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "Series":
                        ((CmoAbsSearchRequest)this.Value).Series = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "CouponRate":
                        ((CmoAbsSearchRequest)this.Value).CouponRate = (NumericComparison)value;
                        oDataObjectBuilder = this;
                        return true;

                    // The formatter receives the collection already on the object together with
                    // the parsed value. Its result is cast to DssCollection<CmoAbsStatus>, and the
                    // cast throws if another collection type comes back.
                    case "AssetStatuses":
                        ((CmoAbsSearchRequest)this.Value).AssetStatuses = (ValvaTo.Select.Core.RestApi.DssCollection<CmoAbsStatus>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<CmoAbsStatus>(((CmoAbsSearchRequest)this.Value).AssetStatuses, value);
                        oDataObjectBuilder = this;
                        return true;

                    case "CurrencyCodes":
                        ((CmoAbsSearchRequest)this.Value).CurrencyCodes = (ValvaTo.Select.Core.RestApi.DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((CmoAbsSearchRequest)this.Value).CurrencyCodes, value);
                        oDataObjectBuilder = this;
                        return true;

                    // The parsed value is turned back into the enum, the reverse of the ToString
                    // written during serialization.
                    case "IdentifierType":
                        ((CmoAbsSearchRequest)this.Value).IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "Identifier":
                        ((CmoAbsSearchRequest)this.Value).Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "PreferredIdentifierType":
                        ((CmoAbsSearchRequest)this.Value).PreferredIdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Names not listed here fall through to the base builder; throwOnException is
                // passed on, so the caller's choice applies.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Gets the builder provider for a nested object value
            /// </summary>
            /// <returns>The provider</returns>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Only keys whose JSON values are objects or arrays need a nested builder. Every
                // other key goes to the base class.
                switch (key)
                {
                    case "SecurityGroup":
                        // Reading always builds the declared CmoAbsSecurityGroup type with no
                        // existing object, even though writing chooses the serializer by runtime
                        // type.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(CmoAbsSecurityGroup), "json").GetBuilderProvider(
                            existingObject: null,
                            serializerContext: this.SerializerContext);

                    case "CouponRate":
                        // CouponRate is likewise read through NumericComparison's own builder,
                        // starting from a new object.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(NumericComparison), "json").GetBuilderProvider(
                            existingObject: null,
                            serializerContext: this.SerializerContext);
                    case "AssetStatuses":
                        // Each array element is converted with ConvertToEnum, so elements must be
                        // names or values the formatter accepts for CmoAbsStatus.
                        return new ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<CmoAbsStatus>(
                            (formatter, parsedValue) => formatter.ConvertToEnum<CmoAbsStatus>(parsedValue)).GetBuilderProvider(
                            existingObject: null, 
                            serializerContext: this.SerializerContext);
                    case "CurrencyCodes":
                        // Each currency-code element is converted with ConvertToString through a
                        // primitive serializer built for this call.
                        return new ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<string>(
                            (formatter, parsedValue) => formatter.ConvertToString(parsedValue)).GetBuilderProvider(
                            existingObject: null, 
                            serializerContext: this.SerializerContext);
                }

                // Unlisted keys, including scalar properties such as Issue or Identifier, get the
                // base class's provider.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
