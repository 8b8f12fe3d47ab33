namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using IO = System.IO;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;

    [TypeSerializer(typeof(EstimatesFootnotesCompanyConditionJsonSerializer), "json")]
    public class EstimatesFootnotesCompanyCondition : ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EstimatesFootnotesCompanyCondition Create(ReportDateRangeType reportDateRangeType, Nullable<int> daysAgo)
        {
            return new EstimatesFootnotesCompanyCondition
            {
                ReportDateRangeType = reportDateRangeType,
                DaysAgo = daysAgo,
            };
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ReportDateRangeType _ReportDateRangeType;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ReportDateRangeType ReportDateRangeType
        {
            get
            {
                return this._ReportDateRangeType;
            }
            set
            {
                this._ReportDateRangeType = value;
                this.OnPropertyChanged("ReportDateRangeType");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _DaysAgo;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> DaysAgo
        {
            get
            {
                return this._DaysAgo;
            }
            set
            {
                this._DaysAgo = value;
                this.OnPropertyChanged("DaysAgo");
            }
        }
    }

    internal class EstimatesFootnotesCompanyConditionJsonSerializer : OdataJsonTypeSerializerBase<EstimatesFootnotesCompanyCondition>
    {
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new EstimatesFootnotesCompanyConditionObjectBuilder(serializerContext, existingObject);
        }

        protected override void SerializeProperties(EstimatesFootnotesCompanyCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            
            
            if (changeTracking == null || changeTracking.HasPropertyChanged("ReportDateRangeType"))
            {
                if (value.ReportDateRangeType == default(ReportDateRangeType))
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
            
            if (changeTracking == null || changeTracking.HasPropertyChanged("DaysAgo"))
            {
                writer.NamedInt32("DaysAgo", value.DaysAgo);
            }
        }

        public class EstimatesFootnotesCompanyConditionObjectBuilder : JsonObjectBuilderBase<EstimatesFootnotesCompanyCondition>
        {
            public EstimatesFootnotesCompanyConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(EstimatesFootnotesCompanyCondition), existingObject)
            {
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(String key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new EstimatesFootnotesCompanyCondition();

                switch (name)
                {
                    case "ReportDateRangeType":
                        ((EstimatesFootnotesCompanyCondition)this.Value).ReportDateRangeType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDateRangeType>(value);//outputType: ReportDateRangeType
                        oDataObjectBuilder = this;
                        return true;
                    case "DaysAgo":
                        ((EstimatesFootnotesCompanyCondition)this.Value).DaysAgo = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);//outputType: Int32
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
        }
    }
}
