/*
 * Serves the abstract ContentFieldFormat. It writes no properties of its own, and its builder
 * hands every name straight to the base builder.
 */
using System.CodeDom.Compiler;

using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    internal class ContentFieldFormatJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ContentFieldFormat>
    {
        /// <summary>
        /// Left empty because ContentFieldFormat declares only static factory methods. The subclass
        /// serializers write DateFormat, the number settings or Capitalization.
        /// </summary>
        protected override void SerializeProperties(ContentFieldFormat value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
        }

        /// <summary>
        /// The builder returned here can only defer to the base builder.
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ContentFieldFormatObjectBuilder(serializerContext, existingObject);
        }

        public class ContentFieldFormatObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ContentFieldFormat>
        {

            public ContentFieldFormatObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ContentFieldFormat), existingObject)
            {
            }

            /// <summary>
            /// throwOnException is passed on, so the base builder gets the caller's choice.
            /// </summary>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                
                // Unlike the concrete format builders, this one never creates Value, because an
                // abstract ContentFieldFormat cannot be instantiated. Any name arriving here is
                // left to the base builder to accept or reject.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
