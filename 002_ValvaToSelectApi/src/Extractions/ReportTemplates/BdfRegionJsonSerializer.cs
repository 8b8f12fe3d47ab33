/*
 * Writes BdfRegion objects as JSON and rebuilds them from parsed JSON. Output covers Code, Name
 * and Description, and a patch omits fields the object does not mark as changed. Input runs
 * through a BdfRegionObjectBuilder that GetBuilderProvider makes per call. The parser hands that
 * builder one property at a time, the builder stores the three known ones as strings, and any
 * other name is left to the base class.
 */
using System;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using Microsoft.OData;

    internal class BdfRegionJsonSerializer : OdataJsonTypeSerializerBase<BdfRegion>
    {
        protected override void SerializeProperties(BdfRegion value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // As soon as serializerContext.IsPatch is false, or the value lacks
            // IDssChangeTracking, change stays null and all three fields are emitted. In a patch
            // that changed Code and Description, Name is left out.
            var change = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;

            if (change == null || change.HasPropertyChanged("Code"))
                writer.NamedString("Code", value.Code);
            if (change == null || change.HasPropertyChanged("Name"))
                writer.NamedString("Name", value.Name);
            if (change == null || change.HasPropertyChanged("Description"))
                writer.NamedString("Description", value.Description);
        }


        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, System.Object existingObject)
        {
            // Each call returns a new builder, so objects being read never share builder state.
            return new BdfRegionObjectBuilder(serializerContext, existingObject);
        }

        public class BdfRegionObjectBuilder : JsonObjectBuilderBase<BdfRegion>
        {
            public BdfRegionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(BdfRegion), existingObject)
            {
            }

            /// <summary>
            /// One call sets at most one field. Matching is exact and case-sensitive, and a
            /// repeated name overwrites the earlier value.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The instance is created on the first Add, whatever the name, and an already-set
                // Value is kept and modified in place.
                this.Value = this.Value ?? new BdfRegion();

                switch (name)
                {
                    // The formatter converts whatever primitive the parser produced into a string.
                    // Setting the ref parameter to this and returning true ends handling of a
                    // known name.
                    case "Code":
                        ((BdfRegion)this.Value).Code =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Name":
                        ((BdfRegion)this.Value).Name =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Description":
                        ((BdfRegion)this.Value).Description =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Unknown names are handled by the base. The throwOnException argument is passed
                // on, so the caller's choice governs failures.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
