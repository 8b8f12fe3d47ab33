/*
 * Serializes MortgageAgency resources to OData JSON and rebuilds them from parsed JSON.
 * SerializeProperties writes Code and Name as named strings, limited to changed properties when
 * the context is a patch. GetBuilderProvider gives the parser a builder whose Add stores each Code
 * or Name value on a lazily created agency and defers any other name to the base builder.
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

namespace ValvaTo.Select.Api.Content.FixedIncome.Mortgage
{
    /// <summary>
    /// MortgageAgency JSON serializer.
    /// </summary>
    internal class MortgageAgencyJsonSerializer : OdataJsonTypeSerializerBase<MortgageAgency>
    {
        protected override void SerializeProperties(MortgageAgency value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Only patches use the agency's change tracking; a full write leaves the tracker null
            // and emits both properties.
            IDssChangeTracking tracking = serializerContext.IsPatch ? value : null;
            // The names checked here must be the same strings the agency setters pass to
            // OnPropertyChanged.
            if (tracking == null || tracking.HasPropertyChanged("Code")) writer.NamedString("Code", value.Code);
            if (tracking == null || tracking.HasPropertyChanged("Name")) writer.NamedString("Name", value.Name);
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new MortgageAgencyObjectBuilder(serializerContext, existingObject);
        }

        public class MortgageAgencyObjectBuilder : JsonObjectBuilderBase<MortgageAgency>
        {
            public MortgageAgencyObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) :
                base(serializerContext, typeof(MortgageAgency), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The agency is created on the first value if none exists yet, so later values
                // accumulate on the same object.
                Value = Value ?? new MortgageAgency();

                switch(name)
                {
                    // Setting Code through its setter both stores the formatted string and marks
                    // Code as changed for change tracking.
                    case "Code":
                        ((MortgageAgency)Value).Code = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        // Returning true with this builder as the result signals that the pair was
                        // consumed here.
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((MortgageAgency)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Other names, including different casing of these two, fall through to
                        // the base builder.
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
