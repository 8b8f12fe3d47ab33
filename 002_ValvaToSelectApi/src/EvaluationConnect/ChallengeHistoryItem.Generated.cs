/*
 * Writes ChallengeHistoryItem values as JSON and rebuilds them from parsed JSON.
 * SerializeProperties emits each of the eight properties only when the options allow read-only
 * properties. In a PATCH it also needs change tracking to report that property as changed. The
 * nested By user is handed to whatever serializer the factory returns. For reading,
 * GetBuilderProvider hands out a builder whose Add sets properties one name at a time.
 * GetObjectValueBuilderProvider supplies the nested builder for By, whose finished value later
 * arrives in Add.
 */
namespace ValvaTo.Select.Api.EvaluationConnect
{
    using System;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    internal partial class ChallengeHistoryItemJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ChallengeHistoryItem>
    {
        protected override void SerializeProperties(ChallengeHistoryItem value, IODataWriter writer, ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Outside a PATCH this is null, so every enabled property is written. In a PATCH, a
            // value that does not implement IDssChangeTracking also yields null, so nothing is
            // filtered by change state.
            var oDataChangeTracking = serializerContext.IsPatch ? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;

            // Every property in this method sits behind this same flag, so with
            // SerializeReadOnlyProperties off the item is written with no properties at all.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (oDataChangeTracking == null || oDataChangeTracking.HasPropertyChanged(@"ChallengeHistoryItemId"))
                    writer.NamedString("ChallengeHistoryItemId", value.ChallengeHistoryItemId);
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (oDataChangeTracking == null || oDataChangeTracking.HasPropertyChanged(@"ChallengeId"))
                    writer.NamedString("ChallengeId", value.ChallengeId);
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (oDataChangeTracking == null || oDataChangeTracking.HasPropertyChanged(@"By"))
                {
                    writer.NamedProperty("By");
                    // The runtime type of By picks the serializer, so a subclass of UserInfo gets
                    // its own. A null By falls back to the declared UserInfo type so a serializer
                    // can still be found. The declared type is passed along separately.
                    serializerContext.TypeSerializerFactory.GetSerializer(value.By != null ? value.By.GetType() : typeof(global::ValvaTo.Select.Api.EvaluationConnect.UserInfo), "json").Serialize(serializerContext, value.By, writer, typeof(global::ValvaTo.Select.Api.EvaluationConnect.UserInfo), null, false);
                }
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (oDataChangeTracking == null || oDataChangeTracking.HasPropertyChanged(@"Description"))
                    writer.NamedString("Description", value.Description);
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (oDataChangeTracking == null || oDataChangeTracking.HasPropertyChanged(@"At"))
                    writer.NamedDateTimeOffset("At", value.At);
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                // Type is written as the enum member's name. A value equal to the enum's default
                // is skipped unless SerializeDefaultEnums is set. So a default Type with default
                // options emits no "Type" key, even when a PATCH marks it changed.
                if (oDataChangeTracking == null || oDataChangeTracking.HasPropertyChanged(@"Type"))
                    if (value.Type != default(global::ValvaTo.Select.Api.EvaluationConnect.ChallengeHistoryItemType) || serializerContext.Options.SerializeDefaultEnums)
                        writer.NamedString("Type", value.Type.ToString());
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (oDataChangeTracking == null || oDataChangeTracking.HasPropertyChanged(@"ChallengeVersion"))
                    writer.NamedInt32("ChallengeVersion", value.ChallengeVersion);
            }

            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (oDataChangeTracking == null || oDataChangeTracking.HasPropertyChanged(@"Comment"))
                    writer.NamedString("Comment", value.Comment);
            }

        }

        /// <summary>
        /// A new builder is created on every call, carrying the caller's existing object to the
        /// base class.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ChallengeHistoryItemObjectBuilder(serializerContext, existingObject);
        }

        public partial class ChallengeHistoryItemObjectBuilder : JsonObjectBuilderBase<ChallengeHistoryItem>
        {
            public ChallengeHistoryItemObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(ChallengeHistoryItem), existingObject) { }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The item is created on the first Add if none is held yet, so later Add calls set
                // properties on that same instance.
                Value = Value ?? new ChallengeHistoryItem();


                switch (name)
                {
                    // Each recognized name points the ref builder back at this builder and returns
                    // true. Primitive values are converted through the context's
                    // PrimitiveValueFormatter before being assigned.
                    case "ChallengeHistoryItemId":
                        oDataObjectBuilder = this;
                        ((ChallengeHistoryItem)Value).ChallengeHistoryItemId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        return true;
                    case "ChallengeId":
                        oDataObjectBuilder = this;
                        ((ChallengeHistoryItem)Value).ChallengeId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        return true;
                    // By is not converted but cast directly. The incoming value must therefore
                    // already be a UserInfo or null, as produced by the builder from
                    // GetObjectValueBuilderProvider; any other object makes the cast throw.
                    case "By":
                        oDataObjectBuilder = this;
                        ((ChallengeHistoryItem)Value).By = (global::ValvaTo.Select.Api.EvaluationConnect.UserInfo)value;
                        return true;
                    case "Description":
                        oDataObjectBuilder = this;
                        ((ChallengeHistoryItem)Value).Description = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        return true;
                    case "At":
                        oDataObjectBuilder = this;
                        ((ChallengeHistoryItem)Value).At = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        return true;
                    case "Type":
                        oDataObjectBuilder = this;
                        ((ChallengeHistoryItem)Value).Type = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.EvaluationConnect.ChallengeHistoryItemType>(value);
                        return true;
                    case "ChallengeVersion":
                        oDataObjectBuilder = this;
                        ((ChallengeHistoryItem)Value).ChallengeVersion = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        return true;
                    case "Comment":
                        oDataObjectBuilder = this;
                        ((ChallengeHistoryItem)Value).Comment = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        return true;
                    // Names this switch does not know go to the base builder together with
                    // throwOnException, which decides how they are handled.
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // By is the only property treated as a nested object; every other key falls
                // through to the base class.
                switch (key)
                {
                    case "By":
                        // The nested builder is always started with no existing object, so a
                        // parsed By is built fresh rather than merged into a current one.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.EvaluationConnect.UserInfo), "json").GetBuilderProvider(SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
    }
