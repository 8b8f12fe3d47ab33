/*
 * Writes a ChallengeRequestAttachment as OData JSON and rebuilds one from parsed JSON. Both
 * properties are primitive, so serialization writes Name as a string and Contents as binary. The
 * builder converts each incoming value with the context's PrimitiveValueFormatter and needs no
 * nested object builders.
 */
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.EvaluationConnect
{
    internal class ChallengeRequestAttachmentJsonSerializer : OdataJsonTypeSerializerBase<ChallengeRequestAttachment>
    {
        protected override void SerializeProperties(ChallengeRequestAttachment value, IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // During a patch only properties flagged as changed on the instance itself are
            // written; otherwise both are.
            var changeTracker = serializerContext.IsPatch ? value : null;
            if (changeTracker == null || changeTracker.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
            if (changeTracker == null || changeTracker.HasPropertyChanged("Contents"))
            {
                // The byte array is handed to NamedBinary unchanged, with no null check here.
                writer.NamedBinary("Contents", value.Contents);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ChallengeRequestAttachmentObjectBuilder(serializerContext, existingObject);
        }

        public class ChallengeRequestAttachmentObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ChallengeRequestAttachment>
        {
            public ChallengeRequestAttachmentObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(ChallengeRequestAttachment), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                 // The attachment is created on the first property if Value is still null, so a
                 // builder without an existing object still has a target to fill.
                 Value = Value ?? new ChallengeRequestAttachment();
                switch (name)
                {
                        
                    case "Name":
                        Value.Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        // Returning with the ref builder set to this keeps parsing of the next
                        // property on this same builder.
                        oDataObjectBuilder = this;
                        return true;
                    case "Contents":
                        Value.Contents = SerializerContext.PrimitiveValueFormatter.ConvertToBinary(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Unknown names go to the base class, with the throwOnException argument.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// No property holds a nested object, so every key goes straight to the base class.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
