/*
 * Converts a CorporateActionsIpoCondition to OData JSON and builds one back from parsed JSON
 * properties. SerializeProperties writes the eight condition properties in a fixed order. In a
 * patch context it writes only the properties the object reports as changed. For reading,
 * GetBuilderProvider returns a CorporateActionsIpoConditionObjectBuilder. The parser feeds that
 * builder one name/value pair at a time through Add, which converts each value with the context's
 * PrimitiveValueFormatter and sets it on a single instance, and asks GetObjectValueBuilderProvider
 * how to parse the elements of the ExchangeTypes array.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    internal class CorporateActionsIpoConditionJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<CorporateActionsIpoCondition>
    {
        protected override void SerializeProperties(CorporateActionsIpoCondition value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // In a patch the condition itself serves as the change tracker; otherwise resource is
            // null and every property below is written. For example, a patch where only NextDays
            // was set to 5 produces just the NextDays member, while a full write produces all
            // eight in this order.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking resource = serializerContext.IsPatch ? value : default(ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking);
            if (resource == null || (bool)resource.HasPropertyChanged("ReportDateRangeType"))
            {
                // NoRange is the default date range type and is written only when
                // SerializeDefaultEnums is set.
                if ((value.ReportDateRangeType == ReportDateRangeType.NoRange))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                    }
                }
                else
                {
                    // Any value other than NoRange is written as its enum member name from
                    // ToString, whatever SerializeDefaultEnums says.
                    writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                }
            }
            if (resource == null || (bool)resource.HasPropertyChanged("PreviousDays"))
            {
                writer.NamedInt32("PreviousDays", value.PreviousDays);
            }
            if (resource == null || (bool)resource.HasPropertyChanged("QueryStartDate"))
            {
                writer.NamedDateTimeOffset("QueryStartDate", value.QueryStartDate);
            }
            if (resource == null || (bool)resource.HasPropertyChanged("NextDays"))
            {
                writer.NamedInt32("NextDays", value.NextDays);
            }
            if (resource == null || (bool)resource.HasPropertyChanged("QueryEndDate"))
            {
                writer.NamedDateTimeOffset("QueryEndDate", value.QueryEndDate);
            }
            if (resource == null || (bool)resource.HasPropertyChanged("IncludeInstrumentsWithNoEvents"))
            {
                writer.NamedBoolean("IncludeInstrumentsWithNoEvents", value.IncludeInstrumentsWithNoEvents);
            }
            if (resource == null || (bool)resource.HasPropertyChanged("IncludeNullDates"))
            {
                writer.NamedBoolean("IncludeNullDates", value.IncludeNullDates);
            }
            if (resource == null || (bool)resource.HasPropertyChanged("ExchangeTypes"))
            {
                // The property name is written before the null check, so a null ExchangeTypes
                // comes out as an explicit JSON null rather than being left out.
                writer.NamedProperty("ExchangeTypes");
                if ((value.ExchangeTypes == null))
                {
                    writer.Null();
                    // ExchangeTypes is the last property written, so returning here ends the
                    // method with no other property skipped.
                    return;
                }
                writer.BeginArray();
                foreach (string element in value.ExchangeTypes)
                {
                    // Each string becomes one array element, in the collection's own order.
                    writer.String(element);
                }
                writer.EndArray();
            }
        }
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Used when reading JSON; existingObject is handed to the base builder, and Add
            // creates a new condition only if Value is still null.
            return new CorporateActionsIpoConditionObjectBuilder(serializerContext, existingObject);
        }
        public class CorporateActionsIpoConditionObjectBuilder : JsonObjectBuilderBase<CorporateActionsIpoCondition>
        {
            public CorporateActionsIpoConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(CorporateActionsIpoCondition), existingObject)
            {
            }
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The condition is created when the parser delivers its first property, so every
                // later property fills the same instance; a fresh condition starts with an empty
                // ExchangeTypes collection from its field initializer.
                this.Value = (this.Value ?? new CorporateActionsIpoCondition());
                switch (name)
                {
                    case ("ReportDateRangeType"):
                        ((CorporateActionsIpoCondition)(this.Value)).ReportDateRangeType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType>(value);
                        // Handing this builder back through the ref parameter keeps the parser on
                        // the same object for the next property.
                        oDataObjectBuilder = this;
                        return true;
                    case ("PreviousDays"):
                        ((CorporateActionsIpoCondition)(this.Value)).PreviousDays = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case ("QueryStartDate"):
                        ((CorporateActionsIpoCondition)(this.Value)).QueryStartDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case ("NextDays"):
                        ((CorporateActionsIpoCondition)(this.Value)).NextDays = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case ("QueryEndDate"):
                        ((CorporateActionsIpoCondition)(this.Value)).QueryEndDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case ("IncludeInstrumentsWithNoEvents"):
                        ((CorporateActionsIpoCondition)(this.Value)).IncludeInstrumentsWithNoEvents = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case ("IncludeNullDates"):
                        ((CorporateActionsIpoCondition)(this.Value)).IncludeNullDates = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    // The current collection, which is empty on a fresh condition, is passed with
                    // the parsed value to ConvertToCollection; the result must be a
                    // DssCollection<string>, or the cast throws InvalidCastException.
                    case ("ExchangeTypes"):
                        ((CorporateActionsIpoCondition)(this.Value)).ExchangeTypes = ((ValvaTo.Select.Core.RestApi.DssCollection<string>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((System.Collections.ObjectModel.ObservableCollection<string>)(((CorporateActionsIpoCondition)(this.Value)).ExchangeTypes)), value)));
                        oDataObjectBuilder = this;
                        return true;
                }
                // Unknown names go to the base builder with the caller's throwing choice.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case ("ExchangeTypes"):
                        // Elements of the ExchangeTypes array are read by a primitive string
                        // serializer whose converter runs each parsed value through
                        // ConvertToString, and its builder is created with no existing object.
                        return new ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue), null).GetBuilderProvider(this.SerializerContext, null);
                }
                // Any other key is left to the base builder's lookup.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
