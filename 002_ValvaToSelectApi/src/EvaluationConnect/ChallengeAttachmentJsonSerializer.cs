/*
 * Converts ChallengeAttachment entities to and from OData JSON, with two extra output rules. Every
 * property except Name is written only when the context's SerializeReadOnlyProperties option is
 * on. Source is written as its enum name, but a default value is left out unless
 * SerializeDefaultEnums is set. The object builder reads all seven properties back without these
 * gates, and converts Source with ConvertToEnum.
 */
namespace ValvaTo.Select.Api.EvaluationConnect
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    internal class ChallengeAttachmentJsonSerializer : OdataJsonTypeSerializerBase<ChallengeAttachment>
    {
        protected override void SerializeProperties(ChallengeAttachment value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // A null tracker, meaning there is no patch or value does not implement
            // IDssChangeTracking, means no property is filtered by change state.
            var changeTracked = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            // The option is checked before change state, so with the option off AttachmentId is
            // omitted even when a patch reports it changed. For example, a patch in which Name and
            // Size changed, with the option off, writes only Name.
            if (serializerContext.Options.SerializeReadOnlyProperties) { if (changeTracked == null || changeTracked.HasPropertyChanged("AttachmentId")) { writer.NamedString("AttachmentId", value.AttachmentId); } }
            if (serializerContext.Options.SerializeReadOnlyProperties) { if (changeTracked == null || changeTracked.HasPropertyChanged("ChallengeId")) { writer.NamedString("ChallengeId", value.ChallengeId); } }
            // Name is the only property gated by change tracking alone; with no tracker it is
            // written on every call.
            if (changeTracked == null || changeTracked.HasPropertyChanged("Name")) { writer.NamedString("Name", value.Name); }
            if (serializerContext.Options.SerializeReadOnlyProperties) { if (changeTracked == null || changeTracked.HasPropertyChanged("Size")) { writer.NamedInt64("Size", value.Size); } }
            if (serializerContext.Options.SerializeReadOnlyProperties) { if (changeTracked == null || changeTracked.HasPropertyChanged("CreationTime")) { writer.NamedDateTimeOffset("CreationTime", value.CreationTime); } }
            // For default(ChallengeAttachmentSource), the enum's zero value, both branches would
            // write the same ToString() text. The inner test only decides whether that default is
            // emitted, and it is left out when SerializeDefaultEnums is off.
            if (serializerContext.Options.SerializeReadOnlyProperties) { if (changeTracked == null || changeTracked.HasPropertyChanged("Source")) { if (value.Source != default(ChallengeAttachmentSource)) { writer.NamedString("Source", value.Source.ToString()); } else if (serializerContext.Options.SerializeDefaultEnums) { writer.NamedString("Source", value.Source.ToString()); } } }
            if (serializerContext.Options.SerializeReadOnlyProperties) { if (changeTracked == null || changeTracked.HasPropertyChanged("ChallengeVersion")) { writer.NamedInt32("ChallengeVersion", value.ChallengeVersion); } }
        }
    
        /// <summary>
        /// Returns a new builder for each parse, bound to the context and to existingObject.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ChallengeAttachmentObjectBuilder(serializerContext, existingObject);
        }

        public class ChallengeAttachmentObjectBuilder : JsonObjectBuilderBase<ChallengeAttachment>
        {
            public ChallengeAttachmentObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
             : base(serializerContext, typeof(ChallengeAttachment), existingObject)
            {
            }
    
            /// <summary>
            /// The option-gated properties are accepted on input too, so a payload carrying
            /// AttachmentId or Size sets them even though writing them back depends on an option.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Creating the target only when Value is null keeps all pairs of one JSON object
                // on a single instance; a duplicate name overwrites the earlier value.
                Value = Value ?? new ChallengeAttachment();

                switch (name)
                {
                    case "AttachmentId":
                        {
                            ((ChallengeAttachment)Value).AttachmentId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "ChallengeId":
                        {
                            ((ChallengeAttachment)Value).ChallengeId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "Name":
                        {
                            ((ChallengeAttachment)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    // Size and ChallengeVersion use the Int64 and Int32 conversions, which match
                    // their long and int types and the NamedInt64 and NamedInt32 calls used when
                    // writing.
                    case "Size":
                        {
                            ((ChallengeAttachment)Value).Size = SerializerContext.PrimitiveValueFormatter.ConvertToInt64(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "CreationTime":
                        {
                            ((ChallengeAttachment)Value).CreationTime = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    // SerializeProperties writes Source as text; ConvertToEnum maps the incoming
                    // value back to ChallengeAttachmentSource.
                    case "Source":
                        {
                            ((ChallengeAttachment)Value).Source = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ChallengeAttachmentSource>(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "ChallengeVersion":
                        {
                            ((ChallengeAttachment)Value).ChallengeVersion = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                }
    
                // Names outside the seven cases, including case variants of them, go to the base
                // builder along with the caller's throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
    
            /// <summary>
            /// This type has only primitive properties and no nested object values of its own, so
            /// the base provider answers for every key.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
