/*
 * Reads and writes ScheduleImportResult, whose two properties are lists of strings.
 * SerializeProperties writes each list as a JSON array, or as null when the list reference is
 * null. In a patch it skips a list whose change was not recorded. For reading,
 * GetObjectValueBuilderProvider supplies a string builder for the ErrorMessages and
 * WarningMessages keys. Add passes each parsed value to ConvertToCollection together with the list
 * already on the object and stores the result.
 */
using System;

namespace ValvaTo.Select.Api.Extractions.Schedules
{
    #pragma warning disable 1591
    
    internal class ScheduleImportResultJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ScheduleImportResult>
    {
        protected override void SerializeProperties(ScheduleImportResult value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Outside a patch this is null, so both lists are always written.
            var changeTracking = serializerContext.IsPatch ? value : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("ErrorMessages"))
            {
                // The name is written first, then either null or an array, so the property always
                // has a value. For example, ["a","b"] gives "ErrorMessages":["a","b"], an empty
                // list gives "ErrorMessages":[], and a null reference gives "ErrorMessages":null.
                writer.NamedProperty("ErrorMessages");
                if (value.ErrorMessages == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // Items are written in collection order, each one through writer.String.
                    foreach (var v in (value.ErrorMessages))
                    {
                        writer.String(v);
                    }
                    writer.EndArray();
                }
            }
            // Warnings follow the same rules as errors: they are skipped only when unchanged in a
            // patch, and written as null or an array otherwise.
            if (changeTracking == null || changeTracking.HasPropertyChanged("WarningMessages"))
            {
                writer.NamedProperty("WarningMessages");
                if (value.WarningMessages == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var v in (value.WarningMessages))
                    {
                        writer.String(v);
                    }
                    writer.EndArray();
                }
            }
        }
        /// <summary>
        /// A fresh builder is returned on each call, carrying the context and any existingObject to
        /// the base.
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, Object existingObject)
        {
            return new ScheduleImportResultObjectBuilder(serializerContext, existingObject);
        }
        public class ScheduleImportResultObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ScheduleImportResult>
        {
            public ScheduleImportResultObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, Object existingObject) : base(serializerContext, typeof(ScheduleImportResult), existingObject)
            {
            }
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // On a new ScheduleImportResult both lists start as empty collections from the
                // field initialisers, so the first conversion receives an empty list rather than
                // null.
                Value = Value ?? new ScheduleImportResult();
                switch(name)
                {
                    // ConvertToCollection receives the collection already on the object, viewed as
                    // an ObservableCollection<string>, plus the parsed value. Its result is cast
                    // back to DssCollection<string>, so it must return that type for the cast to
                    // succeed. The setter then records the change.
                    case "ErrorMessages":
                        ((ScheduleImportResult)Value).ErrorMessages = (ValvaTo.Select.Core.RestApi.DssCollection<System.String>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>((System.Collections.ObjectModel.ObservableCollection<System.String>)((ScheduleImportResult)Value).ErrorMessages, value, null);
                        oDataObjectBuilder = this;
                        break;
                    // Handled exactly like ErrorMessages, but against the result's own warnings
                    // collection.
                    case "WarningMessages":
                        ((ScheduleImportResult)Value).WarningMessages = (ValvaTo.Select.Core.RestApi.DssCollection<System.String>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>((System.Collections.ObjectModel.ObservableCollection<System.String>)((ScheduleImportResult)Value).WarningMessages, value, null);
                        oDataObjectBuilder = this;
                        break;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
                return true;
            }
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch(key)
                {
                    // The key gets a primitive string serializer whose conversion runs each parsed
                    // element through ConvertToString. Its builder provider uses the same
                    // SerializerContext and no existing object.
                    case "ErrorMessages":
                        return new ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<System.String>((ValvaTo.Select.Core.RestApi.Serializers.IPrimitiveValueFormatter formatter, object parsedValue) =>
                            {
                                return formatter.ConvertToString(parsedValue, null);
                            }, null).GetBuilderProvider(SerializerContext, null);
                    case "WarningMessages":
                        return new ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<System.String>((ValvaTo.Select.Core.RestApi.Serializers.IPrimitiveValueFormatter formatter, object parsedValue) =>
                            {
                                return formatter.ConvertToString(parsedValue, null);
                            }, null).GetBuilderProvider(SerializerContext, null);
                    // Keys other than the two lists are resolved by the base class.
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
    
    #pragma warning restore 1591
}
