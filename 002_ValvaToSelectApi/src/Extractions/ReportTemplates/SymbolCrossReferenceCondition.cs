/*
 * Defines the seed condition of a Symbol Cross Reference report template, along with the JSON
 * serializer that writes it and rebuilds it. The Create factory fills all five properties through
 * their setters. Each setter raises OnPropertyChanged with the same literal name that the
 * serializer later passes to HasPropertyChanged. When the serializer context is a patch, only
 * properties reported as changed are written; otherwise all five are written. Reading runs the
 * other way: the nested object builder receives one name/value pair at a time through Add and
 * converts each value with the context's PrimitiveValueFormatter, and it supplies a per-element
 * enum builder for the IdentifierTypes array.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;

    #region Data Service <Client> Namepace Imports
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Api.Content;
    #endregion
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    /// <summary>
    /// Contains information about identifier types and the date range to seed Symbol Cross Reference report templates.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.SymbolCrossReferenceConditionJsonSerializer), "json")]
    public class SymbolCrossReferenceCondition : ChangeTrackedResource
    {
        #region Factory Method
        /// <summary>
        /// Create a new SymbolCrossReferenceCondition object.
        /// </summary>
        /// <param name="identifierTypes">Initial value of IdentifierTypes.</param>
        /// <param name="reportDateRangeType">Initial value of ReportDateRangeType.</param>
        /// <param name="daysAgo">Initial value of DaysAgo.</param>
        /// <param name="specificDate">Initial value of SpecificDate.</param>
        /// <param name="allXRefIdentifierTypes">Initial value of AllXRefIdentifierTypes.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static SymbolCrossReferenceCondition Create(DssCollection<global::ValvaTo.Select.Api.Content.IdentifierType> identifierTypes, global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType reportDateRangeType, Nullable<global::System.Int32> daysAgo, Nullable<global::System.DateTimeOffset> specificDate, global::System.Boolean allXRefIdentifierTypes)
        {
            // Every assignment below goes through the public setter rather than the backing field,
            // so each property gets an OnPropertyChanged call with its name, even when the
            // argument equals the type's default.
            SymbolCrossReferenceCondition symbolCrossReferenceCondition = new SymbolCrossReferenceCondition();
            symbolCrossReferenceCondition.IdentifierTypes = identifierTypes;
            symbolCrossReferenceCondition.ReportDateRangeType = reportDateRangeType;
            symbolCrossReferenceCondition.DaysAgo = daysAgo;
            symbolCrossReferenceCondition.SpecificDate = specificDate;
            symbolCrossReferenceCondition.AllXRefIdentifierTypes = allXRefIdentifierTypes;
            return symbolCrossReferenceCondition;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The _IdentifierTypes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<global::ValvaTo.Select.Api.Content.IdentifierType> _IdentifierTypes = new DssCollection<global::ValvaTo.Select.Api.Content.IdentifierType>();

        /// <summary>
        /// Gets or sets the identifier types.
        /// </summary>
        /// <value>
        /// The identifier types.
        /// </value>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<global::ValvaTo.Select.Api.Content.IdentifierType> IdentifierTypes
        {
            // Returns the stored collection itself, so callers that add or remove items change
            // this condition's contents without going through the setter.
            get
            {
                return this._IdentifierTypes;
            }

            set
            {
                // Replaces the whole collection and accepts null; a null collection is later
                // written as JSON null, while an empty one is written as an empty array.
                this._IdentifierTypes = value;
                // The notification fires after the field is stored and with no equality check, so
                // assigning the same collection again still raises it; the name must stay
                // identical to the "IdentifierTypes" string the serializer checks.
                this.OnPropertyChanged("IdentifierTypes");
            }
        }

        /// <summary>
        /// The _ReportDateRangeType.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType _ReportDateRangeType;

        /// <summary>
        /// Gets or sets the type of the report date range.
        /// </summary>
        /// <value>
        /// The type of the report date range.
        /// </value>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType ReportDateRangeType
        {
            get
            {
                return this._ReportDateRangeType;
            }

            set
            {
                // There is no range check, so any value of the enum type is stored, including a
                // numeric value that matches no declared member.
                this._ReportDateRangeType = value;
                // This name must match the "ReportDateRangeType" string tested by
                // HasPropertyChanged in the serializer, or patch output and the change
                // notification drift apart.
                this.OnPropertyChanged("ReportDateRangeType");
            }
        }

        /// <summary>
        /// The _DaysAgo.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<global::System.Int32> _DaysAgo;

        /// <summary>
        /// Gets or sets the days ago.
        /// </summary>
        /// <value>
        /// The days ago.
        /// </value>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<global::System.Int32> DaysAgo
        {
            get
            {
                return this._DaysAgo;
            }

            set
            {
                // Nullable, so null is a state distinct from 0; no sign or range check is made,
                // and a negative count is stored as given.
                this._DaysAgo = value;
                // The notification is raised on every assignment, including one that sets null.
                this.OnPropertyChanged("DaysAgo");
            }
        }

        /// <summary>
        /// The _SpecificDate.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<global::System.DateTimeOffset> _SpecificDate;

        /// <summary>
        /// Gets or sets the specific date.
        /// </summary>
        /// <value>
        /// The specific date.
        /// </value>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<global::System.DateTimeOffset> SpecificDate
        {
            get
            {
                return this._SpecificDate;
            }

            set
            {
                // Nullable, so "no date" is represented by null rather than by a sentinel
                // DateTimeOffset value.
                this._SpecificDate = value;
                // The notification name matches the "SpecificDate" string that the serializer
                // tests in patch mode.
                this.OnPropertyChanged("SpecificDate");
            }
        }

        /// <summary>
        /// The _AllXRefIdentifierTypes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Boolean _AllXRefIdentifierTypes;

        /// <summary>
        /// Gets or sets all x reference identifier types.
        /// </summary>
        /// <value>
        /// All x reference identifier types.
        /// </value>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Boolean AllXRefIdentifierTypes
        {
            get
            {
                return this._AllXRefIdentifierTypes;
            }

            set
            {
                // A plain bool, so false is both the initial value and an explicit choice; outside
                // patch mode it is always written, whichever it is.
                this._AllXRefIdentifierTypes = value;
                this.OnPropertyChanged("AllXRefIdentifierTypes");
            }
        }
        #endregion
    }

    /// <summary>
    /// Converts SymbolCrossReferenceCondition to and from OData JSON: SerializeProperties writes
    /// it, and the nested builder reads it back property by property.
    /// </summary>
    internal class SymbolCrossReferenceConditionJsonSerializer : OdataJsonTypeSerializerBase<SymbolCrossReferenceCondition>
    {
        /// <summary>
        /// Writes the five properties in a fixed order: IdentifierTypes, ReportDateRangeType,
        /// DaysAgo, SpecificDate, AllXRefIdentifierTypes. Each one is guarded by the same patch
        /// test.
        /// </summary>
        protected override void SerializeProperties(SymbolCrossReferenceCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // A non-null changedModel means patch mode. Outside a patch every guard below passes.
            // Example: in a patch where only DaysAgo was assigned since tracking began, only the
            // DaysAgo pair is emitted.
            IDssChangeTracking changedModel = serializerContext.IsPatch ? value : null;
            if (changedModel == null || changedModel.HasPropertyChanged("IdentifierTypes"))
            {
                writer.NamedProperty("IdentifierTypes");
                // The property name has already been written, so exactly one value must follow: an
                // array when the collection exists, or null when it does not.
                if (value.IdentifierTypes != null)
                {
                    writer.BeginArray();
                    foreach (var v in value.IdentifierTypes)
                    {
                        // Each element is written as its enum ToString text, which is the member
                        // name for defined values and the number for undefined ones. Reading
                        // converts the strings back through ConvertToEnum in
                        // GetObjectValueBuilderProvider.
                        writer.String(v.ToString());
                    }

                    writer.EndArray();
                }
                else
                {
                    writer.Null();
                }
            }

            if (changedModel == null || changedModel.HasPropertyChanged("ReportDateRangeType"))
            {
                // An enum at its zero value is treated as "not set". Outside patch mode, with
                // SerializeDefaultEnums false, the ReportDateRangeType key is omitted entirely
                // rather than written with that value.
                if ((value.ReportDateRangeType != default(ReportDateRangeType)))
                {
                    writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                }
                else
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                    }
                }
            }

            if (changedModel == null || changedModel.HasPropertyChanged("DaysAgo"))
            {
                // Written whenever the guard passes, whether or not the nullable holds a value;
                // how a null is emitted is left to the writer's NamedInt32.
                writer.NamedInt32("DaysAgo", value.DaysAgo);
            }

            if (changedModel == null || changedModel.HasPropertyChanged("SpecificDate"))
            {
                // SpecificDate follows the same rule as DaysAgo: the nullable is passed straight
                // to the writer without a HasValue check.
                writer.NamedDateTimeOffset("SpecificDate", value.SpecificDate);
            }

            if (changedModel == null || changedModel.HasPropertyChanged("AllXRefIdentifierTypes"))
            {
                // Because the bool has no "unset" state, false is written just like true.
                writer.NamedBoolean("AllXRefIdentifierTypes", value.AllXRefIdentifierTypes);
            }
        }

        /// <summary>
        /// Hands the serializer context and any existing object to a new builder, which passes both
        /// to its base constructor.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new SymbolCrossReferenceConditionObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Rebuilds a SymbolCrossReferenceCondition from parsed JSON name/value pairs, creating the
        /// instance on the first Add if none was supplied.
        /// </summary>
        public class SymbolCrossReferenceConditionObjectBuilder : JsonObjectBuilderBase<SymbolCrossReferenceCondition>
        {
            public SymbolCrossReferenceConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(SymbolCrossReferenceCondition), existingObject)
            {
            }

            /// <summary>
            /// Returns true and points oDataObjectBuilder back at this builder for each of the five
            /// known names. Every other name goes to the base class's Add.
            /// </summary>
            public override bool Add(String name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Lazily creates the target, so the first recognized property also allocates the
                // object, and later calls fill the same instance.
                this.Value = this.Value ?? new SymbolCrossReferenceCondition();
                switch (name)
                {
                    // ConvertToCollection is given the current IdentifierTypes collection together
                    // with the parsed value. Its result is cast to DssCollection, and any other
                    // collection type would throw InvalidCastException here.
                    case "IdentifierTypes":
                        ((SymbolCrossReferenceCondition)this.Value).IdentifierTypes = ((DssCollection<global::ValvaTo.Select.Api.Content.IdentifierType>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Content.IdentifierType>(((SymbolCrossReferenceCondition)this.Value).IdentifierTypes, value, null));
                        oDataObjectBuilder = this;
                        return true;
                    // The enum is converted by ConvertToEnum, the counterpart of the ToString text
                    // produced in SerializeProperties.
                    case "ReportDateRangeType":
                        ((SymbolCrossReferenceCondition)this.Value).ReportDateRangeType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDateRangeType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // The converter's result is cast to int?, so the property keeps its nullable
                    // type even when the JSON value is null.
                    case "DaysAgo":
                        ((SymbolCrossReferenceCondition)this.Value).DaysAgo = (Nullable<global::System.Int32>)this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "SpecificDate":
                        ((SymbolCrossReferenceCondition)this.Value).SpecificDate = (Nullable<global::System.DateTimeOffset>)this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    // The bool is converted directly; it carries no nullable cast because the
                    // property cannot hold null.
                    case "AllXRefIdentifierTypes":
                        ((SymbolCrossReferenceCondition)this.Value).AllXRefIdentifierTypes = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unknown names are passed to the base Add with the caller's
                        // throwOnException, which decides whether an unmatched name is an error.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// Supplies builders for values that are arrays or nested objects. Only IdentifierTypes
            /// is handled here; other keys defer to the base class.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "IdentifierTypes":
                        // The lambda converts each parsed array element to an IdentifierType enum,
                        // which mirrors the per-element ToString written above.
                        return new JsonPrimitiveSerializer<global::ValvaTo.Select.Api.Content.IdentifierType>((IPrimitiveValueFormatter formatter, object parsedValue) => formatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.IdentifierType>(parsedValue, null), null).GetBuilderProvider(SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
