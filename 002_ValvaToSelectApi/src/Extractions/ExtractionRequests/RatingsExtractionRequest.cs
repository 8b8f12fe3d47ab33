/*
 * Defines a ratings extraction request and its JSON serializer, which are tied together by the
 * TypeSerializerAttribute under "json". The request holds three values: content field names, a
 * subject identifier list and a ratings condition. On output, SerializeProperties writes the three
 * properties in a fixed order. In a patch where the object tracks changes, only properties
 * reported as changed are written. On input, the nested builder supplies per-property value
 * builders through GetObjectValueBuilderProvider and collects the results in Add onto a single
 * lazily created request. The property names appear as matching strings in the setters, the
 * serializer and the builder.
 */
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using Microsoft.OData.Client;
using System;
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests {
    /// <summary>
    /// There are no comments for Extensions.ExtractionRequests.RatingsExtractionRequest in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ExtractionRequests.RatingsExtractionRequestJsonSerializer), "json")]
    public class RatingsExtractionRequest : global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRequestBase {
        /// <summary>
        /// There are no comments for IdentifierList in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList _IdentifierList;

        /// <summary>
        /// There are no comments for Condition in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsCondition _Condition;

        /// <summary>
        /// Create a new RatingsExtractionRequest
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.RatingsExtractionRequest Create(global::ValvaTo.Select.Core.RestApi.DssCollection<string> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsCondition condition) {
            // Because the initializer uses the setters, every property is flagged through
            // OnPropertyChanged. A null contentFieldNames argument overwrites the empty collection
            // that the field starts with.
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.RatingsExtractionRequest() {
                ContentFieldNames = contentFieldNames, 
                IdentifierList = identifierList, 
                Condition = condition};
        }
        /// <summary>
        /// There are no comments for ContentFieldNames in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Core.RestApi.DssCollection<string> _ContentFieldNames = new global::ValvaTo.Select.Core.RestApi.DssCollection<string>();
        /// <summary>
        /// There are no comments for Property ContentFieldNames in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> ContentFieldNames {
            get {
                return _ContentFieldNames;
            }
            set {
                _ContentFieldNames = value;
                // This string must stay identical to the "ContentFieldNames" check in
                // SerializeProperties and the matching case in the builder.
                OnPropertyChanged("ContentFieldNames");
            }
        }
        /// <summary>
        /// There are no comments for Property IdentifierList in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList IdentifierList {
            get {
                return _IdentifierList;
            }
            set {
                _IdentifierList = value;
                // A null value is accepted here. On output, a null list is handed to the
                // SubjectIdentifierList serializer.
                OnPropertyChanged("IdentifierList");
            }
        }
        /// <summary>
        /// There are no comments for Property Condition in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsCondition Condition {
            get {
                return _Condition;
            }
            set {
                _Condition = value;
                // The name is shared with the "Condition" patch check and with the builder's
                // "Condition" case.
                OnPropertyChanged("Condition");
            }
        }
    }

    internal class RatingsExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<RatingsExtractionRequest>
    {
        protected override void SerializeProperties(RatingsExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The cast only happens in patch mode. A non-patch write, or a value that does not
            // implement IDssChangeTracking, leaves dssDomainObj null, and every property is
            // emitted.
            var dssDomainObj = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (dssDomainObj == null || dssDomainObj.HasPropertyChanged("ContentFieldNames"))
            {
                writer.NamedProperty("ContentFieldNames");
                // The null test keeps two cases apart: a null collection is written as JSON null,
                // and an empty one as []. Three names would be written as a three-string array.
                if (value.ContentFieldNames == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.ContentFieldNames)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (dssDomainObj == null || dssDomainObj.HasPropertyChanged("IdentifierList"))
            {
                writer.NamedProperty("IdentifierList");
                // The runtime type is used when the list is present, so a derived
                // SubjectIdentifierList gets its own serializer. For null, the declared
                // SubjectIdentifierList serializer writes the null value. The selection parameter
                // is not forwarded; null is passed instead.
                serializerContext.TypeSerializerFactory.GetSerializer((value.IdentifierList != null) ? value.IdentifierList.GetType() : typeof(SubjectIdentifierList), "json", false).Serialize(serializerContext, value.IdentifierList, writer, typeof(SubjectIdentifierList), (ISelectExpandAdapter)null, false);
            }
            if (dssDomainObj == null || dssDomainObj.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");
                // RatingsCondition is handled the same way as the identifier list: the runtime
                // type is used when present, and the declared type for null.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null) ? value.Condition.GetType() : typeof(RatingsCondition), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(RatingsCondition), (ISelectExpandAdapter)null, false);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call returns a new builder that wraps the given existingObject.
            return new RatingsExtractionRequestObjectBuilder(serializerContext, existingObject);
        }

        public class RatingsExtractionRequestObjectBuilder : JsonObjectBuilderBase<RatingsExtractionRequest>
        {
            public RatingsExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(RatingsExtractionRequest), existingObject)
            { 
            }

            /// <summary>
            /// The three known names return true. Anything else is sent to the base builder with
            /// the caller's throwOnException.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is created only if it is still null. This gives the first property an
                // object to land on and keeps all later ones on it.
                this.Value = this.Value ?? new RatingsExtractionRequest();
                switch (name)
                {
                    case "ContentFieldNames":
                        (this.Value as RatingsExtractionRequest).ContentFieldNames = (global::ValvaTo.Select.Core.RestApi.DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>((this.Value as RatingsExtractionRequest).ContentFieldNames, value, null);
                        // Returning this builder through the ref parameter keeps the rest of the
                        // JSON object directed at the same request.
                        oDataObjectBuilder = this;
                        return true;
                    // A direct cast: null is stored as null, and a value not derived from
                    // SubjectIdentifierList raises InvalidCastException.
                    case "IdentifierList":
                        (this.Value as RatingsExtractionRequest).IdentifierList = (global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList)value;
                        oDataObjectBuilder = this;
                        return true;
                    // The same direct cast applies to RatingsCondition.
                    case "Condition":
                        (this.Value as RatingsExtractionRequest).Condition = (global::ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // The three cases match the names handled in Add. Each one returns the builder
                // used to read that property's value.
                switch (key)
                {
                    case "ContentFieldNames":
                        // The string primitive serializer turns each parsed element into a string
                        // through the formatter, for use in the ContentFieldNames collection.
                        return new JsonPrimitiveSerializer<string>((IPrimitiveValueFormatter formatter, object parsedValue) => formatter.ConvertToString(parsedValue, null), null)
                            .GetBuilderProvider(SerializerContext, null);
                    case "IdentifierList":
                        // For reading, the serializer is looked up by the declared
                        // SubjectIdentifierList type. Writing instead uses the runtime type of the
                        // value.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(SubjectIdentifierList), "json", false)
                            .GetBuilderProvider(SerializerContext, null);
                    case "Condition":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(RatingsCondition), "json", false)
                            .GetBuilderProvider(SerializerContext, null);
                }
                // Any other key is resolved by the base class.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
