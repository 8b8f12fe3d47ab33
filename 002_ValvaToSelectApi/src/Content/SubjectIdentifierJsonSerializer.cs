/*
 * Turns SubjectIdentifier objects into JSON payloads and builds them back from parsed name/value
 * pairs. SerializeProperties writes the identifier strings and the IdentifierType enum as named
 * strings; for a patch on a value that implements IDssChangeTracking, only properties reported as
 * changed are written. GetBuilderProvider hands the parser a SubjectIdentifierObjectBuilder, whose
 * Add is called per incoming property and fills one SubjectIdentifier through the context's
 * primitive value formatter. Names Add does not recognise are passed to the base builder.
 */
#pragma warning disable 1591

namespace ValvaTo.Select.Api.Content
{
    using System;
    using System.CodeDom.Compiler;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    #region ComplexTypes
    #endregion ComplexTypes

    #region Serializers

    internal class SubjectIdentifierJsonSerializer : OdataJsonTypeSerializerBase<SubjectIdentifier>
    {
        /// <summary>
        /// Serialize the object of type <see cref="SubjectIdentifier" /> to the payload.
        /// </summary>
        /// <param name="value">Object to serialize.</param>
        /// <param name="writer">The <see cref="IODataWriter" /> used to serialize the object.</param>
        /// <param name="serializerContext">Serializer Context we are currently serializing.</param>
        /// <param name="selection">The selection adapter to take into account while serializing the object.</param>
        protected override void SerializeProperties(SubjectIdentifier value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Change tracking is consulted only when the context is a patch; for any other
            // request, or when the value does not implement IDssChangeTracking, this stays null
            // and every property below is written, with null strings passed to the writer as they
            // are.
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("Identifier"))
            {
                writer.NamedString("Identifier", value.Identifier);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("IdentifierType"))
            {
                // The enum's default member is skipped unless the SerializeDefaultEnums option is
                // on, and this holds in a patch too: if IdentifierType was changed to the default,
                // HasPropertyChanged is true but nothing is written without the option.
                if (value.IdentifierType != default(Content.IdentifierType) || serializerContext.Options.SerializeDefaultEnums)
                {
                    // The enum goes out as its member name from ToString rather than its number;
                    // Add reads it back through ConvertToEnum.
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }

            // The six user-defined identifiers follow the same change-tracked pattern, and the
            // order of these blocks sets the order of the properties in the payload.
            if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier"))
            {
                writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier2"))
            {
                writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier3"))
            {
                writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier4"))
            {
                writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier5"))
            {
                writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier6"))
            {
                writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);
            }
        }

        /// <summary>
        /// Interface implemented for OData builder providers
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // A fresh builder is made for each call, so parsed objects never share builder state;
            // existingObject is handed to the base constructor.
            return new SubjectIdentifierObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Default class to OData build <see cref="SubjectIdentifier" />.
        /// </summary>
        public class SubjectIdentifierObjectBuilder : JsonObjectBuilderBase<SubjectIdentifier>
        {
            /// <summary>
            /// Initializes a new instance of <see cref="SubjectIdentifierObjectBuilder"/> class.
            /// </summary>
            public SubjectIdentifierObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(SubjectIdentifier), existingObject)
            {
            }

            /// <summary>
            /// Add key and object value to the OData builder
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The first Add creates the SubjectIdentifier only when Value is still null, and
                // later calls fill the same instance; if Value holds another type, the cast throws
                // InvalidCastException.
                this.Value = (SubjectIdentifier)this.Value ?? new SubjectIdentifier();

                // Matching is an exact, case-sensitive string comparison, so a name such as
                // "identifier" falls to the default branch.
                switch (name)
                {
                    case "Identifier":
                        ((SubjectIdentifier)this.Value).Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value,
                            null);
                        // Pointing the caller's builder reference back at this builder and
                        // returning true reports that the name was handled here.
                        oDataObjectBuilder = this;
                        return true;
                    // IdentifierType is the one property converted with ConvertToEnum instead of
                    // ConvertToString.
                    case "IdentifierType":
                        ((SubjectIdentifier)this.Value).IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<Content.IdentifierType>(value,
                            null);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier":
                        ((SubjectIdentifier)this.Value).UserDefinedIdentifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value,
                            null);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier2":
                        ((SubjectIdentifier)this.Value).UserDefinedIdentifier2 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value,
                            null);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier3":
                        ((SubjectIdentifier)this.Value).UserDefinedIdentifier3 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value,
                            null);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier4":
                        ((SubjectIdentifier)this.Value).UserDefinedIdentifier4 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value,
                            null);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier5":
                        ((SubjectIdentifier)this.Value).UserDefinedIdentifier5 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value,
                            null);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier6":
                        ((SubjectIdentifier)this.Value).UserDefinedIdentifier6 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value,
                            null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unrecognised names go to the base builder with the caller's
                        // throwOnException flag, and its result is returned unchanged.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// Get builder provider for value object
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // No key gets special handling here; every lookup for a nested value's builder is
                // delegated to the base.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }

    #endregion Serializers
}

#pragma warning restore 1591
