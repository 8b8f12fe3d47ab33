/*
 * Converts NewsAttributionType objects to and from JSON. SerializeProperties writes Code, Name and
 * Description, skipping unchanged ones during a patch. To read an object, GetBuilderProvider
 * returns a new NewsAttributionTypeObjectBuilder, and the parser passes it properties one at a
 * time through Add, which keeps the three known fields as strings.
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

    internal class NewsAttributionTypeJsonSerializer : OdataJsonTypeSerializerBase<NewsAttributionType>
    {
        protected override void SerializeProperties(NewsAttributionType value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Only a patch consults change tracking. When change is null, because there is no
            // patch or IDssChangeTracking is not implemented, all fields are written. A patch that
            // touched only Code writes only Code.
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
            return new NewsAttributionTypeObjectBuilder(serializerContext, existingObject);
        }

        public class NewsAttributionTypeObjectBuilder : JsonObjectBuilderBase<NewsAttributionType>
        {
            public NewsAttributionTypeObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(NewsAttributionType), existingObject)
            {
            }

            /// <summary>
            /// Names must match exactly, including case. If a name arrives twice, the later value
            /// wins.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // This creates the object on the first call, even for an unknown name, and
                // otherwise updates the existing Value.
                this.Value = this.Value ?? new NewsAttributionType();

                switch (name)
                {
                    // Known names store the formatter's string conversion of the parsed value,
                    // then hand this builder back through the ref parameter and return true.
                    case "Code":
                        ((NewsAttributionType)this.Value).Code =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Name":
                        ((NewsAttributionType)this.Value).Name =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Description":
                        ((NewsAttributionType)this.Value).Description =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Any other name goes to the base builder with the caller's throwOnException, so
                // the caller decides whether an unknown property fails.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
