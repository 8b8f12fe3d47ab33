/*
 * Writes GovCorpContributor resources as OData JSON and reads them back from parsed JSON.
 * SerializeProperties emits Code and Name as named strings, but in a patch only those the
 * contributor reports as changed. GetBuilderProvider returns a builder whose Add sets one property
 * per incoming name/value pair and passes every other name on to the base builder.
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
    /// GovCorpContributor JSON serializer.
    /// </summary>
    internal class GovCorpContributorJsonSerializer : OdataJsonTypeSerializerBase<GovCorpContributor>
    {
        protected override void SerializeProperties(GovCorpContributor value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // A null tracker means a full write; only a patch consults change tracking, so outside
            // patches both values are written, nulls included.
            IDssChangeTracking tracking = serializerContext.IsPatch ? value : null;
            // The tracked names have to match the strings used by the GovCorpContributor setters,
            // or an edited property is silently omitted from the patch.
            if (tracking == null || tracking.HasPropertyChanged("Code")) writer.NamedString("Code", value.Code);
            if (tracking == null || tracking.HasPropertyChanged("Name")) writer.NamedString("Name", value.Name);
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new GovCorpContributorObjectBuilder(serializerContext, existingObject);
        }

        public class GovCorpContributorObjectBuilder : JsonObjectBuilderBase<GovCorpContributor>
        {
            public GovCorpContributorObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) :
                base(serializerContext, typeof(GovCorpContributor), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The contributor is created on demand when the first value arrives and the
                // builder has no object yet.
                Value = Value ?? new GovCorpContributor();

                switch(name)
                {
                    // Assigning through the setter records the property as changed as well as
                    // storing the converted string.
                    case "Code":
                        ((GovCorpContributor)Value).Code = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        // Setting the out builder to this and returning true reports the pair as
                        // consumed by this builder.
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((GovCorpContributor)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names other than the exact strings "Code" and "Name" are handled by the
                        // base builder, with throwOnException unchanged.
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
