/*
 * Serializes NewsTopicType objects as JSON and reconstructs them from parsed JSON. The writer
 * outputs Code, Name and Description, and in a patch it skips fields not marked as changed.
 * GetBuilderProvider returns a NewsTopicTypeObjectBuilder for reading. The parser hands that
 * builder each property in turn via Add; the builder keeps the three known ones as strings and
 * passes the rest to the base builder.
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

    internal class NewsTopicTypeJsonSerializer : OdataJsonTypeSerializerBase<NewsTopicType>
    {
        protected override void SerializeProperties(NewsTopicType value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Change tracking only matters for a patch. Otherwise, or when the value lacks
            // IDssChangeTracking, change is null and every field goes out. A patch that changed
            // only Description writes only Description.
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
            return new NewsTopicTypeObjectBuilder(serializerContext, existingObject);
        }

        public class NewsTopicTypeObjectBuilder : JsonObjectBuilderBase<NewsTopicType>
        {
            public NewsTopicTypeObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(NewsTopicType), existingObject)
            {
            }

            /// <summary>
            /// Each call sets at most one field. Matching is case-sensitive, so "name" is unknown
            /// here, and a duplicate name overwrites the earlier value.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // On the first call the object is created, whether or not the name is known. After
                // that, the same Value is filled in place.
                this.Value = this.Value ?? new NewsTopicType();

                switch (name)
                {
                    // Known names are stored as strings produced by the context's formatter from
                    // the parsed value. The builder returns itself through the ref parameter and
                    // returns true.
                    case "Code":
                        ((NewsTopicType)this.Value).Code =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Name":
                        ((NewsTopicType)this.Value).Name =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Description":
                        ((NewsTopicType)this.Value).Description =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Unknown properties go to the base builder, which uses the caller's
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
