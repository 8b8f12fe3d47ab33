/*
 * Converts RatingSourceType objects to and from JSON. SerializeProperties writes Code, Name and
 * Description, omitting unchanged fields when the context is a patch. For reading,
 * GetBuilderProvider creates a RatingSourceTypeObjectBuilder. The parser calls its Add for each
 * property, and Add fills the three known fields as strings while leaving any other name to the
 * base builder.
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

    internal class RatingSourceTypeJsonSerializer : OdataJsonTypeSerializerBase<RatingSourceType>
    {
        protected override void SerializeProperties(RatingSourceType value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The as-cast gives null when this is not a patch or the value does not implement
            // IDssChangeTracking, and then all fields are written. In a patch that changed only
            // Name, only Name appears.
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
            // A fresh builder per call keeps each parsed object's state separate.
            return new RatingSourceTypeObjectBuilder(serializerContext, existingObject);
        }

        public class RatingSourceTypeObjectBuilder : JsonObjectBuilderBase<RatingSourceType>
        {
            public RatingSourceTypeObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(RatingSourceType), existingObject)
            {
            }

            /// <summary>
            /// Names are matched exactly, with case, so "Description" matches and "description"
            /// does not. A name sent twice keeps the value from its last occurrence.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The object is created on the first Add, even for an unknown name, and otherwise
                // the existing Value is edited in place.
                this.Value = this.Value ?? new RatingSourceType();

                switch (name)
                {
                    // Each known case converts the parsed primitive to a string through the
                    // context's formatter, passes this builder back via the ref parameter and
                    // returns true.
                    case "Code":
                        ((RatingSourceType)this.Value).Code =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Name":
                        ((RatingSourceType)this.Value).Name =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Description":
                        ((RatingSourceType)this.Value).Description =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Unhandled names are delegated to the base, and throwOnException is
                // forwarded.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
