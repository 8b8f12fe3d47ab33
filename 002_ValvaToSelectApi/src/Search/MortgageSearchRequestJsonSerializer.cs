/*
 * Converts MortgageSearchRequest to and from JSON. SerializeProperties writes the properties in a
 * fixed order, and in a patch it writes only those that change tracking reports as changed.
 * CouponRate is passed to whatever serializer the factory returns for it. Reading goes the other
 * way: GetBuilderProvider hands the parser a MortgageSearchRequestObjectBuilder. The parser asks
 * GetObjectValueBuilderProvider for a builder for each nested value and calls Add for each
 * property name, and Add converts the value and sets it on the request under construction.
 */
namespace ValvaTo.Select.Api.Search
{
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Api.Content.FixedIncome.Mortgage;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    /// <summary>
    /// Serializes and deserializes <see cref="MortgageSearchRequest"/> objects as JSON.
    /// </summary>
    internal class MortgageSearchRequestJsonSerializer : OdataJsonTypeSerializerBase<MortgageSearchRequest>
    {
        /// <summary>
        /// The json serializer method to write the properties
        /// </summary>
        protected override void SerializeProperties(MortgageSearchRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // In patch mode the value is viewed as IDssChangeTracking, and the as-cast gives null
            // if it does not implement that interface; outside patch mode it is null on purpose. A
            // null here makes every condition below true, so all properties are written. For
            // example, in a patch where only PoolNumber is reported as changed, only PoolNumber
            // appears in the output.
            var changeTrackedObject = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("AgencyCode"))
            {
                // Strings are written whether or not they are null; how a null string is rendered
                // is left to the writer.
                writer.NamedString("AgencyCode", value.AgencyCode);
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("PoolNumber"))
            {
                writer.NamedString("PoolNumber", value.PoolNumber);
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("PoolTypeCode"))
            {
                writer.NamedString("PoolTypeCode", value.PoolTypeCode);
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("CouponRate"))
            {
                // The property name is written first and the nested serializer then writes its
                // value. The two calls must stay together and in this order, or the JSON name and
                // value will not pair up.
                writer.NamedProperty("CouponRate");
                // Runtime type when set, declared NumericComparison type when null.
                serializerContext.TypeSerializerFactory.GetSerializer((value.CouponRate != null) ? value.CouponRate.GetType() : typeof(NumericComparison), "json").Serialize(
                    serializerContext: serializerContext, 
                    @object: value.CouponRate,
                    writer: writer,
                    referenceType: typeof(NumericComparison), 
                    selection: selection);
            }

            // The nullable enums are written by name when they hold a value and left out when
            // they do not.
            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("AmortizationType"))
            {
                if (value.AmortizationType.HasValue)
                {
                    // Enum ToString gives the member name, so the JSON carries the name rather
                    // than the underlying number.
                    writer.NamedString("AmortizationType", value.AmortizationType.Value.ToString());
                }
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("AssetStatuses"))
            {
                // Unlike the nullable enums, this name is always written, with JSON null when the
                // collection itself is null.
                writer.NamedProperty("AssetStatuses");
                if (value.AssetStatuses == null)
                {
                    writer.Null();
                }
                else
                {
                    // An empty collection gives an empty array. Two statuses give an array of
                    // their two member names, in enumeration order.
                    writer.BeginArray();
                    foreach (MortgageStatus element in value.AssetStatuses)
                    {
                        writer.String(element.ToString());
                    }

                    writer.EndArray();
                }
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("SecurityGroup"))
            {
                // Same rule as AmortizationType: the name is written only when the value is set.
                if (value.SecurityGroup.HasValue)
                {
                    writer.NamedString("SecurityGroup", value.SecurityGroup.Value.ToString());
                }
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("SettleMonth"))
            {
                if (value.SettleMonth.HasValue)
                {
                    // Month is written by member name like the other enums.
                    writer.NamedString("SettleMonth", value.SettleMonth.Value.ToString());
                }
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("IdentifierType"))
            {
                // An enum left at its default value is omitted unless SerializeDefaultEnums is set.
                if (value.IdentifierType != default(ValvaTo.Select.Api.Content.IdentifierType) || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("Identifier"))
            {
                // Written unconditionally when selected, like the other string properties.
                writer.NamedString("Identifier", value.Identifier);
            }

            if (changeTrackedObject == null || changeTrackedObject.HasPropertyChanged("PreferredIdentifierType"))
            {
                // Same default-value rule as IdentifierType: a value equal to
                // default(IdentifierType) is dropped unless the options ask for defaults.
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
            // When existingObject is given, the parsed values are set on it. When it is null, the
            // builder creates a new request on the first Add.
            return new MortgageSearchRequestObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// A builder for building objects of type MortgageSearchRequest from OData events
        /// </summary>
        public class MortgageSearchRequestObjectBuilder : JsonObjectBuilderBase<MortgageSearchRequest>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="MortgageSearchRequestObjectBuilder"/> class.
            /// </summary>
            /// <param name="serializerContext">The ODataTypeSerializer context being used for serialization/deserialization</param>
            /// <param name="existingObject">An optional existing object that the values will be set on; null if a new object needs to be created.</param>
            public MortgageSearchRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(MortgageSearchRequest), existingObject)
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
                // Creates the request lazily on the first property. If an existing object was
                // supplied, it is reused, and any property that is absent from the JSON keeps its
                // current value.
                this.Value = this.Value ?? new MortgageSearchRequest();

                switch (name)
                {
                    // Each case assigns through the property setter, so OnPropertyChanged runs for
                    // that name. It points the ref builder back at this builder so the parser
                    // keeps adding to the same object, and it returns true to report the name as
                    // handled.
                    case "AgencyCode":
                        ((MortgageSearchRequest)this.Value).AgencyCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "PoolNumber":
                        ((MortgageSearchRequest)this.Value).PoolNumber = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "PoolTypeCode":
                        ((MortgageSearchRequest)this.Value).PoolTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;

                    // A plain cast: the value must already be a NumericComparison, built by the
                    // nested builder from GetObjectValueBuilderProvider, or be null.
                    case "CouponRate":
                        ((MortgageSearchRequest)this.Value).CouponRate = (NumericComparison)value;
                        oDataObjectBuilder = this;
                        return true;

                    // The conversion targets the nullable enum type, so it can yield no value as
                    // well as a member.
                    case "AmortizationType":
                        ((MortgageSearchRequest)this.Value).AmortizationType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<MortgageAmortizationType?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    // The formatter is given the current collection along with the parsed value,
                    // and its result is cast back to DssCollection<MortgageStatus> before
                    // assignment.
                    case "AssetStatuses":
                        ((MortgageSearchRequest)this.Value).AssetStatuses = (ValvaTo.Select.Core.RestApi.DssCollection<MortgageStatus>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<MortgageStatus>(((MortgageSearchRequest)this.Value).AssetStatuses, value);
                        oDataObjectBuilder = this;
                        return true;

                    case "SecurityGroup":
                        ((MortgageSearchRequest)this.Value).SecurityGroup = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<MortgageSecurityGroup?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "SettleMonth":
                        ((MortgageSearchRequest)this.Value).SettleMonth = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<Month?>(value);
                        oDataObjectBuilder = this;
                        return true;

                    // Non-nullable target: the conversion must produce an IdentifierType member.
                    case "IdentifierType":
                        ((MortgageSearchRequest)this.Value).IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "Identifier":
                        ((MortgageSearchRequest)this.Value).Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;

                    case "PreferredIdentifierType":
                        ((MortgageSearchRequest)this.Value).PreferredIdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Any name not listed above goes to the base builder, and throwOnException is
                // passed on so the base decides whether an unknown name throws.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Gets the builder provider for a nested object value
            /// </summary>
            /// <returns>The provider</returns>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Only CouponRate (an object) and AssetStatuses (an array) carry nested JSON
                // values, so only they get their own builders here.
                switch (key)
                {
                    case "CouponRate":
                        // Asks for the serializer registered for the declared NumericComparison
                        // type with no existing object, so a fresh comparison is built. Add then
                        // receives it under the CouponRate case.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(NumericComparison), "json").GetBuilderProvider(
                            existingObject: null,
                            serializerContext: this.SerializerContext);
                    case "AssetStatuses":
                        // Builds each array element as a primitive, converting the parsed value to
                        // a MortgageStatus member through the formatter's enum conversion.
                        return new ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<MortgageStatus>(
                            (formatter, parsedValue) => formatter.ConvertToEnum<MortgageStatus>(parsedValue)).GetBuilderProvider(
                            existingObject: null, 
                            serializerContext: this.SerializerContext);
                }

                // Keys without a nested builder of their own are left to the base class.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
