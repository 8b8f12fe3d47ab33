using System;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Content.FixedIncome.UsMunicipal;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

namespace ValvaTo.Select.Api.Search
{
    /// <summary> 
    /// There are no comments for UsMunicipalSearch.UsMunicipalSearchRequest in the schema.
    /// </summary>
    internal class UsMunicipalSearchRequestJsonSerializer : OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Search.UsMunicipalSearchRequest>
    {
        /// <summary>
        /// Serializes the properties of struct or class <see cref="UsMunicipalSearchRequest"/>
        /// </summary>
        /// <param name="value">The instance to serialize.</param>
        /// <param name="writer">The writer to use for serialization.</param>
        /// <param name="serializerContext">Serializer context describing the environment for the serialization.</param>
        /// <param name="selection">The instance for the current type that describes
        /// the selection of properties to serialize.</param>  
        protected override void SerializeProperties(global::ValvaTo.Select.Api.Search.UsMunicipalSearchRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // In a patch only properties the instance reports as changed are written; when the
            // context is not a patch, or the value does not implement IDssChangeTracking, every
            // property is written.
            var changeTracking = (serializerContext.IsPatch) ? value as IDssChangeTracking : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("AssetStatuses"))
            {
                // The property name is written before the null check, so a null collection goes
                // out as an explicit JSON null rather than being omitted.
                writer.NamedProperty("AssetStatuses");

                if (value.AssetStatuses == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray(); 
                    foreach (var item in value.AssetStatuses)
                    {
                        // Statuses are sent by enum name, not by numeric value; the reader
                        // converts them back with ConvertToEnum.
                        writer.String(item.ToString()); 
                    } 
                    writer.EndArray();    
                }
            }
            
            if (changeTracking == null || changeTracking.HasPropertyChanged("CouponRate"))
            {
                writer.NamedProperty("CouponRate");

                // The serializer is picked from the runtime type so a subclass of
                // NumericComparison is written with its own properties; a null value falls back to
                // the declared type's serializer.
                serializerContext.TypeSerializerFactory
                    .GetSerializer(value.CouponRate != null ? value.CouponRate.GetType() : typeof(NumericComparison), "json")
                    .Serialize(serializerContext, value.CouponRate, writer, typeof (NumericComparison), null, false);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Callable"))
            {
                // Booleans are always written when selected, including false, since there is no
                // default-skipping rule for them.
                writer.NamedBoolean("Callable", value.Callable);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Putable"))
            {
                writer.NamedBoolean("Putable", value.Putable);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Sinkable"))
            {
                writer.NamedBoolean("Sinkable", value.Sinkable);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("IssuerDescription"))
            {
                writer.NamedString("IssuerDescription", value.IssuerDescription);
            }
            
            if (changeTracking == null || changeTracking.HasPropertyChanged("MaturityDate"))
            {
                writer.NamedProperty("MaturityDate");

                // As with CouponRate, the runtime type chooses the serializer, and a null
                // MaturityDate uses the DateComparison serializer.
                serializerContext.TypeSerializerFactory
                    .GetSerializer(value.MaturityDate != null ? value.MaturityDate.GetType() : typeof(DateComparison), "json")
                    .Serialize(serializerContext, value.MaturityDate, writer, typeof (DateComparison), null, false);
            }
            
            if (changeTracking == null || changeTracking.HasPropertyChanged("MoodyRatingsCodes"))
            {
                // A null list is written as JSON null and an empty list as an empty array, so the
                // two stay distinct on the server.
                writer.NamedProperty("MoodyRatingsCodes");

                if (value.MoodyRatingsCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray(); 
                    foreach (var item in value.MoodyRatingsCodes)
                    {
                        writer.String(item); 
                    } 
                    writer.EndArray();    
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("StandardPoorsRatingsCodes"))
            {
                writer.NamedProperty("StandardPoorsRatingsCodes");

                if (value.StandardPoorsRatingsCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray(); 
                    foreach (var item in value.StandardPoorsRatingsCodes)
                    {
                        writer.String(item); 
                    } 
                    writer.EndArray();    
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("StateCode"))
            {
                writer.NamedString("StateCode", value.StateCode);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("IdentifierType"))
            {
                // The default IdentifierType value is left out entirely unless the options ask for
                // default enums, so the server sees no property rather than an explicit default;
                // in a patch this means a change back to the default is not sent.
                if (value.IdentifierType == global::ValvaTo.Select.Api.Content.IdentifierType.NONE && !serializerContext.Options.SerializeDefaultEnums)
                {
                    // Do not serialize values equal to '0' for enums.
                }
                else
                {
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Identifier"))
            {
                writer.NamedString("Identifier", value.Identifier);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("PreferredIdentifierType"))
            {
                // Same rule as IdentifierType: a changed PreferredIdentifierType equal to the
                // default is omitted unless SerializeDefaultEnums is set.
                if (value.PreferredIdentifierType == global::ValvaTo.Select.Api.Content.IdentifierType.NONE && !serializerContext.Options.SerializeDefaultEnums)
                {
                    // Do not serialize values equal to '0' for enums.
                }
                else
                {
                    writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
                }
            }
        }

        /// <summary>
        /// Creates a new <see cref="IODataObjectBuilder"/> instance 
        /// to track values needed to construct an object instance for <see cref="UsMunicipalSearchRequest"/>.
        /// </summary>
        /// <param name="serializerContext">The serializer context with an object instance to deserialize.</param>
        /// <param name="existingObject">The instance to merge the deserialized instance into. Null if one should be created.</param>
        /// <returns>
        /// <see cref="IODataObjectBuilder"/> instance to track values needed to construct an object instance 
        /// for <see cref="UsMunicipalSearchRequest"/>.
        /// </returns>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call returns a new builder; when existingObject is given, the read values are
            // merged into that instance instead of a new one.
            return new UsMunicipalSearchRequestObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// A build for <see cref="UsMunicipalSearchRequest"/>. Tracks values that are needed
        /// to construct an instance of <see cref="UsMunicipalSearchRequest"/>.
        /// </summary>
        public class UsMunicipalSearchRequestObjectBuilder : JsonObjectBuilderBase<global::ValvaTo.Select.Api.Search.UsMunicipalSearchRequest>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="UsMunicipalSearchRequestObjectBuilder"/> class.
            /// </summary>
            /// <param name="serializerContext">The serializer context with an object instance to deserialize.</param>
            /// <param name="existingObject">The instance to merge the deserialized instance into. Null if one should be created.</param>
            public UsMunicipalSearchRequestObjectBuilder(
                ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof (global::ValvaTo.Select.Api.Search.UsMunicipalSearchRequest), existingObject)
            {
            }

            /// <summary>
            /// Adds the property with the given name and value to this object.
            /// </summary>
            /// <param name="name">Name of property to add a value for.</param>
            /// <param name="value">Value for the property.</param>
            /// <param name="oDataObjectBuilder">Out parameter to populate with the new <see cref="IODataObjectBuilder"/> 
            /// to work with for the instance being built.</param>
            /// <param name="throwOnException">True to indiciate if an exception should be thrown if the property was not added.</param>
            /// <returns>True if the property was added / accepted or false if it was an extended property.</returns>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The request instance is created lazily on the first property read, so a JSON
                // object with no properties still leaves Value null.
                var structuralProperty = this.Value ?? (this.Value = new UsMunicipalSearchRequest());
                switch (name)
                {
                    case "AssetStatuses": // Collection(System.Enum) - ValvaTo.Select.Api.Content.FixedIncome.UsMunicipal.UsMunicipalStatus { }
                        // The existing collection is passed in so the converter can fill or
                        // replace it; the cast assumes the converter returns a DssCollection.
                        structuralProperty.AssetStatuses = (DssCollection<UsMunicipalStatus>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<UsMunicipalStatus>(structuralProperty.AssetStatuses, value);
                        oDataObjectBuilder = this;
                        return true;

                    case "CouponRate":
                        // CouponRate arrives already built by the builder from
                        // GetObjectValueBuilderProvider, so it only needs a cast here.
                        structuralProperty.CouponRate = (NumericComparison)value;
                        oDataObjectBuilder = this;
                        return true;

                    case "Callable":
                        structuralProperty.Callable = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "Putable":
                        structuralProperty.Putable = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "Sinkable":
                        structuralProperty.Sinkable = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IssuerDescription":
                        structuralProperty.IssuerDescription = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    
                    case "MaturityDate":
                        // MaturityDate is likewise built by the DateComparison serializer's
                        // builder and only cast here.
                        structuralProperty.MaturityDate = (DateComparison)value;
                        oDataObjectBuilder = this;
                        return true;

                    case "MoodyRatingsCodes": // Collection(System.String) - string { ValvaTo.Select.Api.Types.LengthRestrictionAttribute }
                        structuralProperty.MoodyRatingsCodes = (DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(structuralProperty.MoodyRatingsCodes, value);
                        oDataObjectBuilder = this;
                        return true;

                    case "StandardPoorsRatingsCodes": // Collection(System.String) - string { ValvaTo.Select.Api.Types.LengthRestrictionAttribute }
                        structuralProperty.StandardPoorsRatingsCodes = (DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(structuralProperty.StandardPoorsRatingsCodes, value);
                        oDataObjectBuilder = this;
                        return true;

                    case "StateCode":
                        structuralProperty.StateCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "IdentifierType": // ValvaTo.Select.Api.Content.IdentifierType
                        // Enums are read from their names, matching the ToString form used when
                        // writing.
                        structuralProperty.IdentifierType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "Identifier":
                        structuralProperty.Identifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "PreferredIdentifierType": // ValvaTo.Select.Api.Content.IdentifierType
                        structuralProperty.PreferredIdentifierType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Names not listed above go to the base class, which decides whether they are kept
                // as extended properties or rejected.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Determines if the specified property is a named value and gets the IODataBuilderProvider for it.
            /// </summary>
            /// <param name="key">Name of the property.</param>
            /// <returns>The builder provider for the named property, null if n/a.</returns>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Nested objects and collections need their own builder; this tells the parser
                // which one to use for each key before the value is read.
                switch (key)
                {
                    case "CouponRate":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(NumericComparison), "json").GetBuilderProvider(SerializerContext, null);
                    
                    case "MaturityDate":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(DateComparison), "json").GetBuilderProvider(SerializerContext, null);

                    case "AssetStatuses": // Collection(System.Enum) - ValvaTo.Select.Api.Content.FixedIncome.UsMunicipal.UsMunicipalStatus { }
                        // Collection items are parsed one at a time as primitives, each converted
                        // to a UsMunicipalStatus by name.
                        return new JsonPrimitiveSerializer<global::ValvaTo.Select.Api.Content.FixedIncome.UsMunicipal.UsMunicipalStatus>(
                            (formatter, parsedValue) => formatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.FixedIncome.UsMunicipal.UsMunicipalStatus>(parsedValue)).GetBuilderProvider(SerializerContext, null);

                    case "MoodyRatingsCodes": // Collection(System.String) - string { ValvaTo.Select.Api.Types.LengthRestrictionAttribute }
                        return new JsonPrimitiveSerializer<global::System.String>(
                            (formatter, parsedValue) => formatter.ConvertToString(parsedValue)).GetBuilderProvider(SerializerContext, null);

                    case "StandardPoorsRatingsCodes": // Collection(System.String) - string { ValvaTo.Select.Api.Types.LengthRestrictionAttribute }
                        return new JsonPrimitiveSerializer<global::System.String>(
                            (formatter, parsedValue) => formatter.ConvertToString(parsedValue)).GetBuilderProvider(SerializerContext, null);
                }

                // Every other key falls back to the base lookup.
                return base.GetObjectValueBuilderProvider(key);
            }
        }

    }
}
