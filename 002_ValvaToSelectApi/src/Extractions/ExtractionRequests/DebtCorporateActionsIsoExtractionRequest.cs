/*
 * Defines an extraction request that pairs a DebtCorporateActionsIsoCondition with an instrument
 * identifier list, along with the JSON serializer its TypeSerializer attribute registers. When
 * writing, SerializeProperties hands each property value to the serializer that the factory
 * returns for the value's runtime type. When reading, the nested object builder creates the
 * request on demand, supplies builder providers for the nested Condition and IdentifierList
 * objects, and assigns the built values in Add. Both directions use the same string literals that
 * the setters report to OnPropertyChanged, so the property names in the setters, the writer and
 * the builder must stay identical.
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
    using System.Dynamic;
    using System.Net.Http;

    /// 
    /// There are no comments for DebtCorporateActionsIsoExtractionRequest in the schema.
    /// 
    [TypeSerializer(typeof(DebtCorporateActionsIsoExtractionRequestJsonSerializer), "json")]
    public class DebtCorporateActionsIsoExtractionRequest
        : ExtractionRequestBase
    {
        /// 
        /// Create a new DebtCorporateActionsIsoExtractionRequest instance
        /// 
        /// 
        /// Initial value of Condition.
        /// Initial value of IdentifierList.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static DebtCorporateActionsIsoExtractionRequest Create(ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsIsoCondition condition, InstrumentIdentifierListBase identifierList)
        {
            // Object-initializer assignments go through the property setters, so each one also
            // raises OnPropertyChanged with its name; a null argument is stored as null.
            return new DebtCorporateActionsIsoExtractionRequest()
            {
                Condition = condition,
                IdentifierList = identifierList,
            };
        }

        /// 
        /// There are no comments for Prop Condition in the schema.
        /// 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsIsoCondition Condition
        {
            get
            {
                return this._Condition;
            }
            set
            {
                this._Condition = value;
                // The reported name is the same literal the serializer later passes to
                // HasPropertyChanged, so renaming the property means changing both.
                this.OnPropertyChanged("Condition");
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
                // The notification is raised after the field is stored, so a listener that reads
                // IdentifierList sees the new value.
                this.OnPropertyChanged("IdentifierList");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsIsoCondition _Condition;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private InstrumentIdentifierListBase _IdentifierList;
    }

    #region Serializer

    //Serializer for type ValvaTo.Select.Api.Extractions.ExtractionRequests.DebtCorporateActionsIsoExtractionRequest
    internal class DebtCorporateActionsIsoExtractionRequestJsonSerializer
        : OdataJsonTypeSerializerBase<DebtCorporateActionsIsoExtractionRequest>
    {
        /// <summary>
        /// Writes Condition, then IdentifierList. In a patch, each property, name and value, is
        /// gated by HasPropertyChanged.
        /// </summary>
        protected override void SerializeProperties(DebtCorporateActionsIsoExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The as-cast yields null outside a patch, or when the value does not implement
            // IDssChangeTracking; in either case every property below is written.
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            if (changeTracking == null || changeTracking.HasPropertyChanged("Condition"))
            {
                writer.NamedProperty("Condition");
                // The serializer is chosen by runtime type, so a subclass of the condition is
                // written with its own properties; when Condition is null, the declared type's
                // serializer is requested and receives the null value.
                serializerContext.TypeSerializerFactory.GetSerializer(value.Condition == null ? typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsIsoCondition) : value.Condition.GetType(), "json").Serialize(serializerContext, value.Condition, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsIsoCondition), null);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("IdentifierList"))
            {
                writer.NamedProperty("IdentifierList");
                // For example, an InstrumentListIdentifierList held here is written by the
                // serializer the factory returns for that subclass; the declared base type is used
                // only when the value is null.
                serializerContext.TypeSerializerFactory.GetSerializer(value.IdentifierList == null ? typeof(InstrumentIdentifierListBase) : value.IdentifierList.GetType(), "json").Serialize(serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase), null);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call creates a new builder and passes existingObject to the base constructor
            // unchanged.
            return new DebtCorporateActionsIsoExtractionRequestObjectBuilder(serializerContext, existingObject);
        }

        public class DebtCorporateActionsIsoExtractionRequestObjectBuilder
            : JsonObjectBuilderBase<DebtCorporateActionsIsoExtractionRequest>
        {
            public DebtCorporateActionsIsoExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(DebtCorporateActionsIsoExtractionRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The request is created on the first Add if the builder does not already hold
                // one, so properties arriving in any order land on the same instance.
                this.Value = this.Value ?? new DebtCorporateActionsIsoExtractionRequest();

                switch (name)
                {
                    // The value arrives already built; the direct cast lets null through and
                    // throws InvalidCastException for any other type, regardless of
                    // throwOnException.
                    case "Condition":
                        ((DebtCorporateActionsIsoExtractionRequest)this.Value).Condition = (ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsIsoCondition)value;
                        // Handing back this builder through the ref parameter and returning true
                        // reports the name as consumed here.
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierList":
                        ((DebtCorporateActionsIsoExtractionRequest)this.Value).IdentifierList = (InstrumentIdentifierListBase)value;
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Any other name, including any that the base type may declare, is
                        // resolved by the base builder.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    // The provider comes from the declared type, because only the key is known at
                    // this point, before the nested value is parsed.
                    case "Condition":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsIsoCondition), "json").GetBuilderProvider(this.SerializerContext);
                    case "IdentifierList":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json").GetBuilderProvider(this.SerializerContext);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }

    #endregion Serializer
}
