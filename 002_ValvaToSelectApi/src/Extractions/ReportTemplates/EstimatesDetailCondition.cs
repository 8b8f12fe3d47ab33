namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    public partial class EstimatesDetailCondition : ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ReportDateRangeType _ReportDateRangeType;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<int> _DaysAgo;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private RelativeFiscalYearType _FiscalYearFrom;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private RelativeQuarterType _QuarterFrom;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private RelativeSemiAnnualType _SemiAnnualFrom;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private RelativeFiscalYearType _FiscalYearTo;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private RelativeQuarterType _QuarterTo;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private RelativeSemiAnnualType _SemiAnnualTo;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ReportCompanyType _ReportCompanyType;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<EstimateType> _EstimateTypes = new DssCollection<EstimateType>();
        #region Factory Method
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EstimatesDetailCondition Create(ReportDateRangeType reportDateRangeType, Nullable<int> daysAgo, RelativeFiscalYearType fiscalYearFrom, RelativeQuarterType quarterFrom, RelativeSemiAnnualType semiAnnualFrom, RelativeFiscalYearType fiscalYearTo, RelativeQuarterType quarterTo, RelativeSemiAnnualType semiAnnualTo, ReportCompanyType reportCompanyType, DssCollection<EstimateType> estimateTypes)
        {
            EstimatesDetailCondition estimatesDetailCondition = new EstimatesDetailCondition();
            estimatesDetailCondition.ReportDateRangeType = reportDateRangeType;
            estimatesDetailCondition.DaysAgo = daysAgo;
            estimatesDetailCondition.FiscalYearFrom = fiscalYearFrom;
            estimatesDetailCondition.QuarterFrom = quarterFrom;
            estimatesDetailCondition.SemiAnnualFrom = semiAnnualFrom;
            estimatesDetailCondition.FiscalYearTo = fiscalYearTo;
            estimatesDetailCondition.QuarterTo = quarterTo;
            estimatesDetailCondition.SemiAnnualTo = semiAnnualTo;
            estimatesDetailCondition.ReportCompanyType = reportCompanyType;
            estimatesDetailCondition.EstimateTypes = estimateTypes;
            return estimatesDetailCondition;
        }
        #endregion
        #region Property
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ReportDateRangeType ReportDateRangeType
        {
            get { return _ReportDateRangeType; }
            set
            {
                _ReportDateRangeType = value;
                OnPropertyChanged("ReportDateRangeType");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<int> DaysAgo
        {
            get { return _DaysAgo; }
            set
            {
                _DaysAgo = value;
                OnPropertyChanged("DaysAgo");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public RelativeFiscalYearType FiscalYearFrom
        {
            get { return _FiscalYearFrom; }
            set
            {
                _FiscalYearFrom = value;
                OnPropertyChanged("FiscalYearFrom");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public RelativeQuarterType QuarterFrom
        {
            get { return _QuarterFrom; }
            set
            {
                _QuarterFrom = value;
                OnPropertyChanged("QuarterFrom");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public RelativeSemiAnnualType SemiAnnualFrom
        {
            get { return _SemiAnnualFrom; }
            set
            {
                _SemiAnnualFrom = value;
                OnPropertyChanged("SemiAnnualFrom");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public RelativeFiscalYearType FiscalYearTo
        {
            get { return _FiscalYearTo; }
            set
            {
                _FiscalYearTo = value;
                OnPropertyChanged("FiscalYearTo");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public RelativeQuarterType QuarterTo
        {
            get { return _QuarterTo; }
            set
            {
                _QuarterTo = value;
                OnPropertyChanged("QuarterTo");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public RelativeSemiAnnualType SemiAnnualTo
        {
            get { return _SemiAnnualTo; }
            set
            {
                _SemiAnnualTo = value;
                OnPropertyChanged("SemiAnnualTo");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ReportCompanyType ReportCompanyType
        {
            get { return _ReportCompanyType; }
            set
            {
                _ReportCompanyType = value;
                OnPropertyChanged("ReportCompanyType");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<EstimateType> EstimateTypes
        {
            get { return _EstimateTypes; }
            set
            {
                _EstimateTypes = value;
                OnPropertyChanged("EstimateTypes");
            }
        }
        #endregion
    }
}

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    
    [TypeSerializer(typeof(EstimatesDetailConditionJsonSerializer), "json")]
    public partial class EstimatesDetailCondition : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
    }
    
    internal class EstimatesDetailConditionJsonSerializer : OdataJsonTypeSerializerBase<EstimatesDetailCondition>
    {
        protected override void SerializeProperties(EstimatesDetailCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var hasChangedTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (hasChangedTracking  == null || hasChangedTracking.HasPropertyChanged("ReportDateRangeType"))
            {
                if (value.ReportDateRangeType == ReportDateRangeType.NoRange)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                }
            }
            
            if (hasChangedTracking  == null || hasChangedTracking.HasPropertyChanged("DaysAgo"))
            {
                writer.NamedInt32("DaysAgo", value.DaysAgo);
            }
            
            if (hasChangedTracking  == null || hasChangedTracking.HasPropertyChanged("FiscalYearFrom"))
            {
                if (value.FiscalYearFrom == RelativeFiscalYearType.None)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("FiscalYearFrom", value.FiscalYearFrom.ToString());
                    }
                }
                else
                {
                    writer.NamedString("FiscalYearFrom", value.FiscalYearFrom.ToString());
                }
            }
            
            if (hasChangedTracking  == null || hasChangedTracking.HasPropertyChanged("QuarterFrom"))
            {
                if (value.QuarterFrom == RelativeQuarterType.None)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("QuarterFrom", value.QuarterFrom.ToString());
                    }
                }
                else
                {
                    writer.NamedString("QuarterFrom", value.QuarterFrom.ToString());
                }
            }
            
            if (hasChangedTracking  == null || hasChangedTracking.HasPropertyChanged("SemiAnnualFrom"))
            {
                if (value.SemiAnnualFrom == RelativeSemiAnnualType.None)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("SemiAnnualFrom", value.SemiAnnualFrom.ToString());
                    }
                }
                else
                {
                    writer.NamedString("SemiAnnualFrom", value.SemiAnnualFrom.ToString());
                }
            }
            
            if (hasChangedTracking  == null || hasChangedTracking.HasPropertyChanged("FiscalYearTo"))
            {
                if (value.FiscalYearTo == RelativeFiscalYearType.None)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("FiscalYearTo", value.FiscalYearTo.ToString());
                    }
                }
                else
                {
                    writer.NamedString("FiscalYearTo", value.FiscalYearTo.ToString());
                }
            }
            
            if (hasChangedTracking  == null || hasChangedTracking.HasPropertyChanged("QuarterTo"))
            {
                if (value.QuarterTo == RelativeQuarterType.None)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("QuarterTo", value.QuarterTo.ToString());
                    }
                }
                else
                {
                    writer.NamedString("QuarterTo", value.QuarterTo.ToString());
                }
            }
            
            if (hasChangedTracking  == null || hasChangedTracking.HasPropertyChanged("SemiAnnualTo"))
            {
                if (value.SemiAnnualTo == RelativeSemiAnnualType.None)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("SemiAnnualTo", value.SemiAnnualTo.ToString());
                    }
                }
                else
                {
                    writer.NamedString("SemiAnnualTo", value.SemiAnnualTo.ToString());
                }
            }
            
            if (hasChangedTracking  == null || hasChangedTracking.HasPropertyChanged("ReportCompanyType"))
            {
                if (value.ReportCompanyType == ReportCompanyType.Consolidated)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("ReportCompanyType", value.ReportCompanyType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("ReportCompanyType", value.ReportCompanyType.ToString());
                }
            }
            
            if (hasChangedTracking  == null || hasChangedTracking.HasPropertyChanged("EstimateTypes"))
            {
                writer.NamedProperty("EstimateTypes");
                if (value.EstimateTypes != null)
                {
                    writer.BeginArray();
                    foreach (var item in value.EstimateTypes)
                    {
                        writer.String(item.ToString());
                    }
                    writer.EndArray();
                }
                else
                {
                    writer.Null();
                }
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new EstimatesDetailConditionObjectBuilder(serializerContext, existingObject);
        }

        public class EstimatesDetailConditionObjectBuilder : JsonObjectBuilderBase<EstimatesDetailCondition>
        {
            public EstimatesDetailConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base (serializerContext, typeof(EstimatesDetailCondition), existingObject) { }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if (this.Value == null)
                {
                    this.Value = new EstimatesDetailCondition();
                }

                switch (name)
                {
                    case "ReportDateRangeType":
                        ((EstimatesDetailCondition)this.Value).ReportDateRangeType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDateRangeType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DaysAgo":
                        ((EstimatesDetailCondition)this.Value).DaysAgo = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "FiscalYearFrom":
                        ((EstimatesDetailCondition)this.Value).FiscalYearFrom = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<RelativeFiscalYearType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "QuarterFrom":
                        ((EstimatesDetailCondition)this.Value).QuarterFrom = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<RelativeQuarterType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "SemiAnnualFrom":
                        ((EstimatesDetailCondition)this.Value).SemiAnnualFrom = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<RelativeSemiAnnualType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "FiscalYearTo":
                        ((EstimatesDetailCondition)this.Value).FiscalYearTo = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<RelativeFiscalYearType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "QuarterTo":
                        ((EstimatesDetailCondition)this.Value).QuarterTo = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<RelativeQuarterType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "SemiAnnualTo":
                        ((EstimatesDetailCondition)this.Value).SemiAnnualTo = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<RelativeSemiAnnualType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportCompanyType":
                        ((EstimatesDetailCondition)this.Value).ReportCompanyType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompanyType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "EstimateTypes":
                        ((EstimatesDetailCondition)this.Value).EstimateTypes = (DssCollection<EstimateType>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<EstimateType>(((EstimatesDetailCondition)this.Value).EstimateTypes, value);
                        oDataObjectBuilder = this;
                        return true;
                }
                
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch(key)
                {
                    case "EstimateTypes":
                    return new JsonPrimitiveSerializer<EstimateType>((formatter, parsedValue) => formatter.ConvertToEnum<EstimateType>(parsedValue), null).GetBuilderProvider(this.SerializerContext, null);
                }
                
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
