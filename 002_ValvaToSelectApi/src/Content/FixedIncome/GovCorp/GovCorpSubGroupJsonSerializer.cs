/*
 * Turns GovCorpSubGroup resources into OData JSON and back. On output, Code and Name are written
 * as named strings, all of them for a normal write and only the changed ones for a patch. On
 * input, GetBuilderProvider supplies an object builder whose Add creates the sub-group when
 * needed, fills Code and Name from incoming values and hands other names to its base.
 */
using System.CodeDom.Compiler;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.Content.FixedIncome.GovCorp
{
    /// <summary>
    /// GovCorpSubGroup JSON serializer.
    /// </summary>
    internal class GovCorpSubGroupJsonSerializer : OdataJsonTypeSerializerBase<GovCorpSubGroup>
    {
        protected override void SerializeProperties(GovCorpSubGroup value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Change tracking is read only when the context is a patch; otherwise the null tracker
            // makes both conditions true.
            IDssChangeTracking tracking = serializerContext.IsPatch ? value : null;
            // Each property is written only if tracking is absent or reports that exact name as
            // changed.
            if (tracking == null || tracking.HasPropertyChanged("Code")) writer.NamedString("Code", value.Code);
            if (tracking == null || tracking.HasPropertyChanged("Name")) writer.NamedString("Name", value.Name);
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new GovCorpSubGroupObjectBuilder(serializerContext, existingObject);
        }

        public class GovCorpSubGroupObjectBuilder : JsonObjectBuilderBase<GovCorpSubGroup>
        {
            public GovCorpSubGroupObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) :
                base(serializerContext, typeof(GovCorpSubGroup), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Creating the object on the first call means no value can be lost when the
                // builder starts without an existing object.
                Value = Value ?? new GovCorpSubGroup();

                switch(name)
                {
                    // The incoming value is converted by the context's primitive formatter before
                    // it is stored as a string.
                    case "Code":
                        ((GovCorpSubGroup)Value).Code = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        // Keeps this builder as the target and returns true to show the name was
                        // recognized.
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((GovCorpSubGroup)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unrecognized names go to the base builder, and the caller's
                        // throwOnException flag goes with them.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
   }
}
