/*
 * Converts a HistoricalCriteriaSearchRequest to OData JSON and back. When writing,
 * SerializeProperties emits every property in a fixed order. In a patch context, change tracking
 * limits the output to changed properties. When reading, GetBuilderProvider returns a nested
 * builder: GetObjectValueBuilderProvider supplies sub-builders for collection elements and range
 * objects, and Add assigns each named, already-built value to a request that is created on the
 * first Add. Any name or key not listed here is passed to the base classes.
 */
namespace ValvaTo.Select.Api.Search
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    /// <summary>
    /// Supplies the property-level writer and the reading builder for
    /// HistoricalCriteriaSearchRequest on top of OdataJsonTypeSerializerBase.
    /// </summary>
    internal class HistoricalCriteriaSearchRequestJsonSerializer : OdataJsonTypeSerializerBase<HistoricalCriteriaSearchRequest>
    {
        /// <summary>
        /// Writes the properties in a fixed order: the two patterns, the ten string collections,
        /// the five ranges, then ResultsBy. Each property has the same guard, so its value is
        /// written only when no tracking applies or tracking reports that property as changed.
        /// </summary>
        protected override void SerializeProperties(
            HistoricalCriteriaSearchRequest value,
            IODataWriter writer,
            ITypeSerializerContext serializerContext,
            ISelectExpandAdapter selection)
        {
            // tracking is null when the context is not a patch, or when the value does not
            // implement IDssChangeTracking, and then every property is written. In a patch where
            // only RicPattern changed, the output holds RicPattern alone, because every other
            // property, ResultsBy included, fails its guard.
            var tracking = serializerContext.IsPatch ?
                value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking
                : null;

			if (tracking == null || tracking.HasPropertyChanged("RicPattern"))
			{
				// Strings go straight to NamedString with no conversion; the writer decides how a
				// null pattern appears.
				writer.NamedString("RicPattern", value.RicPattern);
			}
			if (tracking == null || tracking.HasPropertyChanged("DescriptionPattern"))
			{
				writer.NamedString("DescriptionPattern", value.DescriptionPattern);
			}
			if (tracking == null || tracking.HasPropertyChanged("BondTypeCodes"))
			{
				// The property name is written before the null check, so a null collection still
				// appears as "BondTypeCodes": null rather than being dropped. An empty collection
				// gives [], and {"A","B"} gives ["A","B"] in enumeration order.
				writer.NamedProperty("BondTypeCodes");
				if (value.BondTypeCodes == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var item in value.BondTypeCodes)
					{
						writer.String(item);
					}
					writer.EndArray();
				}
			}
			if (tracking == null || tracking.HasPropertyChanged("ContributorIds"))
			{
				// Same pattern as BondTypeCodes: null becomes JSON null, otherwise each string is
				// written as an array element.
				writer.NamedProperty("ContributorIds");
				if (value.ContributorIds == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var item in value.ContributorIds)
					{
						writer.String(item);
					}
					writer.EndArray();
				}
			}
			if (tracking == null || tracking.HasPropertyChanged("CountryCodes"))
			{
				writer.NamedProperty("CountryCodes");
				if (value.CountryCodes == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var item in value.CountryCodes)
					{
						writer.String(item);
					}
					writer.EndArray();
				}
			}
			if (tracking == null || tracking.HasPropertyChanged("CurrencyCodes"))
			{
				writer.NamedProperty("CurrencyCodes");
				if (value.CurrencyCodes == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var item in value.CurrencyCodes)
					{
						writer.String(item);
					}
					writer.EndArray();
				}
			}
			if (tracking == null || tracking.HasPropertyChanged("DomainCodes"))
			{
				writer.NamedProperty("DomainCodes");
				if (value.DomainCodes == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var item in value.DomainCodes)
					{
						writer.String(item);
					}
					writer.EndArray();
				}
			}
			if (tracking == null || tracking.HasPropertyChanged("ExchangeCodes"))
			{
				writer.NamedProperty("ExchangeCodes");
				if (value.ExchangeCodes == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var item in value.ExchangeCodes)
					{
						writer.String(item);
					}
					writer.EndArray();
				}
			}
			if (tracking == null || tracking.HasPropertyChanged("FutureMonthCodes"))
			{
				writer.NamedProperty("FutureMonthCodes");
				if (value.FutureMonthCodes == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var item in value.FutureMonthCodes)
					{
						writer.String(item);
					}
					writer.EndArray();
				}
			}
			if (tracking == null || tracking.HasPropertyChanged("InstrumentTypeCodes"))
			{
				writer.NamedProperty("InstrumentTypeCodes");
				if (value.InstrumentTypeCodes == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var item in value.InstrumentTypeCodes)
					{
						writer.String(item);
					}
					writer.EndArray();
				}
			}
			if (tracking == null || tracking.HasPropertyChanged("OptionMonthCodes"))
			{
				writer.NamedProperty("OptionMonthCodes");
				if (value.OptionMonthCodes == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var item in value.OptionMonthCodes)
					{
						writer.String(item);
					}
					writer.EndArray();
				}
			}
			if (tracking == null || tracking.HasPropertyChanged("OptionTypeCodes"))
			{
				writer.NamedProperty("OptionTypeCodes");
				if (value.OptionTypeCodes == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (var item in value.OptionTypeCodes)
					{
						writer.String(item);
					}
					writer.EndArray();
				}
			}
			if (tracking == null || tracking.HasPropertyChanged("CouponRate"))
			{
				// The serializer is chosen from the runtime type, so a subclass of
				// DecimalValueRange gets its own serializer. When CouponRate is null, the declared
				// type chooses the serializer and null is passed to it to write. DecimalValueRange
				// is also passed as the declared type.
				writer.NamedProperty("CouponRate");
				(serializerContext.TypeSerializerFactory.GetSerializer((value.CouponRate == null) ? typeof(DecimalValueRange) : value.CouponRate.GetType(), "json", false)).Serialize(serializerContext, value.CouponRate, writer, typeof(DecimalValueRange), null, false);
			}
			if (tracking == null || tracking.HasPropertyChanged("StrikePrice"))
			{
				// Same dispatch as CouponRate: the runtime type chooses the serializer, with the
				// declared DecimalValueRange as a fallback for null.
				writer.NamedProperty("StrikePrice");
				(serializerContext.TypeSerializerFactory.GetSerializer((value.StrikePrice == null) ? typeof(DecimalValueRange) : value.StrikePrice.GetType(), "json", false)).Serialize(serializerContext, value.StrikePrice, writer, typeof(DecimalValueRange), null, false);
			}
			if (tracking == null || tracking.HasPropertyChanged("ExpiryDate"))
			{
				// Date ranges follow the CouponRate pattern, using DateTimeRange as the declared
				// type and as the type used for a null value.
				writer.NamedProperty("ExpiryDate");
				(serializerContext.TypeSerializerFactory.GetSerializer((value.ExpiryDate == null) ? typeof(DateTimeRange) : value.ExpiryDate.GetType(), "json", false)).Serialize(serializerContext, value.ExpiryDate, writer, typeof(DateTimeRange), null, false);
			}
			if (tracking == null || tracking.HasPropertyChanged("MaturityDate"))
			{
				writer.NamedProperty("MaturityDate");
				(serializerContext.TypeSerializerFactory.GetSerializer((value.MaturityDate == null) ? typeof(DateTimeRange) : value.MaturityDate.GetType(), "json", false)).Serialize(serializerContext, value.MaturityDate, writer, typeof(DateTimeRange), null, false);
			}
			// Range is written like the other date ranges, and it is the last property written
			// before ResultsBy.
			if (tracking == null || tracking.HasPropertyChanged("Range"))
			{
				writer.NamedProperty("Range");
				(serializerContext.TypeSerializerFactory.GetSerializer((value.Range == null) ? typeof(DateTimeRange) : value.Range.GetType(), "json", false)).Serialize(serializerContext, value.Range, writer, typeof(DateTimeRange), null, false);
			}
			if (tracking == null || tracking.HasPropertyChanged("ResultsBy"))
			{
				// The default Ric is left out unless the options ask for default enums, so a
				// reader has to treat a missing ResultsBy as Ric.
				if (value.ResultsBy != default(HistoricalResultsBy) || serializerContext.Options.SerializeDefaultEnums)
				{
					// The enum is written as its member name from ToString, not as a number. A
					// value with no named member would come out as its number in text form.
					writer.NamedString("ResultsBy", value.ResultsBy.ToString());
				}
			}
		}

        /// <summary>
        /// Creates a new builder on every call and passes existingObject on to the base builder
        /// along with the context.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            var builderProvider = new HistoricalCriteriaSearchRequestObjectBuilder(serializerContext, existingObject);

            return builderProvider;
        }

        /// <summary>
        /// Receives parsed name/value pairs and assigns them to a HistoricalCriteriaSearchRequest
        /// held in Value.
        /// </summary>
        public class HistoricalCriteriaSearchRequestObjectBuilder
            : JsonObjectBuilderBase<HistoricalCriteriaSearchRequest>
        {
            public HistoricalCriteriaSearchRequestObjectBuilder(
                ITypeSerializerContext serializerContext,
                object existingObject)
                : base(serializerContext, typeof(HistoricalCriteriaSearchRequest), existingObject) { }

            /// <summary>
            /// For a known name, Add sets the property, leaves oDataObjectBuilder pointing at this
            /// builder so later pairs go to the same request, and returns true. An unknown name
            /// falls through to the base class.
            /// </summary>
            public override bool Add(
                string name,
                object value,
                ref IODataObjectBuilder oDataObjectBuilder,
                bool throwOnException = true)
            {
                // The request is created on the first Add, so Value is never null when the cases
                // below cast it. If Value was already set, the object there is reused, and the
                // casts need it to be a HistoricalCriteriaSearchRequest.
                var existingValue = this.Value ?? new HistoricalCriteriaSearchRequest();

                this.Value = existingValue;

				switch (name)
				{					
					// Text values pass through PrimitiveValueFormatter.ConvertToString rather than
					// being cast, so the formatter decides how non-string JSON values become text.
					case "RicPattern":
						((HistoricalCriteriaSearchRequest)this.Value).RicPattern = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;						
					case "DescriptionPattern":
						((HistoricalCriteriaSearchRequest)this.Value).DescriptionPattern = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "BondTypeCodes":
						((HistoricalCriteriaSearchRequest)this.Value).BondTypeCodes = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((HistoricalCriteriaSearchRequest)this.Value).BondTypeCodes, value);
						oDataObjectBuilder = this;
						return true;
					case "ContributorIds":
						((HistoricalCriteriaSearchRequest)this.Value).ContributorIds = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((HistoricalCriteriaSearchRequest)this.Value).ContributorIds, value);
						oDataObjectBuilder = this;
						return true;
					case "CountryCodes":
						((HistoricalCriteriaSearchRequest)this.Value).CountryCodes = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((HistoricalCriteriaSearchRequest)this.Value).CountryCodes, value);
						oDataObjectBuilder = this;
						return true;
					case "CurrencyCodes":
						((HistoricalCriteriaSearchRequest)this.Value).CurrencyCodes = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((HistoricalCriteriaSearchRequest)this.Value).CurrencyCodes, value);
						oDataObjectBuilder = this;
						return true;
					case "DomainCodes":
						((HistoricalCriteriaSearchRequest)this.Value).DomainCodes = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((HistoricalCriteriaSearchRequest)this.Value).DomainCodes, value);
						oDataObjectBuilder = this;
						return true;
					case "ExchangeCodes":
						((HistoricalCriteriaSearchRequest)this.Value).ExchangeCodes = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((HistoricalCriteriaSearchRequest)this.Value).ExchangeCodes, value);
						oDataObjectBuilder = this;
						return true;
					case "FutureMonthCodes":
						((HistoricalCriteriaSearchRequest)this.Value).FutureMonthCodes = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((HistoricalCriteriaSearchRequest)this.Value).FutureMonthCodes, value);
						oDataObjectBuilder = this;
						return true;
					case "InstrumentTypeCodes":
						((HistoricalCriteriaSearchRequest)this.Value).InstrumentTypeCodes = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((HistoricalCriteriaSearchRequest)this.Value).InstrumentTypeCodes, value);
						oDataObjectBuilder = this;
						return true;
					case "OptionMonthCodes":
						((HistoricalCriteriaSearchRequest)this.Value).OptionMonthCodes = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((HistoricalCriteriaSearchRequest)this.Value).OptionMonthCodes, value);
						oDataObjectBuilder = this;
						return true;
					case "OptionTypeCodes":
						((HistoricalCriteriaSearchRequest)this.Value).OptionTypeCodes = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((HistoricalCriteriaSearchRequest)this.Value).OptionTypeCodes, value);
						oDataObjectBuilder = this;
						return true;
					case "CouponRate":
						((HistoricalCriteriaSearchRequest)this.Value).CouponRate = (DecimalValueRange)value;
						oDataObjectBuilder = this;
						return true;
					case "StrikePrice":
						((HistoricalCriteriaSearchRequest)this.Value).StrikePrice = (DecimalValueRange)value;
						oDataObjectBuilder = this;
						return true;
					case "ExpiryDate":
						((HistoricalCriteriaSearchRequest)this.Value).ExpiryDate = (DateTimeRange)value;
						oDataObjectBuilder = this;
						return true;
					case "MaturityDate":
						((HistoricalCriteriaSearchRequest)this.Value).MaturityDate = (DateTimeRange)value;
						oDataObjectBuilder = this;
						return true;
					case "Range":
						((HistoricalCriteriaSearchRequest)this.Value).Range = (DateTimeRange)value;
						oDataObjectBuilder = this;
						return true;
					case "ResultsBy":
						((HistoricalCriteriaSearchRequest)this.Value).ResultsBy = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<HistoricalResultsBy>(value);
						oDataObjectBuilder = this;
						return true;
				}

                // Names not listed above go to the base builder, which is passed the caller's
                // throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Supplies a sub-builder for a property whose JSON value is an array or an object.
            /// Collection keys get a string element builder, and range keys get the factory's
            /// builder for the declared type. The plain string and enum properties have no case
            /// here, so they go to the base class.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
				switch (key)
				{
					case "BondTypeCodes":
						// A new JsonPrimitiveSerializer is made on each call. Its lambda turns
						// every parsed element into text through the formatter, giving the strings
						// that ConvertToCollection then receives in Add.
						return new JsonPrimitiveSerializer<string>(
						(formatter, parsedValue) => formatter.ConvertToString(parsedValue))
                            .GetBuilderProvider(this.SerializerContext, null);
					case "ContributorIds":
						return new JsonPrimitiveSerializer<string>(
						(formatter, parsedValue) => formatter.ConvertToString(parsedValue))
                            .GetBuilderProvider(this.SerializerContext, null);
					case "CountryCodes":
						return new JsonPrimitiveSerializer<string>(
						(formatter, parsedValue) => formatter.ConvertToString(parsedValue))
                            .GetBuilderProvider(this.SerializerContext, null);
					case "CurrencyCodes":
						return new JsonPrimitiveSerializer<string>(
						(formatter, parsedValue) => formatter.ConvertToString(parsedValue))
                            .GetBuilderProvider(this.SerializerContext, null);
					case "DomainCodes":
						return new JsonPrimitiveSerializer<string>(
						(formatter, parsedValue) => formatter.ConvertToString(parsedValue))
                            .GetBuilderProvider(this.SerializerContext, null);
					case "ExchangeCodes":
						return new JsonPrimitiveSerializer<string>(
						(formatter, parsedValue) => formatter.ConvertToString(parsedValue))
                            .GetBuilderProvider(this.SerializerContext, null);
					case "FutureMonthCodes":
						// FutureMonthCodes elements are read as plain strings, the same as the
						// other collection keys.
						return new JsonPrimitiveSerializer<string>(
						(formatter, parsedValue) => formatter.ConvertToString(parsedValue))
                            .GetBuilderProvider(this.SerializerContext, null);
					case "InstrumentTypeCodes":
						return new JsonPrimitiveSerializer<string>(
						(formatter, parsedValue) => formatter.ConvertToString(parsedValue))
                            .GetBuilderProvider(this.SerializerContext, null);
					case "OptionMonthCodes":
						return new JsonPrimitiveSerializer<string>(
						(formatter, parsedValue) => formatter.ConvertToString(parsedValue))
                            .GetBuilderProvider(this.SerializerContext, null);
					case "OptionTypeCodes":
						return new JsonPrimitiveSerializer<string>(
						(formatter, parsedValue) => formatter.ConvertToString(parsedValue))
                            .GetBuilderProvider(this.SerializerContext, null);
					case "CouponRate":
						// The declared DecimalValueRange chooses the builder, because no value
						// exists yet to supply a runtime type the way serialization does. The
						// builder's result is what Add later casts.
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(DecimalValueRange), "json", false).GetBuilderProvider(SerializerContext, null);
					case "StrikePrice":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(DecimalValueRange), "json", false).GetBuilderProvider(SerializerContext, null);
					case "ExpiryDate":
						// Date-range keys use the DateTimeRange builder, which matches the cast in
						// the matching Add cases.
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(DateTimeRange), "json", false).GetBuilderProvider(SerializerContext, null);
					case "MaturityDate":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(DateTimeRange), "json", false).GetBuilderProvider(SerializerContext, null);
					case "Range":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(DateTimeRange), "json", false).GetBuilderProvider(SerializerContext, null);
				}

                // Any key not handled above, including RicPattern, DescriptionPattern and
                // ResultsBy, is passed to the base class.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
