/*
 * Writes GovCorpAssetStatus resources as OData JSON and rebuilds them from parsed JSON.
 * SerializeProperties emits Code and Name as named strings; in a patch it emits only the ones the
 * resource reports as changed. For reading, GetBuilderProvider hands the parser an object builder
 * whose Add fills one GovCorpAssetStatus a value at a time.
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
    /// GovCorpAssetStatus JSON serializer.
    /// </summary>
    internal class GovCorpAssetStatusJsonSerializer : OdataJsonTypeSerializerBase<GovCorpAssetStatus>
    {
        protected override void SerializeProperties(GovCorpAssetStatus value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Tracking is set only for patches; null means a full write, so both properties are
            // emitted even when never assigned.
            IDssChangeTracking tracking = serializerContext.IsPatch ? value : null;
            // These names must match the ones the property setters pass to OnPropertyChanged, or a
            // changed value is dropped from the patch.
            if (tracking == null || tracking.HasPropertyChanged("Code")) writer.NamedString("Code", value.Code);
            if (tracking == null || tracking.HasPropertyChanged("Name")) writer.NamedString("Name", value.Name);
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new GovCorpAssetStatusObjectBuilder(serializerContext, existingObject);
        }

        public class GovCorpAssetStatusObjectBuilder : JsonObjectBuilderBase<GovCorpAssetStatus>
        {
            public GovCorpAssetStatusObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) :
                base(serializerContext, typeof(GovCorpAssetStatus), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The object is created on the first value if the builder holds none yet, so Code
                // and Name can arrive in either order.
                Value = Value ?? new GovCorpAssetStatus();

                switch(name)
                {
                    // Values are turned into strings by the context's formatter, and the setter
                    // also marks the property as changed.
                    case "Code":
                        ((GovCorpAssetStatus)Value).Code = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((GovCorpAssetStatus)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Any other name goes to the base builder with throwOnException passed
                        // through; the switch is case-sensitive, so "code" lands here too.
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
