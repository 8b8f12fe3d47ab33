/*
 * Converts StandardAndPoorsRating to JSON and back, covering its two string properties, Code and
 * Name. In SerializeProperties each property is written, except during a patch, where a property
 * the change tracker has not marked as changed is left out. For parsing, GetBuilderProvider
 * returns a StandardAndPoorsRatingObjectBuilder. Its Add receives one name/value pair per call,
 * sets Code or Name on a single lazily created StandardAndPoorsRating, and forwards any other name
 * to the base builder.
 */
namespace ValvaTo.Select.Api.Content
{
    using System.Collections;
    using System.Collections.Generic;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using System.CodeDom.Compiler;
    using Microsoft.OData.Client;

    internal class StandardAndPoorsRatingJsonSerializer : OdataJsonTypeSerializerBase<StandardAndPoorsRating>
    {
        /// <summary>
        /// Serialize properties of 'StandardAndPoorsRating'.
        /// </summary>
        protected override void SerializeProperties(StandardAndPoorsRating value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // A null changeInfo, which occurs outside a patch or when the value lacks
            // IDssChangeTracking, makes both conditions true, so both properties are written.
            var changeInfo = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (changeInfo == null || changeInfo.HasPropertyChanged("Code"))
            {
                writer.NamedPrimitive("Code", value.Code);
            }

            // For example, in a patch where neither setter ran, neither property is written.
            if (changeInfo == null || changeInfo.HasPropertyChanged("Name"))
            {
                writer.NamedPrimitive("Name", value.Name);
            }
        }

        /// <summary>
        /// Create builder provider for json object of 'StandardAndPoorsRating' type.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // A new builder is returned each time, and it carries existingObject into the base
            // class.
            return new StandardAndPoorsRatingObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Builder class for 'StandardAndPoorsRating'
        /// </summary>
        public class StandardAndPoorsRatingObjectBuilder : JsonObjectBuilderBase<StandardAndPoorsRating>
        {
            public StandardAndPoorsRatingObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(StandardAndPoorsRating), existingObject)
            {
            }

            /// <summary>
            /// Add an object to IEnumerable, IDictionary.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The entity is created only when Value is null, and later Add calls reuse that
                // instance.
                this.Value = this.Value ?? new StandardAndPoorsRating();
                switch (name)
                {
                    case "Code":
                        ((StandardAndPoorsRating)this.Value).Code = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        // Returning true after setting the ref builder to this marks the property
                        // as consumed.
                        return true;
                    case "Name":
                        ((StandardAndPoorsRating)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // The caller's throwOnException is passed on to the base call.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// Getys the object value builder provider.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Passes every key straight to the base implementation.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
