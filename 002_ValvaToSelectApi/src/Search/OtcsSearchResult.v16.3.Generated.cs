/*
 * Reads and writes an OtcsSearchResult as JSON, covering its 19 properties. The builder from
 * GetBuilderProvider takes each parsed property by name in Add and converts it through the
 * context's PrimitiveValueFormatter. Strings, three enums (InstrumentType, Status, IdentifierType)
 * and one DateTimeOffset are set on a single result instance. None of the properties is an object
 * or an array, so GetObjectValueBuilderProvider adds nothing to the base class.
 * SerializeProperties writes the same 19 properties in the same order as Add lists them. In a
 * patch it skips unchanged properties, and it omits zero-valued enums unless the options request
 * them.
 */
namespace ValvaTo.Select.Api.Search
{
    using System;


    using System.Diagnostics.CodeAnalysis;






    using ValvaTo.Select.Api.Content;


    using ValvaTo.Select.Core.RestApi.Domain;

    using ValvaTo.Select.Core.RestApi.SelectExpand;

    using ValvaTo.Select.Core.RestApi.Serializers;

    using ValvaTo.Select.Core.RestApi.Serializers.Json;

	using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;

    	using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    /// <summary>
    /// OtcsSearchResult Serializer
	/// </summary>

    internal class OtcsSearchResultJsonSerializer :OdataJsonTypeSerializerBase<OtcsSearchResult>
  {
        /// <summary>
        /// OtcsSearchResult Object Builder

        /// </summary>

        public class OtcsSearchResultObjectBuilder : JsonObjectBuilderBase<OtcsSearchResult>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="OtcsSearchResultObjectBuilder"/> class.

            /// </summary>

            /// <param name="serializerContext">The serializer context.</param>

            /// <param name="existingObject">The existing object.</param>

            public OtcsSearchResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)

                : base(serializerContext, typeof(OtcsSearchResult), existingObject)

            {

            }

            /// <summary>
	        /// Adds the specified name.
	        /// </summary>
	        /// <param name="name">The name.</param>

	        /// <param name="value">The value.</param>

	        /// <param name="oDataObjectBuilder">Odata Object Builder</param>
	        /// <param name="throwOnException">if set to <c>true</c> [throw on exception].</param>
	        /// <returns>true if the value was succesfully added</returns>

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)

            {

                // The result is created only when Value is still null at the first Add, so each
                // later property of the same JSON object lands on that same instance.
                this.Value = this.Value ?? new OtcsSearchResult();

                // The matching is exact and case-sensitive, and each case assigns one property and
                // returns true. Any name not listed, including a difference only in letter case,
                // goes to base.Add.
                switch (name)

                {

                    // Returning this through the ref parameter keeps the same builder in place
                    // after a handled property.
                    case "Key":

                        this.Value.Key = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;

                        return true;

                    case "Description":

                        this.Value.Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;

                        return true;

                    // InstrumentType is a non-nullable enum, so the conversion always has to
                    // produce an InstrumentType value.
                    case "InstrumentType":

                        this.Value.InstrumentType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<InstrumentType>(value);

                        oDataObjectBuilder = this;

                        return true;

                    // The JSON name "Status" maps to a ValidityStatus enum, which is the same kind
                    // of conversion as InstrumentType above.
                    case "Status":

                        this.Value.Status = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValidityStatus>(value);

                        oDataObjectBuilder = this;

                        return true;

                    case "Source":

                        this.Value.Source = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;

                        return true;

                    // Identifier is a plain string, while IdentifierType below is the non-nullable
                    // IdentifierType enum.
                    case "Identifier":

                        this.Value.Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;

                        return true;

                    case "IdentifierType":

                        this.Value.IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IdentifierType>(value);

                        oDataObjectBuilder = this;

                        return true;

                    // The six UserDefinedIdentifier slots are handled identically. Each is an
                    // independent string, and setting one does not touch the others.
                    case "UserDefinedIdentifier":

                        this.Value.UserDefinedIdentifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;

                        return true;

                    case "UserDefinedIdentifier2":

                        this.Value.UserDefinedIdentifier2 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;

                        return true;

                    case "UserDefinedIdentifier3":

                        this.Value.UserDefinedIdentifier3 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;

                        return true;

                    case "UserDefinedIdentifier4":

                        this.Value.UserDefinedIdentifier4 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;

                        return true;

                    case "UserDefinedIdentifier5":

                        this.Value.UserDefinedIdentifier5 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;

                        return true;

                    case "UserDefinedIdentifier6":

                        this.Value.UserDefinedIdentifier6 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;

                        return true;

                    case "AssetClassCode":

                        this.Value.AssetClassCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;

                        return true;

                    case "AssetClassDescription":

                        this.Value.AssetClassDescription = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;

                        return true;

                    case "SubAssetClassCode":

                        this.Value.SubAssetClassCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;

                        return true;

                    case "SubAssetClassDescription":

                        this.Value.SubAssetClassDescription = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;

                        return true;

                    // ExpirationDate is the only non-string, non-enum property. It goes through
                    // ConvertToDateTimeOffset into the non-nullable DateTimeOffset on the model.
                    case "ExpirationDate":

                        this.Value.ExpirationDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);

                        oDataObjectBuilder = this;

                        return true;

                    case "CfiCode":

                        this.Value.CfiCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;

                        return true;

                    // Names not handled above are passed on with the caller's throwOnException, so
                    // whether an unknown name throws is decided by base.Add.
                    default:

                        // throwOnException is forwarded to the base call.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }

	        }



	        /// <summary>
	        /// Gets the Object Value Builder Provider based on key value
	        /// </summary>
	        /// <param name="key">The key.</param>
	        /// <returns>The builder provider</returns>

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)

            {
                // No key needs a nested builder of its own here, so every key is passed to the
                // base class.
                return base.GetObjectValueBuilderProvider(key);
            }

	    }



        /// <summary>

        /// Serializese the OtcsSearchResult Properties to writer.

        /// </summary>


        /// <param name="value">The value.</param>

        /// <param name="writer">Json Writer</param>

        /// <param name="serializerContext">The serializer context.</param>

	    /// <param name="selection">The selected properties.</param>

	    protected override void SerializeProperties(OtcsSearchResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)

        {

            // tracked is set only for a patch whose value implements IDssChangeTracking. In every
            // other case each property block below runs.
            IDssChangeTracking tracked = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            // String properties are written unconditionally once they pass the change check, with
            // no null test. What a null produces is therefore up to NamedString.
            if (tracked == null || tracked.HasPropertyChanged("Key"))
            {
                writer.NamedString(@"Key", value.Key);
            }
            if (tracked == null || tracked.HasPropertyChanged("Description"))
            {
                writer.NamedString(@"Description", value.Description);
            }
            // Example: with InstrumentType equal to (InstrumentType)0 and SerializeDefaultEnums
            // off, neither branch writes, so InstrumentType is missing from the output. With the
            // option on, the same value is written by name.
            if (tracked == null || tracked.HasPropertyChanged("InstrumentType"))
            {
                if (value.InstrumentType != (InstrumentType)0)
                {
                    writer.NamedString(@"InstrumentType", value.InstrumentType.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString(@"InstrumentType", value.InstrumentType.ToString());
                }
            }
            // Status follows the same rule as InstrumentType. A nonzero value is always written,
            // and a zero value only when the option is on.
            if (tracked == null || tracked.HasPropertyChanged("Status"))
            {
                if (value.Status != (ValidityStatus)0)
                {
                    writer.NamedString(@"Status", value.Status.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString(@"Status", value.Status.ToString());
                }
            }
            if (tracked == null || tracked.HasPropertyChanged("Source"))
            {
                writer.NamedString(@"Source", value.Source);
            }
            if (tracked == null || tracked.HasPropertyChanged("Identifier"))
            {
                writer.NamedString(@"Identifier", value.Identifier);
            }
            // IdentifierType uses the same zero-value rule as the other two enums.
            if (tracked == null || tracked.HasPropertyChanged("IdentifierType"))
            {
                if (value.IdentifierType != (IdentifierType)0)
                {
                    writer.NamedString(@"IdentifierType", value.IdentifierType.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString(@"IdentifierType", value.IdentifierType.ToString());
                }
            }
            // Each UserDefinedIdentifier block checks its own property name, so in a patch only
            // the slots that changed are written.
            if (tracked == null || tracked.HasPropertyChanged("UserDefinedIdentifier"))
            {
                writer.NamedString(@"UserDefinedIdentifier", value.UserDefinedIdentifier);
            }
            if (tracked == null || tracked.HasPropertyChanged("UserDefinedIdentifier2"))
            {
                writer.NamedString(@"UserDefinedIdentifier2", value.UserDefinedIdentifier2);
            }
            if (tracked == null || tracked.HasPropertyChanged("UserDefinedIdentifier3"))
            {
                writer.NamedString(@"UserDefinedIdentifier3", value.UserDefinedIdentifier3);
            }
            if (tracked == null || tracked.HasPropertyChanged("UserDefinedIdentifier4"))
            {
                writer.NamedString(@"UserDefinedIdentifier4", value.UserDefinedIdentifier4);
            }
            if (tracked == null || tracked.HasPropertyChanged("UserDefinedIdentifier5"))
            {
                writer.NamedString(@"UserDefinedIdentifier5", value.UserDefinedIdentifier5);
            }
            if (tracked == null || tracked.HasPropertyChanged("UserDefinedIdentifier6"))
            {
                writer.NamedString(@"UserDefinedIdentifier6", value.UserDefinedIdentifier6);
            }
            if (tracked == null || tracked.HasPropertyChanged("AssetClassCode"))
            {
                writer.NamedString(@"AssetClassCode", value.AssetClassCode);
            }
            if (tracked == null || tracked.HasPropertyChanged("AssetClassDescription"))
            {
                writer.NamedString(@"AssetClassDescription", value.AssetClassDescription);
            }
            if (tracked == null || tracked.HasPropertyChanged("SubAssetClassCode"))
            {
                writer.NamedString(@"SubAssetClassCode", value.SubAssetClassCode);
            }
            if (tracked == null || tracked.HasPropertyChanged("SubAssetClassDescription"))
            {
                writer.NamedString(@"SubAssetClassDescription", value.SubAssetClassDescription);
            }
            // ExpirationDate has no default-value check. Once it passes the change test it is
            // written every time, even when it still holds the default DateTimeOffset.
            if (tracked == null || tracked.HasPropertyChanged("ExpirationDate"))
            {
                writer.NamedDateTimeOffset(@"ExpirationDate", value.ExpirationDate);
            }
            if (tracked == null || tracked.HasPropertyChanged("CfiCode"))
            {
                writer.NamedString(@"CfiCode", value.CfiCode);
            }

        }



        /// <summary>
        /// Create the object builder and gets the builder provider based on the serializerContext and existingObject
        /// </summary>
        /// <param name="serializerContext">The serializer context.</param>

        /// <param name="existingObject">The existing object.</param>

        /// <returns>The new existing object.</returns>

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)

        {
            // Each call builds a new builder bound to the given existingObject, and the builder
            // keeps its state only in its own Value.
            return new OtcsSearchResultObjectBuilder(serializerContext, existingObject);
        }
  }

}
