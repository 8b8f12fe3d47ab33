/*
 * Converts RatingsCondition objects to and from JSON. SerializeProperties writes the seven
 * condition properties in a fixed order and skips properties a patch has not changed. For reading,
 * GetBuilderProvider returns a RatingsConditionObjectBuilder. The parser passes that builder
 * name/value pairs through Add, which fills a single RatingsCondition. It also asks
 * GetObjectValueBuilderProvider for builders for the nested RatingLevel object and the
 * RatingSourcesCodes items. Names this class does not know are passed to the base builder.
 */
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using System;
using System.Collections.Generic;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// RatingsCondition's TypeSerializerAttribute names this class for the "json" format.
    /// </summary>
    internal class RatingsConditionJsonSerializer : OdataJsonTypeSerializerBase<RatingsCondition> 
    {
        protected override void SerializeProperties(RatingsCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Change tracking is used only during a patch. Outside a patch, or when the value does
            // not implement IDssChangeTracking, changeTracked is null and every property below is
            // written. In a patch, a property is written only if HasPropertyChanged reports it as
            // changed.
            IDssChangeTracking changeTracked = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (changeTracked == null || changeTracked.HasPropertyChanged("RatingLevel")) {
                writer.NamedProperty("RatingLevel");
                // When RatingLevel is set, the serializer is chosen by its runtime type, so a
                // subtype gets its own serializer. When RatingLevel is null, the serializer for
                // the declared RatingLevel type is used and is given the null value. Its output
                // follows the name written by NamedProperty.
                serializerContext.TypeSerializerFactory.GetSerializer(value.RatingLevel != null ? value.RatingLevel.GetType(): typeof(RatingLevel), "json", false).Serialize(serializerContext, value.RatingLevel, writer, typeof(RatingLevel), null, false);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("ReportDateRangeType")) {
                // A NoRange date-range type is left out unless default enums are requested.
                if(value.ReportDateRangeType == ReportDateRangeType.NoRange) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                    }
                }
                else {
                    // Any member other than NoRange is written by its ToString name, whatever the
                    // options say.
                    writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                }
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("DaysAgo")) {
                // DaysAgo and the two query dates are nullable and are handed to the writer as
                // they are, null included.
                writer.NamedInt32("DaysAgo", value.DaysAgo);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("QueryStartDate")) {
                writer.NamedDateTimeOffset("QueryStartDate", value.QueryStartDate);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("QueryEndDate")) {
                writer.NamedDateTimeOffset("QueryEndDate", value.QueryEndDate);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("IncludeInstrumentsWithNoRatings")) {
                writer.NamedBoolean("IncludeInstrumentsWithNoRatings", value.IncludeInstrumentsWithNoRatings);
            }
            if (changeTracked == null || changeTracked.HasPropertyChanged("RatingSourcesCodes")) {
                writer.NamedProperty("RatingSourcesCodes");
                // A null collection reference is written as a JSON null. A collection with no
                // items still opens and closes an array, giving an empty array.
                if (value.RatingSourcesCodes == null) {
                    writer.Null();
                }
                else {
                    // Each code is written as a plain string item, in the collection's enumeration
                    // order.
                    writer.BeginArray();
                    foreach (string item in value.RatingSourcesCodes)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
        }

        /// <summary>
        /// Each call returns a new builder, and existingObject is passed on to the base builder
        /// unchanged.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new RatingsConditionObjectBuilder(serializerContext, existingObject);
        }
        
        public class RatingsConditionObjectBuilder : JsonObjectBuilderBase<RatingsCondition>
        {
            /// <summary>
            /// This name-to-index map is shared by every builder instance and is built on the first
            /// Add with a non-null name. Each index must match a case in Add's switch, so adding a
            /// property needs both a map entry and a case.
            /// </summary>
            private static Dictionary<string, int> propertyIndexes;

            public RatingsConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(RatingsCondition), existingObject)
            {
            }
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // If the builder holds no object yet, the first Add creates one and stores it in
                // base.Value, so every later Add fills that same instance. If Value is already
                // set, that object is filled instead.
                var obj2 = base.Value ?? new RatingsCondition();
                base.Value = obj2;
                string key = name;
                // A null name skips the lookup and goes straight to base.Add.
                if ((key != null))
                {
                    if (propertyIndexes == null)
                    {
                        Dictionary<string, int> dictionary = new Dictionary<string, int>(7);
                        dictionary.Add("RatingLevel", 0);
                        dictionary.Add("ReportDateRangeType", 1);
                        dictionary.Add("DaysAgo", 2);
                        dictionary.Add("QueryStartDate", 3);
                        dictionary.Add("QueryEndDate", 4);
                        dictionary.Add("IncludeInstrumentsWithNoRatings", 5);
                        dictionary.Add("RatingSourcesCodes", 6);
                        propertyIndexes = dictionary;
                    }
                    int num;
                    // For example, the pair ("DaysAgo", 30) maps to index 2, so case 2 converts 30
                    // and stores it. A name that is not in the map falls through to base.Add.
                    if (propertyIndexes.TryGetValue(key, out num))
                    {
                        switch (num)
                        {
                            // The value is cast, not converted, so it must already be a
                            // RatingLevel instance or null. Any other type throws
                            // InvalidCastException.
                            case 0:
                                ((RatingsCondition) base.Value).RatingLevel = (RatingLevel) value;
                                oDataObjectBuilder = this;
                                return true;
                            // The context's PrimitiveValueFormatter turns the parsed value into
                            // the enum, so the formatter decides how the input maps to a member.
                            case 1:
                                ((RatingsCondition) base.Value).ReportDateRangeType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDateRangeType>(value, null);
                                oDataObjectBuilder = this;
                                return true;
                            // The converted int is wrapped, so DaysAgo holds a value whenever this
                            // case completes. It stays null only if the key never arrives.
                            case 2:
                                ((RatingsCondition) base.Value).DaysAgo = new Nullable<int>(base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null));
                                oDataObjectBuilder = this;
                                return true;
                            case 3:
                                ((RatingsCondition) base.Value).QueryStartDate = new Nullable<DateTimeOffset>(base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null));
                                oDataObjectBuilder = this;
                                return true;
                            case 4:
                                ((RatingsCondition) base.Value).QueryEndDate = new Nullable<DateTimeOffset>(base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null));
                                oDataObjectBuilder = this;
                                return true;
                            case 5:
                                ((RatingsCondition) base.Value).IncludeInstrumentsWithNoRatings = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                                oDataObjectBuilder = this;
                                return true;
                            // The object's current collection, which RatingsCondition starts as an
                            // empty DssCollection, is passed to the formatter together with the
                            // parsed value. The result is cast to DssCollection<string> and
                            // replaces the property.
                            case 6:
                                ((RatingsCondition) base.Value).RatingSourcesCodes = (DssCollection<string>) base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((RatingsCondition) base.Value).RatingSourcesCodes, value, null);
                                oDataObjectBuilder = this;
                                return true;
                        }
                    }
                }
                // This is reached for a null name or one outside the seven known names. The base
                // builder handles it, and throwOnException is passed on.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Returns the builder provider for the value under a property name. RatingLevel gets
            /// the provider of the RatingLevel serializer, and RatingSourcesCodes gets a string
            /// element builder. Every other key, null included, goes to the base.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                string str = key;
                if (str != null)
                {
                    if (str == "RatingLevel")
                    {
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(RatingLevel), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    }
                    if (str == "RatingSourcesCodes")
                    {
                        // Builds a primitive string builder whose conversion step calls the
                        // formatter's ConvertToString on each parsed item.
                        return new JsonPrimitiveSerializer<string>((IPrimitiveValueFormatter formatter, object parsedValue) => 
                        formatter.ConvertToString(parsedValue, null), null).GetBuilderProvider(base.SerializerContext, null) ;
                    }
                }
                // Keys with scalar values, unknown keys and null all fall through to the base
                // provider.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
