/*
 * Declares PremiumEndOfDayPricingExtractionRequest with three properties, ContentFieldNames,
 * IdentifierList and Condition, each of which raises OnPropertyChanged when set. The same file
 * defines PremiumEndOfDayPricingExtractionRequestJsonSerializer, which writes those properties to
 * JSON and, on a patch, only those for which HasPropertyChanged is true. Reading goes through the
 * nested object builder. GetObjectValueBuilderProvider picks a builder for each nested value by
 * key, and Add assigns each finished value to a request it creates when Value is still null. The
 * property name strings used in the setters, the serializer and the builder are the same.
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
    /// There are no comments for Extensions.ExtractionRequests.PremiumEndOfDayPricingExtractionRequest in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ExtractionRequests.PremiumEndOfDayPricingExtractionRequestJsonSerializer), "json")]
    public partial class PremiumEndOfDayPricingExtractionRequest : global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRequestBase {
        /// <summary>
        /// There are no comments for IdentifierList in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase _IdentifierList;

        /// <summary>
        /// There are no comments for Condition in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumEndOfDayPricingCondition _Condition;

        /// <summary>
        /// Create a new PremiumEndOfDayPricingExtractionRequest
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.PremiumEndOfDayPricingExtractionRequest Create(global::ValvaTo.Select.Core.RestApi.DssCollection<string> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumEndOfDayPricingCondition condition) {
            // The object initializer runs each setter, so a request from Create has raised a
            // notification for all three properties, unlike a bare constructor call.
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.PremiumEndOfDayPricingExtractionRequest() {
                // A null contentFieldNames replaces the empty collection the field starts with,
                // and the serializer then writes JSON null for it.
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
            // The getter returns the stored collection itself, so callers can add names to it in
            // place without going through the setter.
            get {
                return _ContentFieldNames;
            }
            // Every assignment raises the notification, even when the new value is null or is the
            // same collection.
            set {
                // The field is set before the notification is raised, so any handler that reads
                // the property sees the new value.
                _ContentFieldNames = value;
                // This name is the same string SerializeProperties checks with HasPropertyChanged
                // in a patch, so the two must be kept in step.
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
            // The setter accepts any value, including null, and notifies regardless.
            set {
                _IdentifierList = value;
                // This must match the "IdentifierList" string tested in SerializeProperties and
                // switched on in the builder.
                OnPropertyChanged("IdentifierList");
            }
        }
        /// <summary>
        /// There are no comments for Property Condition in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumEndOfDayPricingCondition Condition {
            get {
                return _Condition;
            }
            // The setter has the same rule as the other setters: it stores first, then notifies
            // under the property's own name.
            set {
                _Condition = value;
                // This must match the "Condition" string used by the serializer and the builder.
                OnPropertyChanged("Condition");
            }
        }
    }

    /// <summary>
    /// The writer and the builder below handle exactly the three properties declared above.
    /// </summary>
    internal class PremiumEndOfDayPricingExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<PremiumEndOfDayPricingExtractionRequest>
    {
        protected override void SerializeProperties(PremiumEndOfDayPricingExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch this is null and all three properties are written. In a patch it is
            // also null when the request does not implement IDssChangeTracking, which again writes
            // everything. Otherwise a property is written only if HasPropertyChanged reports it;
            // for example, a patch in which only Condition reports a change writes only
            // "Condition".
            var dssDomainObj = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (dssDomainObj == null || dssDomainObj.HasPropertyChanged("ContentFieldNames"))
            {
                writer.NamedProperty("ContentFieldNames");
                // The property name has already been written, so null is written as JSON null
                // rather than left out. An empty collection gives [].
                if (value.ContentFieldNames == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // Names are written in the collection's order, one JSON string each.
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
                // A non-null list is written by the serializer for its runtime type so that a
                // derived list keeps its own fields. A null list uses the
                // InstrumentIdentifierListBase lookup. The selection passed into this method is
                // not forwarded; null is passed instead.
                serializerContext.TypeSerializerFactory.GetSerializer((value.IdentifierList != null) ? value.IdentifierList.GetType() : typeof(InstrumentIdentifierListBase), "json", false).Serialize(serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase), (ISelectExpandAdapter)null, false);
            }
            if (dssDomainObj == null || dssDomainObj.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");
                // This uses the same runtime-type-or-declared-type lookup as above, with
                // PremiumEndOfDayPricingCondition as the fallback and expected type.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null) ? value.Condition.GetType() : typeof(PremiumEndOfDayPricingCondition), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(PremiumEndOfDayPricingCondition), (ISelectExpandAdapter)null, false);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call gets its own builder, and existingObject is passed to the base builder
            // along with the request type.
            return new PremiumEndOfDayPricingExtractionRequestObjectBuilder(serializerContext, existingObject);
        }

        public class PremiumEndOfDayPricingExtractionRequestObjectBuilder : JsonObjectBuilderBase<PremiumEndOfDayPricingExtractionRequest>
        {
            public PremiumEndOfDayPricingExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(PremiumEndOfDayPricingExtractionRequest), existingObject)
            { 
            }

            /// <summary>
            /// Takes one parsed property. The three known names are handled here and report
            /// success. Any other name is passed to the base builder, with the caller's
            /// throwOnException.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // If no request exists yet, the first property to arrive creates it, and later
                // properties fill the same instance.
                this.Value = this.Value ?? new PremiumEndOfDayPricingExtractionRequest();
                switch (name)
                {
                    // ConvertToCollection gets the current collection, the parsed value and a null
                    // third argument. Its result is cast to DssCollection<string>, so a result of
                    // another type throws InvalidCastException.
                    case "ContentFieldNames":
                        (this.Value as PremiumEndOfDayPricingExtractionRequest).ContentFieldNames = (global::ValvaTo.Select.Core.RestApi.DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>((this.Value as PremiumEndOfDayPricingExtractionRequest).ContentFieldNames, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // A direct cast: null is stored as null, and a value that is not an
                    // InstrumentIdentifierListBase throws InvalidCastException.
                    case "IdentifierList":
                        (this.Value as PremiumEndOfDayPricingExtractionRequest).IdentifierList = (global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase)value;
                        oDataObjectBuilder = this;
                        return true;
                    // The condition is cast the same way, so a mismatched type throws rather than
                    // being ignored.
                    case "Condition":
                        (this.Value as PremiumEndOfDayPricingExtractionRequest).Condition = (global::ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumEndOfDayPricingCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                }
                // Names other than the three above are not handled here.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Nested builders are chosen by the declared type of each property, because the
                // value under the key has not been read yet.
                switch (key)
                {
                    case "ContentFieldNames":
                        // Each array element is turned into a string through the formatter the
                        // context supplies, with null as the second argument.
                        return new JsonPrimitiveSerializer<string>((IPrimitiveValueFormatter formatter, object parsedValue) => formatter.ConvertToString(parsedValue, null), null)
                            .GetBuilderProvider(SerializerContext, null);
                    case "IdentifierList":
                        // This builds through the base list serializer, not a serializer for any
                        // derived list type.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json", false)
                            .GetBuilderProvider(SerializerContext, null);
                    case "Condition":
                        // The Condition value is built by the serializer registered for
                        // PremiumEndOfDayPricingCondition itself.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(PremiumEndOfDayPricingCondition), "json", false)
                            .GetBuilderProvider(SerializerContext, null);
                }
                // Keys not listed above are left to the base builder.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
