namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// The attribute links this type to its JSON serializer below; both must name the same class.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesConditionJsonSerializer), "json")]
    public class TimeSeriesCondition : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _LastPriceOnly;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<System.DateTimeOffset> _StartDate;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<System.DateTimeOffset> _EndDate;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _LookBackPeriod;
        
        /// <summary>
        /// Create a new TimeSeriesCondition.
        /// </summary>
        /// <param name="lastPriceOnly">Initial value of LastPriceOnly.</param>
        /// <param name="startDate">Initial value of StartDate.</param>
        /// <param name="endDate">Initial value of EndDate.</param>
        /// <param name="lookBackPeriod">Initial value of LookBackPeriod.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesCondition Create(bool lastPriceOnly, System.Nullable<System.DateTimeOffset> startDate, System.Nullable<System.DateTimeOffset> endDate, string lookBackPeriod)
        {
            // The object initializer runs each setter, so every property passed to Create counts
            // as changed, null dates included. A patch of a new object made this way sends all
            // four.
            return new TimeSeriesCondition(){LastPriceOnly = lastPriceOnly, StartDate = startDate, EndDate = endDate, LookBackPeriod = lookBackPeriod};
        }
        /// <summary>
        /// There are no comments for Property LastPriceOnly in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool LastPriceOnly
        {
            get
            {
                return this._LastPriceOnly;
            }
            set
            {
                this._LastPriceOnly = value;
                // The change notice comes after the field is stored, so a listener reading the
                // property sees the new value. It fires even when the value is unchanged.
                this.OnPropertyChanged("LastPriceOnly");
            }
        }
        /// <summary>
        /// There are no comments for Property StartDate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                this._StartDate = value;
                // Setting null still counts as a change, so a patch can clear StartDate.
                this.OnPropertyChanged("StartDate");
            }
        }
        /// <summary>
        /// There are no comments for Property EndDate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                this._EndDate = value;
                this.OnPropertyChanged("EndDate");
            }
        }
        /// <summary>
        /// There are no comments for Property LookBackPeriod in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string LookBackPeriod
        {
            get
            {
                return this._LookBackPeriod;
            }
            set
            {
                this._LookBackPeriod = value;
                this.OnPropertyChanged("LookBackPeriod");
            }
        }
    }
    /// <summary>
    /// Writes and reads TimeSeriesCondition JSON; on a patch only the changed properties are
    /// written.
    /// </summary>
    internal class TimeSeriesConditionJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<TimeSeriesCondition>
    {
        protected override void SerializeProperties(TimeSeriesCondition value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Outside a patch domain is null and all four properties are written.
            global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking domain = serializerContext.IsPatch ? value : default(global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking);
            if ((domain == null) || (domain.HasPropertyChanged("LastPriceOnly")))
            {
                writer.NamedBoolean("LastPriceOnly", value.LastPriceOnly);
            }
            if ((domain == null) || (domain.HasPropertyChanged("StartDate")))
            {
                // A null date is passed to the writer as is, so a cleared StartDate or EndDate
                // still goes out in a patch.
                writer.NamedDateTimeOffset("StartDate", value.StartDate);
            }
            if ((domain == null) || (domain.HasPropertyChanged("EndDate")))
            {
                writer.NamedDateTimeOffset("EndDate", value.EndDate);
            }
            if ((domain == null) || (domain.HasPropertyChanged("LookBackPeriod")))
            {
                writer.NamedString("LookBackPeriod", value.LookBackPeriod);
            }
        }
        
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // Builds into existingObject when one is given; otherwise Add creates a new condition.
            return new TimeSeriesConditionJsonSerializer.TimeSeriesConditionObjectBuilder(serializerContext, existingObject);
        }
        
        public class TimeSeriesConditionObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesCondition>
        {
            public TimeSeriesConditionObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesCondition), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The condition is created lazily on the first property, so an empty JSON object
                // leaves Value null.
                this.Value = ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesCondition)(this.Value == null ? this.Value = new ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesCondition() : this.Value));
                switch (name)
                {
                    case "LastPriceOnly":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesCondition)(this.Value)).LastPriceOnly = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "StartDate":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesCondition)(this.Value)).StartDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "EndDate":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesCondition)(this.Value)).EndDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LookBackPeriod":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesCondition)(this.Value)).LookBackPeriod = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unknown names go to the base with the caller's throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // The condition has no nested objects, so every key goes to the base.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
    /// <summary>
    /// Condition with a single ApplyFIGSPricing flag. Its serializer is linked through the
    /// attribute.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingEmea3PMGmtBstConditionJsonSerializer), "json")]
    public class PremiumPricingEmea3PMGmtBstCondition : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ApplyFIGSPricing;
        
        /// <summary>
        /// Create a new PremiumPricingEmea3PMGmtBstCondition.
        /// </summary>
        /// <param name="applyFIGSPricing">Initial value of ApplyFIGSPricing.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingEmea3PMGmtBstCondition Create(bool applyFIGSPricing)
        {
            // Setting the flag through the initializer marks it as changed, even when false.
            return new PremiumPricingEmea3PMGmtBstCondition(){ApplyFIGSPricing = applyFIGSPricing};
        }
        /// <summary>
        /// There are no comments for Property ApplyFIGSPricing in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ApplyFIGSPricing
        {
            get
            {
                return this._ApplyFIGSPricing;
            }
            set
            {
                this._ApplyFIGSPricing = value;
                // The change notice fires on every set, so writing false again still sends it in a
                // patch.
                this.OnPropertyChanged("ApplyFIGSPricing");
            }
        }
    }
    internal class PremiumPricingEmea3PMGmtBstConditionJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<PremiumPricingEmea3PMGmtBstCondition>
    {
        protected override void SerializeProperties(PremiumPricingEmea3PMGmtBstCondition value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Outside a patch domain is null and the flag is always written.
            global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking domain = serializerContext.IsPatch ? value : default(global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking);
            if ((domain == null) || (domain.HasPropertyChanged("ApplyFIGSPricing")))
            {
                writer.NamedBoolean("ApplyFIGSPricing", value.ApplyFIGSPricing);
            }
        }
        
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new PremiumPricingEmea3PMGmtBstConditionJsonSerializer.PremiumPricingEmea3PMGmtBstConditionObjectBuilder(serializerContext, existingObject);
        }
        
        public class PremiumPricingEmea3PMGmtBstConditionObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingEmea3PMGmtBstCondition>
        {
            public PremiumPricingEmea3PMGmtBstConditionObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingEmea3PMGmtBstCondition), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The condition is created on the first property when no existing object was
                // given.
                this.Value = ((ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingEmea3PMGmtBstCondition)(this.Value == null ? this.Value = new ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingEmea3PMGmtBstCondition() : this.Value));
                switch (name)
                {
                    case "ApplyFIGSPricing":
                        ((ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingEmea3PMGmtBstCondition)(this.Value)).ApplyFIGSPricing = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Other names go to the base with the caller's throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
    /// <summary>
    /// Has the same single ApplyFIGSPricing flag as the EMEA condition but is a separate type with
    /// its own serializer, so the two are written and parsed independently.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingUS3PMEstUdtConditionJsonSerializer), "json")]
    public class PremiumPricingUS3PMEstUdtCondition : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ApplyFIGSPricing;
        
        /// <summary>
        /// Create a new PremiumPricingUS3PMEstUdtCondition.
        /// </summary>
        /// <param name="applyFIGSPricing">Initial value of ApplyFIGSPricing.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingUS3PMEstUdtCondition Create(bool applyFIGSPricing)
        {
            // The initializer sets the flag through its setter, so it counts as changed.
            return new PremiumPricingUS3PMEstUdtCondition(){ApplyFIGSPricing = applyFIGSPricing};
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static PremiumPricingUS3PMEstUdtCondition CreatePremiumPricingUS3PMEstUdtCondition(bool applyFIGSPricing)
        {
            return new PremiumPricingUS3PMEstUdtCondition {
                ApplyFIGSPricing = applyFIGSPricing};
        }
        /// <summary>
        /// There are no comments for Property ApplyFIGSPricing in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ApplyFIGSPricing
        {
            get
            {
                return this._ApplyFIGSPricing;
            }
            set
            {
                this._ApplyFIGSPricing = value;
                // Fires on every set, equal value or not, so a patch sends the flag after any
                // assignment.
                this.OnPropertyChanged("ApplyFIGSPricing");
            }
        }
    }
}
