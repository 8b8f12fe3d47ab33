/*
 * Defines a premium pricing extraction request and the JSON serializer that its
 * TypeSerializerAttribute links to under the "json" key. The request holds three values: a list of
 * content field names, an instrument identifier list and a premium pricing condition.
 * SerializeProperties writes the three values in a fixed order. For a patch of a change-tracking
 * object, it skips any value not reported as changed. For reading, GetObjectValueBuilderProvider
 * gives the parser a builder for each property's value, and Add stores each finished value on one
 * request object that it creates on first use. The setters, the serializer and the builder all use
 * the same property name strings.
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
    /// There are no comments for Extensions.ExtractionRequests.PremiumPricingExtractionRequest in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ExtractionRequests.PremiumPricingExtractionRequestJsonSerializer), "json")]
    public class PremiumPricingExtractionRequest : global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRequestBase {
        /// <summary>
        /// There are no comments for IdentifierList in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase _IdentifierList;

        /// <summary>
        /// There are no comments for Condition in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingCondition _Condition;

        /// <summary>
        /// Create a new PremiumPricingExtractionRequest
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.PremiumPricingExtractionRequest Create(global::ValvaTo.Select.Core.RestApi.DssCollection<string> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingCondition condition) {
            // The object initializer goes through the setters, so each of the three properties
            // raises OnPropertyChanged. Passing null for contentFieldNames replaces the empty
            // default collection with null.
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.PremiumPricingExtractionRequest() {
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
                // This name string is the same one SerializeProperties passes to
                // HasPropertyChanged when writing a patch. Keep the two identical.
                OnPropertyChanged("ContentFieldNames");
            }
        }
        /// <summary>
        /// There are no comments for Property IdentifierList in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase IdentifierList {
            get {
                return _IdentifierList;
            }
            set {
                _IdentifierList = value;
                // The setter stores the reference as given, with no null check. The serializer
                // later falls back to the base type's serializer for a null list.
                OnPropertyChanged("IdentifierList");
            }
        }
        /// <summary>
        /// There are no comments for Property Condition in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingCondition Condition {
            get {
                return _Condition;
            }
            set {
                _Condition = value;
                // The name matches the "Condition" check in SerializeProperties and the
                // "Condition" case in the builder.
                OnPropertyChanged("Condition");
            }
        }
    }

    internal class PremiumPricingExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<PremiumPricingExtractionRequest>
    {
        protected override void SerializeProperties(PremiumPricingExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Change tracking is used only for patches. Outside a patch, or when the value does
            // not implement IDssChangeTracking, dssDomainObj is null and all three properties are
            // written.
            var dssDomainObj = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (dssDomainObj == null || dssDomainObj.HasPropertyChanged("ContentFieldNames"))
            {
                writer.NamedProperty("ContentFieldNames");
                // A null collection is written as JSON null. The default empty collection is
                // written as []. For example, items "A" and "B" become a two-element string array.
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
                // The serializer is chosen by runtime type, so a subclass of
                // InstrumentIdentifierListBase writes its own fields. When the list is null, the
                // base type's serializer is asked to write the null value. No select/expand
                // selection is passed down.
                serializerContext.TypeSerializerFactory.GetSerializer((value.IdentifierList != null) ? value.IdentifierList.GetType() : typeof(InstrumentIdentifierListBase), "json", false).Serialize(serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase), (ISelectExpandAdapter)null, false);
            }
            if (dssDomainObj == null || dssDomainObj.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");
                // The condition uses the same runtime-type lookup, with PremiumPricingCondition as
                // the declared type and as the fallback when the condition is null.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null) ? value.Condition.GetType() : typeof(PremiumPricingCondition), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(PremiumPricingCondition), (ISelectExpandAdapter)null, false);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // existingObject is passed unchanged to the base builder.
            return new PremiumPricingExtractionRequestObjectBuilder(serializerContext, existingObject);
        }

        public class PremiumPricingExtractionRequestObjectBuilder : JsonObjectBuilderBase<PremiumPricingExtractionRequest>
        {
            public PremiumPricingExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(PremiumPricingExtractionRequest), existingObject)
            { 
            }

            /// <summary>
            /// The known names return true. Other names go to the base builder with
            /// the caller's throwOnException.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The request is created lazily, only when Value is still null. Later calls reuse
                // it, so every property of the JSON object lands on the same instance.
                this.Value = this.Value ?? new PremiumPricingExtractionRequest();
                switch (name)
                {
                    // ConvertToCollection receives the current collection along with the parsed
                    // value. Its result is cast back to DssCollection<string> and assigned through
                    // the setter.
                    case "ContentFieldNames":
                        (this.Value as PremiumPricingExtractionRequest).ContentFieldNames = (global::ValvaTo.Select.Core.RestApi.DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>((this.Value as PremiumPricingExtractionRequest).ContentFieldNames, value, null);
                        // Pointing oDataObjectBuilder back at this builder keeps the following
                        // properties of the same object going to this request.
                        oDataObjectBuilder = this;
                        return true;
                    // The parsed value is cast directly. Null passes through, and a value of any
                    // type not derived from InstrumentIdentifierListBase throws
                    // InvalidCastException.
                    case "IdentifierList":
                        (this.Value as PremiumPricingExtractionRequest).IdentifierList = (global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        (this.Value as PremiumPricingExtractionRequest).Condition = (global::ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // These keys mirror the cases in Add. Each one picks the builder used to read that
                // property's value.
                switch (key)
                {
                    case "ContentFieldNames":
                        // Each array element is converted to a string by the formatter before it
                        // becomes an item of ContentFieldNames.
                        return new JsonPrimitiveSerializer<string>((IPrimitiveValueFormatter formatter, object parsedValue) => formatter.ConvertToString(parsedValue, null), null)
                            .GetBuilderProvider(SerializerContext, null);
                    case "IdentifierList":
                        // Reading asks for the declared base type's serializer. Writing, by
                        // contrast, picks the serializer by the runtime type.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json", false)
                            .GetBuilderProvider(SerializerContext, null);
                    case "Condition":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(PremiumPricingCondition), "json", false)
                            .GetBuilderProvider(SerializerContext, null);
                }
                // Keys other than the three above fall back to the base class's lookup.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
