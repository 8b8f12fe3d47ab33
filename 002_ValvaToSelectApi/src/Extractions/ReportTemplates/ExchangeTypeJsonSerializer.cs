/*
 * Serializes ExchangeType objects to JSON and builds them back from parsed JSON.
 * SerializeProperties emits Code, Name and Description, and it drops those left unchanged when the
 * context is a patch. GetBuilderProvider supplies an ExchangeTypeObjectBuilder for reading. The
 * parser calls its Add once per property; Add keeps the three known values as strings and sends
 * anything else to the base builder.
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

    internal class ExchangeTypeJsonSerializer : OdataJsonTypeSerializerBase<ExchangeType>
    {
        protected override void SerializeProperties(ExchangeType value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The cast yields null outside a patch and for values that do not implement
            // IDssChangeTracking, and a null change writes every field. For example, a patch where
            // only Description changed writes only Description.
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
            return new ExchangeTypeObjectBuilder(serializerContext, existingObject);
        }

        public class ExchangeTypeObjectBuilder : JsonObjectBuilderBase<ExchangeType>
        {
            public ExchangeTypeObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ExchangeType), existingObject)
            {
            }

            /// <summary>
            /// A repeated name overwrites the previous value. Because the comparison is
            /// case-sensitive, "NAME" is treated as unknown.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is created lazily on the first call, before the name is checked. If it is
                // already set, the same object is filled.
                this.Value = this.Value ?? new ExchangeType();

                switch (name)
                {
                    // For each known name, the context's formatter converts the parsed value to a
                    // string. The builder then returns itself through the ref parameter, together
                    // with true.
                    case "Code":
                        ((ExchangeType)this.Value).Code =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Name":
                        ((ExchangeType)this.Value).Name =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Description":
                        ((ExchangeType)this.Value).Description =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Names other than the three known ones go to the base builder, together with
                // the caller's throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
