/*
 * Reads and writes a HistoricalSearchRequest as JSON. GetBuilderProvider hands out a builder whose
 * Add receives each parsed property by name, converts it with the context's
 * PrimitiveValueFormatter and stores it on one request instance. Nested values get their own
 * builders: Range comes from the type serializer factory, and DomainCodes elements from a string
 * primitive serializer. SerializeProperties writes the five properties in a fixed order. In a
 * patch it leaves out properties that have not changed, and it leaves out zero or null enums
 * unless the options ask for them. Names not handled here go to the base class.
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



        using ValvaTo.Select.Core.RestApi;


    /// <summary>
    /// HistoricalSearchRequest Serializer
	/// </summary>

    internal class HistoricalSearchRequestJsonSerializer :OdataJsonTypeSerializerBase<HistoricalSearchRequest>
  {
        /// <summary>
        /// HistoricalSearchRequest Object Builder

        /// </summary>

        public class HistoricalSearchRequestObjectBuilder : JsonObjectBuilderBase<HistoricalSearchRequest>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="HistoricalSearchRequestObjectBuilder"/> class.

            /// </summary>

            /// <param name="serializerContext">The serializer context.</param>

            /// <param name="existingObject">The existing object.</param>

            public HistoricalSearchRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)

                : base(serializerContext, typeof(HistoricalSearchRequest), existingObject)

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

                // The request is created when Value is still null at the first Add, so every later
                // Add for the same object fills that same instance instead of starting over.
                this.Value = this.Value ?? new HistoricalSearchRequest();

                // A C# string switch is an exact, case-sensitive match, so "identifier" or
                // "IDENTIFIER" does not hit these cases and ends up in the default branch.
                switch (name)

                {

                    case "Identifier":

                        this.Value.Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);

                        // The same builder is handed back through the ref parameter after a
                        // handled property.
                        oDataObjectBuilder = this;

                        return true;

                    case "IdentifierType":

                        // The target is the nullable IdentifierType?, matching the model property,
                        // while ResultsBy below converts to the non-nullable HistoricalResultsBy.
                        this.Value.IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IdentifierType?>(value);

                        oDataObjectBuilder = this;

                        return true;

                    case "Range":

                        // This is a direct cast with no formatter, so the value must already be a
                        // DateTimeRange built by the provider from GetObjectValueBuilderProvider.
                        // A null value passes and clears Range, and any other type throws
                        // InvalidCastException.
                        this.Value.Range = (DateTimeRange)value;

                        oDataObjectBuilder = this;

                        return true;

                    case "ResultsBy":

                        this.Value.ResultsBy = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<HistoricalResultsBy>(value);

                        oDataObjectBuilder = this;

                        return true;

                    case "DomainCodes":

                        // The current DomainCodes collection is passed in together with the parsed
                        // value, and the result is cast back, so the formatter must return a
                        // DssCollection<string>.
                        this.Value.DomainCodes = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(this.Value.DomainCodes, value);

                        oDataObjectBuilder = this;

                        return true;

                    default:

                        // throwOnException is forwarded, so the base call honours the caller's choice.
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

                // Only the keys whose values are objects or arrays need a nested builder here.
                // Range uses whatever serializer the factory has registered for DateTimeRange
                // under "json". DomainCodes uses a string primitive serializer whose lambda runs
                // each element through ConvertToString. All other keys fall to the base class.
                switch(key)

                {

                    case "Range":

                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(DateTimeRange), "json").GetBuilderProvider(this.SerializerContext, null);

                    case "DomainCodes":

                        return  new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue)).GetBuilderProvider(this.SerializerContext, null);

                    default:

                        return base.GetObjectValueBuilderProvider(key);
                }

            }

	    }



        /// <summary>

        /// Serializese the HistoricalSearchRequest Properties to writer.

        /// </summary>


        /// <param name="value">The value.</param>

        /// <param name="writer">Json Writer</param>

        /// <param name="serializerContext">The serializer context.</param>

	    /// <param name="selection">The selected properties.</param>

	    protected override void SerializeProperties(HistoricalSearchRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)

        {

            // tracked is non-null only when the context is a patch and the value implements
            // IDssChangeTracking. In every other case the null test below is true, so all five
            // properties are written.
            IDssChangeTracking tracked = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (tracked == null || tracked.HasPropertyChanged("Identifier"))
            {
                writer.NamedString(@"Identifier", value.Identifier);
            }
            if (tracked == null || tracked.HasPropertyChanged("IdentifierType"))
            {
                // A set IdentifierType is always written. A null one is written only when
                // SerializeDefaultEnums is on.
                if (value.IdentifierType != null)
                {
                    writer.NamedString(@"IdentifierType", value.IdentifierType.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString(@"IdentifierType", value.IdentifierType.ToString());
                }
            }
            if (tracked == null || tracked.HasPropertyChanged("Range"))
            {
                writer.NamedProperty(@"Range");

                // The serializer is picked by the runtime type of Range, so a subclass is written
                // by its own serializer. When Range is null, the DateTimeRange serializer is used
                // and receives null. The declared type passed is always DateTimeRange.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Range == null ? typeof(DateTimeRange) : value.Range.GetType()), "json").Serialize(serializerContext, value.Range, writer, typeof(DateTimeRange));
            }
            if (tracked == null || tracked.HasPropertyChanged("ResultsBy"))
            {
                // Example: with ResultsBy left at (HistoricalResultsBy)0 and SerializeDefaultEnums
                // off, neither branch writes, so the property does not appear in the JSON at all.
                if (value.ResultsBy != (HistoricalResultsBy)0)
                {
                    writer.NamedString(@"ResultsBy", value.ResultsBy.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString(@"ResultsBy", value.ResultsBy.ToString());
                }
            }
            if (tracked == null || tracked.HasPropertyChanged("DomainCodes"))
            {
                writer.NamedProperty(@"DomainCodes");

                // A null collection is written as JSON null, and an empty one as []. The model
                // starts DomainCodes as a new empty collection, so a request whose DomainCodes was
                // never set writes [].
                if (value.DomainCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();

                    foreach (var __DomainCodes in value.DomainCodes)
                    {
                        writer.String(__DomainCodes);
                    }

                    writer.EndArray();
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
            // Each call returns a new builder bound to existingObject, so two parses never share
            // state through this serializer.
            return new HistoricalSearchRequestObjectBuilder(serializerContext, existingObject);
        }
  }

}
