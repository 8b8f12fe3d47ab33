/*
 * Defines an extraction request made of a list of content field names, an instrument identifier
 * list and a DebtCorporateActionsStandardCondition, together with its JSON serializer. Writing
 * turns ContentFieldNames into a JSON array of strings, or null, and delegates the two object
 * properties to serializers chosen by runtime type. Reading goes through the nested builder:
 * GetObjectValueBuilderProvider supplies a string converter for array elements and the type
 * serializers' providers for the nested objects, and Add stores the results on a request it
 * creates on first use. Each property name appears as an identical literal in the setters, the
 * writer, Add and GetObjectValueBuilderProvider.
 */
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using Select.Core.RestApi;
    using Select.Core.RestApi.Domain;
    using Select.Core.RestApi.Serializers;
    using Select.Core.RestApi.Serializers.Json;
    using Select.Core.RestApi.Serializers.Json.Parser;
    using Select.Core.RestApi.Serializers.Json.Writer;
    using Select.Core.RestApi.SelectExpand;
    using Microsoft.OData.Client;
    using System;
    using System.Dynamic;
    using System.Net.Http;

    /// 
    /// There are no comments for DebtCorporateActionsStandardExtractionRequest in the schema.
    /// 
    [TypeSerializer(typeof(DebtCorporateActionsStandardExtractionRequestJsonSerializer), "json")]
    public class DebtCorporateActionsStandardExtractionRequest
        : ExtractionRequestBase
    {
        /// 
        /// Create a new DebtCorporateActionsStandardExtractionRequest instance
        /// 
        /// 
        /// Initial value of ContentFieldNames.
        /// Initial value of IdentifierList.
        /// Initial value of Condition.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static DebtCorporateActionsStandardExtractionRequest Create(DssCollection<string> contentFieldNames, InstrumentIdentifierListBase identifierList, ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardCondition condition)
        {
            // Each initializer assignment runs a setter and raises OnPropertyChanged; passing null
            // for contentFieldNames replaces the empty collection the field starts with.
            return new DebtCorporateActionsStandardExtractionRequest()
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition,
            };
        }

        /// 
        /// There are no comments for Prop ContentFieldNames in the schema.
        /// 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> ContentFieldNames
        {
            get
            {
                return this._ContentFieldNames;
            }
            set
            {
                this._ContentFieldNames = value;
                // The name is reported after the new collection is stored; adding or removing
                // items in the collection does not go through this setter.
                this.OnPropertyChanged("ContentFieldNames");
            }
        }

        /// 
        /// There are no comments for Prop IdentifierList in the schema.
        /// 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public InstrumentIdentifierListBase IdentifierList
        {
            get
            {
                return this._IdentifierList;
            }
            set
            {
                this._IdentifierList = value;
                this.OnPropertyChanged("IdentifierList");
            }
        }

        /// 
        /// There are no comments for Prop Condition in the schema.
        /// 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardCondition Condition
        {
            get
            {
                return this._Condition;
            }
            set
            {
                this._Condition = value;
                this.OnPropertyChanged("Condition");
            }
        }

        /// <summary>
        /// The field starts as an empty collection, so a request built with new and never assigned
        /// writes ContentFieldNames as [] rather than null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _ContentFieldNames = new DssCollection<global::System.String>();
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private InstrumentIdentifierListBase _IdentifierList;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardCondition _Condition;
    }

    #region Serializer

    //Serializer for type ValvaTo.Select.Api.Extractions.ExtractionRequests.DebtCorporateActionsStandardExtractionRequest
    internal class DebtCorporateActionsStandardExtractionRequestJsonSerializer
        : OdataJsonTypeSerializerBase<DebtCorporateActionsStandardExtractionRequest>
    {
        /// <summary>
        /// Writes ContentFieldNames, IdentifierList and Condition in that order. A patch writes
        /// only the properties reported as changed.
        /// </summary>
        protected override void SerializeProperties(DebtCorporateActionsStandardExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // This is null unless the context is a patch and the request implements
            // IDssChangeTracking; when it is null, all three properties are written.
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            if (changeTracking == null || changeTracking.HasPropertyChanged("ContentFieldNames"))
            {
                writer.NamedProperty("ContentFieldNames");
                // A null collection is written as JSON null, an empty one as [], and a collection
                // holding "A" then "B" as ["A","B"], in enumeration order.
                if (value.ContentFieldNames == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var ___item in value.ContentFieldNames)
                    {
                        // Items are written as plain strings without a per-item serializer; a null
                        // item is passed to writer.String unchanged.
                        writer.String(___item);
                    }
                    writer.EndArray();
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("IdentifierList"))
            {
                writer.NamedProperty("IdentifierList");
                // The serializer is chosen by runtime type, so a derived identifier list writes
                // its own properties; a null list falls back to the declared base type's
                // serializer.
                serializerContext.TypeSerializerFactory.GetSerializer(value.IdentifierList == null ? typeof(InstrumentIdentifierListBase) : value.IdentifierList.GetType(), "json").Serialize(serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase), null);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");
                // This uses the same runtime-type dispatch as IdentifierList, with
                // DebtCorporateActionsStandardCondition as the declared fallback.
                serializerContext.TypeSerializerFactory.GetSerializer(value.Condition == null ? typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardCondition) : value.Condition.GetType(), "json").Serialize(serializerContext, value.Condition, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardCondition), null);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call creates a new builder and passes existingObject to the base constructor
            // unchanged.
            return new DebtCorporateActionsStandardExtractionRequestObjectBuilder(serializerContext, existingObject);
        }

        public class DebtCorporateActionsStandardExtractionRequestObjectBuilder
            : JsonObjectBuilderBase<DebtCorporateActionsStandardExtractionRequest>
        {
            public DebtCorporateActionsStandardExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(DebtCorporateActionsStandardExtractionRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The request is created only when the builder does not yet hold one, so all three
                // properties end up on the same instance.
                this.Value = this.Value ?? new DebtCorporateActionsStandardExtractionRequest();

                switch (name)
                {
                    // ConvertToCollection receives the current collection and the parsed value,
                    // and its result replaces the property through the setter; the cast throws
                    // InvalidCastException if the formatter returns anything other than a
                    // DssCollection of strings.
                    case "ContentFieldNames":
                        ((DebtCorporateActionsStandardExtractionRequest)this.Value).ContentFieldNames = (DssCollection<global::System.String>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::System.String>(((DebtCorporateActionsStandardExtractionRequest)this.Value).ContentFieldNames, value, null);
                        // Returning this builder and true tells the caller that the name was
                        // handled here.
                        oDataObjectBuilder = this;
                        return true;
                    // IdentifierList and Condition arrive as already-built objects and are cast
                    // directly: null passes through, and a different type throws
                    // InvalidCastException.
                    case "IdentifierList":
                        ((DebtCorporateActionsStandardExtractionRequest)this.Value).IdentifierList = (InstrumentIdentifierListBase)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        ((DebtCorporateActionsStandardExtractionRequest)this.Value).Condition = (ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names not matched here, including any the base type may declare, are
                        // handled by the base builder.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    // Array elements are parsed with a primitive string serializer whose converter
                    // passes each value through ConvertToString; the null second argument is
                    // passed along as given.
                    case "ContentFieldNames":
                        return new JsonPrimitiveSerializer<global::System.String>((formatter, parsedValue) => { return formatter.ConvertToString(parsedValue, null); },
                            null).GetBuilderProvider(this.SerializerContext);
                    case "IdentifierList":
                        // Providers are looked up by declared type, because only the key is known
                        // at this point.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json").GetBuilderProvider(this.SerializerContext);
                    case "Condition":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardCondition), "json").GetBuilderProvider(this.SerializerContext);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }

    #endregion Serializer
}
