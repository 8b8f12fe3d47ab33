/*
 * Converts NewsLanguageType objects to and from JSON. SerializeProperties emits Code, Name and
 * Description, and a patch leaves out any field the object reports as unchanged. For parsing,
 * GetBuilderProvider creates a NewsLanguageTypeObjectBuilder whose Add is called once per
 * property. Add stores the three known values as strings and forwards other names to the base
 * builder.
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

    internal class NewsLanguageTypeJsonSerializer : OdataJsonTypeSerializerBase<NewsLanguageType>
    {
        protected override void SerializeProperties(NewsLanguageType value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch, or when the value does not implement IDssChangeTracking, change is
            // null and all fields are written. During a patch that changed only Name, just Name is
            // emitted.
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
            return new NewsLanguageTypeObjectBuilder(serializerContext, existingObject);
        }

        public class NewsLanguageTypeObjectBuilder : JsonObjectBuilderBase<NewsLanguageType>
        {
            public NewsLanguageTypeObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(NewsLanguageType), existingObject)
            {
            }

            /// <summary>
            /// Property names are compared exactly and case-sensitively. A name that appears twice
            /// ends with its last value.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The first call creates the object before the name is looked at. A Value that is
                // already set is updated rather than replaced.
                this.Value = this.Value ?? new NewsLanguageType();

                switch (name)
                {
                    // The context's formatter turns each known value into a string. The builder
                    // then passes itself back through the ref parameter and reports true.
                    case "Code":
                        ((NewsLanguageType)this.Value).Code =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Name":
                        ((NewsLanguageType)this.Value).Name =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Description":
                        ((NewsLanguageType)this.Value).Description =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                }

                // The base builder receives unhandled names with the throwOnException flag.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
