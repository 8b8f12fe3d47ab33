/*
 * Converts DebtCorporateActionsStandardCondition values to and from JSON. SerializeProperties
 * writes each property as a named JSON value. During a patch, if the value tracks its own changes,
 * only the properties it reports as changed are written. For reading, GetBuilderProvider returns a
 * builder. The parser calls the builder's Add once per JSON property name, and Add creates the
 * condition object if needed, converts the raw value and assigns it to the matching property.
 */
using ds=ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using dd=ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using dps=ValvaTo.Select.Core.RestApi.Serializers;
using dpx=ValvaTo.Select.Core.RestApi.Serializers.Json;
using dv=ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Api.Extractions.Schedules;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using s=ValvaTo.Select.Core.RestApi.Serializers.Json;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Serializer for one condition type, bound to the OData JSON base class, which drives the
    /// calls into SerializeProperties and GetBuilderProvider.
    /// </summary>
    internal class DebtCorporateActionsStandardConditionJsonSerializer : dpx.OdataJsonTypeSerializerBase<DebtCorporateActionsStandardCondition>
    {
		protected override void SerializeProperties(DebtCorporateActionsStandardCondition value, ds.IODataWriter writer, dps.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
		{
			// This is null when the request is not a patch or when the value does not implement
			// IDssChangeTracking. Every check below treats null as "write this property", so such
			// values are serialized in full even during a patch.
			var changeTrackingDebtCorporateActionsStandardCondition = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
			if (changeTrackingDebtCorporateActionsStandardCondition == null || changeTrackingDebtCorporateActionsStandardCondition.HasPropertyChanged("ReportDateRangeType")) 
			{
				// An enum left at its default value is left out of the JSON unless
				// SerializeDefaultEnums is set. When left out, the receiving side never gets the
				// property and keeps whatever value it already had.
				if (value.ReportDateRangeType == default(ReportDateRangeType))
				{
					if(serializerContext.Options.SerializeDefaultEnums)
						writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
				}
				else
				{
					writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
				}
			}
			// Integers, dates and booleans carry no default test. Zero, false and default dates
			// are always written whenever the property passes the change check.
			if (changeTrackingDebtCorporateActionsStandardCondition == null || changeTrackingDebtCorporateActionsStandardCondition.HasPropertyChanged("PreviousDays")) 
			{
				writer.NamedInt32("PreviousDays", value.PreviousDays);
			}
			if (changeTrackingDebtCorporateActionsStandardCondition == null || changeTrackingDebtCorporateActionsStandardCondition.HasPropertyChanged("QueryStartDate")) 
			{
				writer.NamedDateTimeOffset("QueryStartDate", value.QueryStartDate);
			}
			if (changeTrackingDebtCorporateActionsStandardCondition == null || changeTrackingDebtCorporateActionsStandardCondition.HasPropertyChanged("NextDays")) 
			{
				writer.NamedInt32("NextDays", value.NextDays);
			}
			if (changeTrackingDebtCorporateActionsStandardCondition == null || changeTrackingDebtCorporateActionsStandardCondition.HasPropertyChanged("QueryEndDate")) 
			{
				writer.NamedDateTimeOffset("QueryEndDate", value.QueryEndDate);
			}
			if (changeTrackingDebtCorporateActionsStandardCondition == null || changeTrackingDebtCorporateActionsStandardCondition.HasPropertyChanged("PendingEventsHours")) 
			{
				writer.NamedInt32("PendingEventsHours", value.PendingEventsHours);
			}
			if (changeTrackingDebtCorporateActionsStandardCondition == null || changeTrackingDebtCorporateActionsStandardCondition.HasPropertyChanged("PendingEventsMinutes")) 
			{
				writer.NamedInt32("PendingEventsMinutes", value.PendingEventsMinutes);
			}
			if (changeTrackingDebtCorporateActionsStandardCondition == null || changeTrackingDebtCorporateActionsStandardCondition.HasPropertyChanged("IncludeInstrumentsWithNoEvents")) 
			{
				writer.NamedBoolean("IncludeInstrumentsWithNoEvents", value.IncludeInstrumentsWithNoEvents);
			}
			if (changeTrackingDebtCorporateActionsStandardCondition == null || changeTrackingDebtCorporateActionsStandardCondition.HasPropertyChanged("IncludeNullDates")) 
			{
				writer.NamedBoolean("IncludeNullDates", value.IncludeNullDates);
			}
			if (changeTrackingDebtCorporateActionsStandardCondition == null || changeTrackingDebtCorporateActionsStandardCondition.HasPropertyChanged("ExcludeDeletedEvents")) 
			{
				writer.NamedBoolean("ExcludeDeletedEvents", value.ExcludeDeletedEvents);
			}
			if (changeTrackingDebtCorporateActionsStandardCondition == null || changeTrackingDebtCorporateActionsStandardCondition.HasPropertyChanged("ExcludeHistoricalEvents")) 
			{
				writer.NamedBoolean("ExcludeHistoricalEvents", value.ExcludeHistoricalEvents);
			}
			if (changeTrackingDebtCorporateActionsStandardCondition == null || changeTrackingDebtCorporateActionsStandardCondition.HasPropertyChanged("DebtCorporateActionsStandardEventsType")) 
			{
				// Same default-omission rule as ReportDateRangeType, applied to the events type.
				if (value.DebtCorporateActionsStandardEventsType == default(DebtCorporateActionsStandardEventsType))
				{
					if(serializerContext.Options.SerializeDefaultEnums)
						writer.NamedString("DebtCorporateActionsStandardEventsType", value.DebtCorporateActionsStandardEventsType.ToString());
				}
				else
				{
					writer.NamedString("DebtCorporateActionsStandardEventsType", value.DebtCorporateActionsStandardEventsType.ToString());
				}
			}
			if (changeTrackingDebtCorporateActionsStandardCondition == null || changeTrackingDebtCorporateActionsStandardCondition.HasPropertyChanged("IncludeBankruptcyEvents")) 
			{
				writer.NamedBoolean("IncludeBankruptcyEvents", value.IncludeBankruptcyEvents);
			}
			if (changeTrackingDebtCorporateActionsStandardCondition == null || changeTrackingDebtCorporateActionsStandardCondition.HasPropertyChanged("DebtCorporateActionsStandardBankruptcyType")) 
			{
				// This property is a nullable enum, so the test is against null rather than
				// default. A zero member with a value is always written. A null value is written
				// only when SerializeDefaultEnums is set, and then ToString on an empty Nullable
				// gives an empty string.
				if (value.DebtCorporateActionsStandardBankruptcyType == null)
				{
					if(serializerContext.Options.SerializeDefaultEnums)
						writer.NamedString("DebtCorporateActionsStandardBankruptcyType", value.DebtCorporateActionsStandardBankruptcyType.ToString());
				}
				else
				{
					writer.NamedString("DebtCorporateActionsStandardBankruptcyType", value.DebtCorporateActionsStandardBankruptcyType.ToString());
				}
			}		
		}
		
		/// <summary>
		/// A new builder is made for each call. existingObject is handed to the base class, so
		/// parsing can fill an object that already exists instead of a fresh one.
		/// </summary>
		public override dps.IODataBuilderProvider GetBuilderProvider(dps.ITypeSerializerContext serializerContext, object existingObject)
		{
			return new DebtCorporateActionsStandardConditionObjectBuilder(serializerContext, existingObject);
		}

        /// <summary>
        /// Receives parsed name/value pairs one at a time and applies them to the condition held in
        /// Value.
        /// </summary>
        public class DebtCorporateActionsStandardConditionObjectBuilder : dpx.Parser.JsonObjectBuilderBase<DebtCorporateActionsStandardCondition>
        {
			public DebtCorporateActionsStandardConditionObjectBuilder(dps.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(DebtCorporateActionsStandardCondition), existingObject)
			{
			}

			/// <summary>
			/// For every name it knows, Add returns true and sets oDataObjectBuilder to this
			/// builder, so the parser keeps sending the following properties of the same JSON
			/// object here. Unknown names go to the base class together with throwOnException.
			/// </summary>
			public override bool Add(string name, object value, ref dps.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// A condition is created on the first Add only if Value is still null. Later
				// calls, or an object already held by the base class, keep receiving properties on
				// that same instance.
				Value = Value ?? new DebtCorporateActionsStandardCondition();
				
				switch (name)
				{
					// Each case converts the raw parsed value through the context's
					// PrimitiveValueFormatter into the property's exact type, here the
					// ReportDateRangeType enum. The null second argument is passed the same way in
					// every case.
					case "ReportDateRangeType":
					{
						(Value as DebtCorporateActionsStandardCondition).ReportDateRangeType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDateRangeType>(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					// Integer day counts are converted with ConvertToInt32. PreviousDays and
					// NextDays are parsed independently of the QueryStartDate and QueryEndDate
					// values.
					case "PreviousDays":
					{
						(Value as DebtCorporateActionsStandardCondition).PreviousDays = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					// The date values go through ConvertToDateTimeOffset, which matches
					// NamedDateTimeOffset on the writing side.
					case "QueryStartDate":
					{
						(Value as DebtCorporateActionsStandardCondition).QueryStartDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "NextDays":
					{
						(Value as DebtCorporateActionsStandardCondition).NextDays = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "QueryEndDate":
					{
						(Value as DebtCorporateActionsStandardCondition).QueryEndDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "PendingEventsHours":
					{
						(Value as DebtCorporateActionsStandardCondition).PendingEventsHours = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "PendingEventsMinutes":
					{
						(Value as DebtCorporateActionsStandardCondition).PendingEventsMinutes = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					// Boolean flags are converted with ConvertToBoolean. The JSON form the
					// converter accepts is decided by the formatter, not here.
					case "IncludeInstrumentsWithNoEvents":
					{
						(Value as DebtCorporateActionsStandardCondition).IncludeInstrumentsWithNoEvents = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "IncludeNullDates":
					{
						(Value as DebtCorporateActionsStandardCondition).IncludeNullDates = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "ExcludeDeletedEvents":
					{
						(Value as DebtCorporateActionsStandardCondition).ExcludeDeletedEvents = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "ExcludeHistoricalEvents":
					{
						(Value as DebtCorporateActionsStandardCondition).ExcludeHistoricalEvents = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "DebtCorporateActionsStandardEventsType":
					{
						(Value as DebtCorporateActionsStandardCondition).DebtCorporateActionsStandardEventsType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsStandardEventsType>(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "IncludeBankruptcyEvents":
					{
						(Value as DebtCorporateActionsStandardCondition).IncludeBankruptcyEvents = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					// Converting to the nullable enum type lets a JSON null, or the empty string
					// that a null can serialize to, be assigned without forcing a member value.
					case "DebtCorporateActionsStandardBankruptcyType":
					{
						(Value as DebtCorporateActionsStandardCondition).DebtCorporateActionsStandardBankruptcyType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<DebtCorporateActionsStandardBankruptcyType?>(value, null);
						oDataObjectBuilder = this;
						return true;
					}											
					// Names not listed above, including any read-only or inherited properties,
					// fall through to the base builder. That builder decides whether to ignore
					// them or throw, based on throwOnException.
					default:
						return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
				}
			}

			/// <summary>
			/// None of this condition's properties is an object or a collection, so no nested
			/// builder is needed. Every key is deferred to the base implementation.
			/// </summary>
			public override dps.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				return base.GetObjectValueBuilderProvider(key);
			}
		}

    }
}
