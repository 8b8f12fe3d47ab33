/*
 * Converts BenchmarkSearchResult objects to and from OData JSON. SerializeProperties writes each
 * property as a named string and, during a patch, writes only the properties the change tracker
 * reports as changed. Enum properties that hold their default value are left out unless the
 * serializer options ask for them. For reading, GetBuilderProvider hands out a
 * BenchmarkSearchResultObjectBuilder, whose Add is called once per incoming JSON property. Add
 * creates the result on first use, converts the raw value with the context's
 * PrimitiveValueFormatter, stores it, and passes any name it does not recognise to the base
 * builder.
 */
namespace ValvaTo.Select.Api.Search
{
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Serializer bound to BenchmarkSearchResult: the base class drives the write, and this class
    /// supplies the per-property output and the builder used for reading.
    /// </summary>
    internal class BenchmarkSearchResultJsonSerializer : OdataJsonTypeSerializerBase<BenchmarkSearchResult>
    {
        /// <summary>
        /// Writes the properties in a fixed order: Key, Description, InstrumentType, Status,
        /// Source, Identifier, IdentifierType, then UserDefinedIdentifier through
        /// UserDefinedIdentifier6. The selection parameter is not consulted here, so every property
        /// that passes the change and default checks is written.
        /// </summary>
        protected override void SerializeProperties(BenchmarkSearchResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The tracker is null outside a patch, and also when the value does not implement
            // IDssChangeTracking; in both cases every check below passes and all properties are
            // written. For example, in a patch where only Description changed, Description is the
            // only non-enum property emitted.
            var changeTrackedValue = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Key")) writer.NamedString("Key", value.Key);
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Description")) writer.NamedString("Description", value.Description);

            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("InstrumentType"))
            {
                // A default enum is omitted unless SerializeDefaultEnums is set, so in a patch a
                // property changed back to the default is silently dropped from the payload by default.
                if (value.InstrumentType == default(InstrumentType))
                {
                    if (serializerContext.Options.SerializeDefaultEnums) writer.NamedString("InstrumentType", value.InstrumentType.ToString());
                }
                else writer.NamedString("InstrumentType", value.InstrumentType.ToString());
            }

            // Status follows the same default-omission rule as InstrumentType, comparing against
            // default(ValidityStatus).
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Status"))
            {
                if (value.Status == default(ValidityStatus))
                {
                    if (serializerContext.Options.SerializeDefaultEnums) writer.NamedString("Status", value.Status.ToString());
                }
                else writer.NamedString("Status", value.Status.ToString());
            }

            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Source")) writer.NamedString("Source", value.Source);
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Identifier")) writer.NamedString("Identifier", value.Identifier);

            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("IdentifierType"))
            {
                // Unlike the two enums above, the value compared here is the named member
                // IdentifierType.NONE rather than default(IdentifierType), so NONE is the value
                // left out when SerializeDefaultEnums is off.
                if (value.IdentifierType == IdentifierType.NONE)
                {
                    if (serializerContext.Options.SerializeDefaultEnums) writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
                else writer.NamedString("IdentifierType", value.IdentifierType.ToString());
            }

            // The six user-defined identifiers are plain strings with no default filtering, so
            // they are written whenever the change check passes, whatever their value.
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged
                        ("UserDefinedIdentifier")) writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged
                        ("UserDefinedIdentifier2")) writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged
                        ("UserDefinedIdentifier3")) writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged
                        ("UserDefinedIdentifier4")) writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged
                        ("UserDefinedIdentifier5")) writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
            if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged
                        ("UserDefinedIdentifier6")) writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);
        }

        /// <summary>
        /// A new builder is created for each call, and existingObject goes to the base constructor,
        /// so any reading state stays within that one builder.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new BenchmarkSearchResultObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Builder that fills a BenchmarkSearchResult one JSON property at a time during reading.
        /// </summary>
        public class BenchmarkSearchResultObjectBuilder : JsonObjectBuilderBase<BenchmarkSearchResult>
        {
            public BenchmarkSearchResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(BenchmarkSearchResult), existingObject)
            {
            }

            /// <summary>
            /// Returns true when the name matched one of the eleven known properties. It also sets
            /// oDataObjectBuilder to this builder, so the caller keeps sending the following
            /// properties to the same object.
            /// </summary>
            public override bool Add(string name, object value,
                ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Creates the result lazily on the first property. If Value is already set, for
                // example by the base from existingObject, later properties update that instance
                // in place instead of replacing it.
                this.Value = (BenchmarkSearchResult)this.Value ?? new BenchmarkSearchResult();
                switch (name)
                {
                    // String properties go through ConvertToString, so the JSON value's type is
                    // left to the formatter to reconcile.
                    case "Key":
                        ((BenchmarkSearchResult)this.Value).Key = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Description":
                        ((BenchmarkSearchResult)this.Value).Description = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // Enum properties are parsed with ConvertToEnum of the matching enum type.
                    // What happens on an unrecognised enum text depends on the formatter.
                    case "InstrumentType":
                        ((BenchmarkSearchResult)this.Value).InstrumentType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<InstrumentType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Status":
                        ((BenchmarkSearchResult)this.Value).Status = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValidityStatus>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Source":
                        ((BenchmarkSearchResult)this.Value).Source = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Identifier":
                        ((BenchmarkSearchResult)this.Value).Identifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierType":
                        ((BenchmarkSearchResult)this.Value).IdentifierType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier":
                        ((BenchmarkSearchResult)this.Value).UserDefinedIdentifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier2":
                        ((BenchmarkSearchResult)this.Value).UserDefinedIdentifier2 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier3":
                        ((BenchmarkSearchResult)this.Value).UserDefinedIdentifier3 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier4":
                        ((BenchmarkSearchResult)this.Value).UserDefinedIdentifier4 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier5":
                        ((BenchmarkSearchResult)this.Value).UserDefinedIdentifier5 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier6":
                        ((BenchmarkSearchResult)this.Value).UserDefinedIdentifier6 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // throwOnException is forwarded, so the base call uses the caller's choice
                // for that flag.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Only forwards to the base. None of the handled properties is a nested object, so no
            /// per-key builder is needed here.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
