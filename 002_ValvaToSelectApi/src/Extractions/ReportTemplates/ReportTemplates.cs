/*
 * Defines EstimatesSummaryCondition, a change-tracked set of report filters, together with the
 * JSON serializer that writes and reads it. Create fills a new instance through the public
 * setters, and each setter stores its value before calling OnPropertyChanged with the property
 * name. On output, SerializeProperties writes the properties in declaration order, limited in
 * patch mode to names that HasPropertyChanged reports. On input, GetBuilderProvider returns an
 * object builder whose Add maps each JSON name onto the matching setter via the context's
 * PrimitiveValueFormatter. GetObjectValueBuilderProvider parses EstimateTypes array elements as
 * enums.
 */
using System;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    ///<summary>
    ///Complex Type: EstimatesSummaryCondition
    ///</summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryConditionJsonSerializer), @"json")]
    public class EstimatesSummaryCondition : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        
        /// <summary>
        /// Create a new EstimatesSummaryCondition object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition Create(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType reportDateRangeType, global::System.Nullable<int> daysAgo, global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType fiscalYearFrom, global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType quarterFrom, global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType semiAnnualFrom, global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType fiscalYearTo, global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType quarterTo, global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType semiAnnualTo, global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompanyType reportCompanyType, global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimateType> estimateTypes)
        {
            // Create performs no validation: any enum value, a null daysAgo and a null
            // estimateTypes are all accepted as given. Each assignment below goes through the
            // setter, so each one raises OnPropertyChanged just as a caller's assignment would.
            global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition estimatesSummaryCondition = new global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition();
            estimatesSummaryCondition.ReportDateRangeType = reportDateRangeType;
            estimatesSummaryCondition.DaysAgo = daysAgo;
            estimatesSummaryCondition.FiscalYearFrom = fiscalYearFrom;
            estimatesSummaryCondition.QuarterFrom = quarterFrom;
            estimatesSummaryCondition.SemiAnnualFrom = semiAnnualFrom;
            estimatesSummaryCondition.FiscalYearTo = fiscalYearTo;
            estimatesSummaryCondition.QuarterTo = quarterTo;
            estimatesSummaryCondition.SemiAnnualTo = semiAnnualTo;
            estimatesSummaryCondition.ReportCompanyType = reportCompanyType;
            // This replaces the empty collection the field starts with, so passing null leaves
            // EstimateTypes null, which the serializer then writes as a JSON null rather than as
            // an empty array.
            estimatesSummaryCondition.EstimateTypes = estimateTypes;
            return estimatesSummaryCondition;
        }
        #region Properties
        /// <summary>
        /// There are no comments for Property ReportDateRangeType in the schema.
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType ReportDateRangeType
        {
            get
            {
                return this._ReportDateRangeType;
            }
            set
            {
                this._ReportDateRangeType = value;
                // The serializer passes this same string to HasPropertyChanged in patch mode, so
                // the two spellings must stay identical for a patch to include
                // ReportDateRangeType.
                this.OnPropertyChanged("ReportDateRangeType");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType _ReportDateRangeType;
        
        /// <summary>
        /// There are no comments for Property DaysAgo in the schema.
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<int> DaysAgo
        {
            get
            {
                // Null here means no day count was given; the field starts null and only Create,
                // the setter or the JSON builder change it.
                return this._DaysAgo;
            }
            set
            {
                this._DaysAgo = value;
                // The setter accepts null and any integer, including zero and negatives, with no
                // range check.
                this.OnPropertyChanged("DaysAgo");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Nullable<int> _DaysAgo;
        
        /// <summary>
        /// There are no comments for Property FiscalYearFrom in the schema.
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType FiscalYearFrom
        {
            get
            {
                return this._FiscalYearFrom;
            }
            set
            {
                this._FiscalYearFrom = value;
                // Nothing compares FiscalYearFrom with FiscalYearTo; each half of the pair is
                // stored independently, in whatever order the two are set.
                this.OnPropertyChanged("FiscalYearFrom");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType _FiscalYearFrom;
        
        /// <summary>
        /// There are no comments for Property QuarterFrom in the schema.
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType QuarterFrom
        {
            get
            {
                return this._QuarterFrom;
            }
            set
            {
                this._QuarterFrom = value;
                this.OnPropertyChanged("QuarterFrom");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType _QuarterFrom;
        
        /// <summary>
        /// There are no comments for Property SemiAnnualFrom in the schema.
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType SemiAnnualFrom
        {
            get
            {
                return this._SemiAnnualFrom;
            }
            set
            {
                this._SemiAnnualFrom = value;
                // Assigning the value the property already holds still calls OnPropertyChanged,
                // because the setter never compares the old and new values.
                this.OnPropertyChanged("SemiAnnualFrom");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType _SemiAnnualFrom;
        
        /// <summary>
        /// There are no comments for Property FiscalYearTo in the schema.
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType FiscalYearTo
        {
            get
            {
                return this._FiscalYearTo;
            }
            set
            {
                this._FiscalYearTo = value;
                this.OnPropertyChanged("FiscalYearTo");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType _FiscalYearTo;
        
        /// <summary>
        /// There are no comments for Property QuarterTo in the schema.
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType QuarterTo
        {
            get
            {
                return this._QuarterTo;
            }
            set
            {
                this._QuarterTo = value;
                // As with the other enum setters, an undefined numeric value cast to
                // RelativeQuarterType is stored unchanged.
                this.OnPropertyChanged("QuarterTo");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType _QuarterTo;
        
        /// <summary>
        /// There are no comments for Property SemiAnnualTo in the schema.
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType SemiAnnualTo
        {
            get
            {
                return this._SemiAnnualTo;
            }
            set
            {
                this._SemiAnnualTo = value;
                this.OnPropertyChanged("SemiAnnualTo");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType _SemiAnnualTo;
        
        /// <summary>
        /// There are no comments for Property ReportCompanyType in the schema.
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompanyType ReportCompanyType
        {
            get
            {
                return this._ReportCompanyType;
            }
            set
            {
                this._ReportCompanyType = value;
                // Like every setter in this class, it stores the value first and notifies second,
                // so a handler reading ReportCompanyType sees the new value.
                this.OnPropertyChanged("ReportCompanyType");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompanyType _ReportCompanyType;
        
        /// <summary>
        /// There are no comments for EstimateTypes in the schema.
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimateType> EstimateTypes
        {
            get
            {
                // Returns the stored collection itself, so a caller can add or remove items
                // through it; those edits go through no setter of this class and so raise no
                // OnPropertyChanged here.
                return this._EstimateTypes;
            }
            set
            {
                // Replacing the whole collection, even with null, is the one change to
                // EstimateTypes that this class reports through OnPropertyChanged.
                this._EstimateTypes = value;
                this.OnPropertyChanged("EstimateTypes");
            }
        }
        /// <summary>
        /// Starts as an empty collection, so a fresh instance serializes EstimateTypes as an empty
        /// array rather than as null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimateType> _EstimateTypes = new global::ValvaTo.Select.Core.RestApi.DssCollection<EstimateType>();
        #endregion

        
    }
    #region Complex Type Serializers

    /// <summary>
    /// There are no comments for EstimatesSummaryCondition in the schema.
    /// </summary>
    internal class EstimatesSummaryConditionJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition>
    {
        /// <summary>
        /// Each property passes a patch gate first and, for the enum properties, a default-value
        /// gate second; the order of the blocks below fixes the order of the JSON members.
        /// </summary>
        protected override void SerializeProperties(global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {            
            // Outside patch mode changeTracking stays null and every property is written. In patch
            // mode value is cast to IDssChangeTracking, and that explicit cast throws
            // InvalidCastException if the object does not implement the interface.
            global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracking = serializerContext.IsPatch ? (global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking)value : null;
            // The null check comes first, so HasPropertyChanged is only called in patch mode.
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"ReportDateRangeType"))
            {
                // An enum holding its default, the member whose underlying number is zero, is left
                // out unless SerializeDefaultEnums is set. For example, in patch mode a
                // ReportDateRangeType reset to its default counts as changed, yet it is still
                // omitted while that option is off.
                if (value.ReportDateRangeType != default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType) || serializerContext.Options.SerializeDefaultEnums)
                {
                    // Written as the enum member name from ToString; a value outside the defined
                    // members comes out as its number in digits.
                    writer.NamedString(@"ReportDateRangeType", value.ReportDateRangeType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"DaysAgo"))
            {
                // DaysAgo has no default-value gate, so it is written whenever the patch gate
                // allows, including when it is null.
                writer.NamedInt32(@"DaysAgo", value.DaysAgo);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"FiscalYearFrom"))
            {
                if (value.FiscalYearFrom != default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType) || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString(@"FiscalYearFrom", value.FiscalYearFrom.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"QuarterFrom"))
            {
                if (value.QuarterFrom != default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType) || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString(@"QuarterFrom", value.QuarterFrom.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"SemiAnnualFrom"))
            {
                if (value.SemiAnnualFrom != default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType) || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString(@"SemiAnnualFrom", value.SemiAnnualFrom.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"FiscalYearTo"))
            {
                if (value.FiscalYearTo != default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType) || serializerContext.Options.SerializeDefaultEnums)
                {
                    // The From and To halves are written independently, so a patch may carry only
                    // one of them if only one was changed.
                    writer.NamedString(@"FiscalYearTo", value.FiscalYearTo.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"QuarterTo"))
            {
                if (value.QuarterTo != default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType) || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString(@"QuarterTo", value.QuarterTo.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"SemiAnnualTo"))
            {
                if (value.SemiAnnualTo != default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType) || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString(@"SemiAnnualTo", value.SemiAnnualTo.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"ReportCompanyType"))
            {
                if (value.ReportCompanyType != default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompanyType) || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString(@"ReportCompanyType", value.ReportCompanyType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"EstimateTypes"))
            {
                // The name is written before the null test, so whenever the patch gate allows,
                // EstimateTypes appears either as null or as an array and is never dropped.
                writer.NamedProperty(@"EstimateTypes");

                if (value.EstimateTypes == null)
                {
                    writer.Null();
                }
                else
                {
                    // An empty collection yields an empty array; the whole array is written even
                    // in patch mode, because changes are tracked for the property as a whole and
                    // not for each element.
                    writer.BeginArray();
                    foreach (global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimateType item in value.EstimateTypes)
                    {
                        // Each element becomes its enum name string, the form that ConvertToEnum
                        // in GetObjectValueBuilderProvider reads back.
                        writer.String(item.ToString());
                    }
                    writer.EndArray();
                }
            }
        }
        
        /// <summary>
        /// A new builder is created on every call, carrying the serializer context and passing
        /// existingObject on to the base builder.
        /// </summary>
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryConditionJsonSerializer.EstimatesSummaryConditionObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// Builds an EstimatesSummaryCondition from parsed JSON, one Add call per incoming name and
        /// value pair.
        /// </summary>
        public class EstimatesSummaryConditionObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition>
        {
            public EstimatesSummaryConditionObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // If no object exists yet, the first Add creates one, so properties absent from
                // the JSON keep their field defaults: enums at zero, DaysAgo null and
                // EstimateTypes an empty collection.
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition();
                
                // Matching is exact and case-sensitive, as with any C# string switch. Each
                // recognised name assigns through the setter, points oDataObjectBuilder back at
                // this builder so later names continue on the same object, and returns true.
                switch (name)
                {
                    case @"ReportDateRangeType":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition)this.Value).ReportDateRangeType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    // ConvertToInt32 yields a plain int that is wrapped here, so a DaysAgo set
                    // through this path always has a value and is never null.
                    case @"DaysAgo":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition)this.Value).DaysAgo = new global::System.Nullable<int>(this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value));
                        oDataObjectBuilder = this;
                        return true;
                    case @"FiscalYearFrom":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition)this.Value).FiscalYearFrom = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"QuarterFrom":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition)this.Value).QuarterFrom = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"SemiAnnualFrom":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition)this.Value).SemiAnnualFrom = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"FiscalYearTo":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition)this.Value).FiscalYearTo = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"QuarterTo":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition)this.Value).QuarterTo = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"SemiAnnualTo":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition)this.Value).SemiAnnualTo = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    // Conversion failures come from ConvertToEnum itself; this case adds no
                    // handling of its own, so whatever it throws or returns reaches the caller
                    // unchanged.
                    case @"ReportCompanyType":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition)this.Value).ReportCompanyType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompanyType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    // The current collection is passed to ConvertToCollection together with the
                    // raw value, and the result is cast back to DssCollection, a cast that throws
                    // if the formatter returns any other collection type.
                    case @"EstimateTypes":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition)this.Value).EstimateTypes = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimateType>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimateType>(((global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition)this.Value).EstimateTypes, value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unrecognised names go to the base builder, with oDataObjectBuilder and
                        // throwOnException passed through unchanged.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            
            /// <summary>
            /// Supplies a dedicated builder for values that are not simple scalars; only
            /// EstimateTypes has one here.
            /// </summary>
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case @"EstimateTypes":
                        // Each array element is converted through ConvertToEnum<EstimateType>, the
                        // counterpart of the ToString names that SerializeProperties writes, so a
                        // written list is read back with the same members.
                        return new global::ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimateType>((formatter, parsedValue) => formatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimateType>(parsedValue)).GetBuilderProvider(this.SerializerContext);
                    default:
                        // Any other key falls back to the base provider.
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }

    #endregion
}
