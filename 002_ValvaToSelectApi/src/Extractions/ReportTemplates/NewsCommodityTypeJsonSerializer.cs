/*
 * Handles JSON for NewsCommodityType objects in both directions. Writing emits Code, Name and
 * Description, but a patch includes only the fields the object reports as changed. Reading goes
 * through a NewsCommodityTypeObjectBuilder created by GetBuilderProvider. The parser feeds that
 * builder one name and value per Add call; the builder stores the three known fields as strings
 * and defers other names to the base builder.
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

    internal class NewsCommodityTypeJsonSerializer : OdataJsonTypeSerializerBase<NewsCommodityType>
    {
        protected override void SerializeProperties(NewsCommodityType value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Change is null unless this is a patch and the value implements IDssChangeTracking,
            // and a null change writes all three fields. A patch in which Name and Code changed
            // omits Description.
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
            // Every call gets its own builder, so no parsed state carries over between objects.
            return new NewsCommodityTypeObjectBuilder(serializerContext, existingObject);
        }

        public class NewsCommodityTypeObjectBuilder : JsonObjectBuilderBase<NewsCommodityType>
        {
            public NewsCommodityTypeObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(NewsCommodityType), existingObject)
            {
            }

            /// <summary>
            /// The switch is case-sensitive, so "Code" matches but "code" does not. A later
            /// duplicate name replaces the earlier value.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The object is made on the first call regardless of the name; an existing Value
                // is reused and changed in place.
                this.Value = this.Value ?? new NewsCommodityType();

                switch (name)
                {
                    // Each known case converts the parsed primitive to a string with the context's
                    // formatter, sets the ref parameter to this builder and returns true.
                    case "Code":
                        ((NewsCommodityType)this.Value).Code =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Name":
                        ((NewsCommodityType)this.Value).Name =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Description":
                        ((NewsCommodityType)this.Value).Description =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Unknown properties are deferred to the base, which uses the caller's
                // throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
