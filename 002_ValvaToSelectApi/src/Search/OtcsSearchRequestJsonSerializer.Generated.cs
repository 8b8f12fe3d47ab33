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
    /// OtcsSearchRequest Serializer
	/// </summary>

    internal class OtcsSearchRequestJsonSerializer :OdataJsonTypeSerializerBase<OtcsSearchRequest>
  {
        /// <summary>
        /// OtcsSearchRequest Object Builder

        /// </summary>

        public class OtcsSearchRequestObjectBuilder : JsonObjectBuilderBase<OtcsSearchRequest>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="OtcsSearchRequestObjectBuilder"/> class.

            /// </summary>

            /// <param name="serializerContext">The serializer context.</param>

            /// <param name="existingObject">The existing object.</param>

            public OtcsSearchRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)

                : base(serializerContext, typeof(OtcsSearchRequest), existingObject)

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

                // Creates the target object on the first property only, so an existing object
                // passed to the constructor is filled in place rather than replaced.
                this.Value = this.Value ?? new OtcsSearchRequest();

                // Property names are matched exactly and case-sensitively. Any name not listed
                // here goes to the base builder.
                switch (name)

                {

                    case "IdentifierType":

                        // A zero enum value is accepted here, but on output it is written only
                        // when SerializeDefaultEnums is set.
                        this.Value.IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IdentifierType>(value);

                        // Keeps this builder as the receiver, so the next property lands on the
                        // same object.
                        oDataObjectBuilder = this;

                        return true;

                    case "Identifier":

                        this.Value.Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        oDataObjectBuilder = this;

                        return true;

                    case "AssetStatus":

                        this.Value.AssetStatus = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<OtcsStatus>(value);

                        oDataObjectBuilder = this;

                        return true;

                    default:

                        // The throwOnException argument is passed on, so the base call uses the
                        // caller's choice.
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
                // No property of this type needs a nested builder, so every key goes to the base.
                return base.GetObjectValueBuilderProvider(key);
            }

	    }



        /// <summary>

        /// Serializese the OtcsSearchRequest Properties to writer.

        /// </summary>


        /// <param name="value">The value.</param>

        /// <param name="writer">Json Writer</param>

        /// <param name="serializerContext">The serializer context.</param>

	    /// <param name="selection">The selected properties.</param>

	    protected override void SerializeProperties(OtcsSearchRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)

        {

            // Outside a patch, or when the value does not track changes, tracked stays null and
            // every property is written. In a patch only the changed ones are.
            IDssChangeTracking tracked = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (tracked == null || tracked.HasPropertyChanged("IdentifierType"))
            {
                // A zero enum is left out of the output unless SerializeDefaultEnums is set. Both
                // branches write the same text, so the option only decides whether the default
                // appears.
                if (value.IdentifierType != (IdentifierType)0)
                {
                    writer.NamedString(@"IdentifierType", value.IdentifierType.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString(@"IdentifierType", value.IdentifierType.ToString());
                }
            }
            if (tracked == null || tracked.HasPropertyChanged("Identifier"))
            {
                // Strings have no default check and are written whatever their value, unlike the
                // enums around them.
                writer.NamedString(@"Identifier", value.Identifier);
            }
            if (tracked == null || tracked.HasPropertyChanged("AssetStatus"))
            {
                if (value.AssetStatus != (OtcsStatus)0)
                {
                    writer.NamedString(@"AssetStatus", value.AssetStatus.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString(@"AssetStatus", value.AssetStatus.ToString());
                }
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
            // A new builder is made for each call, so builders are not shared between parses.
            return new OtcsSearchRequestObjectBuilder(serializerContext, existingObject);
        }
  }

}
