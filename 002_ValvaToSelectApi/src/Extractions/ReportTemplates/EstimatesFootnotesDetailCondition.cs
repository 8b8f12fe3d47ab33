namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailConditionJsonSerializer), "json")]
    public class EstimatesFootnotesDetailCondition : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType _ReportDateRangeType;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _DaysAgo;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType _FiscalYearFrom;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType _QuarterFrom;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType _SemiAnnualFrom;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType _FiscalYearTo;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType _QuarterTo;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType _SemiAnnualTo;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompanyType _ReportCompanyType;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimateType> _EstimateTypes = new ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimateType>();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailCondition Create(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType reportDateRangeType, System.Nullable<int> daysAgo, ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType fiscalYearFrom, ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType quarterFrom, ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType semiAnnualFrom, ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType fiscalYearTo, ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType quarterTo, ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType semiAnnualTo, ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompanyType reportCompanyType, ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimateType> estimateTypes)
        {
            return new ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailCondition {
                    ReportDateRangeType = reportDateRangeType,
                    DaysAgo = daysAgo,
                    FiscalYearFrom = fiscalYearFrom,
                    QuarterFrom = quarterFrom,
                    SemiAnnualFrom = semiAnnualFrom,
                    FiscalYearTo = fiscalYearTo,
                    QuarterTo = quarterTo,
                    SemiAnnualTo = semiAnnualTo,
                    ReportCompanyType = reportCompanyType,
                    EstimateTypes = estimateTypes};
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType ReportDateRangeType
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType FiscalYearFrom
        {
            get
            {
                return this._FiscalYearFrom;
            }
            set
            {
                this._FiscalYearFrom = value;
                this.OnPropertyChanged("FiscalYearFrom");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType QuarterFrom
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType SemiAnnualFrom
        {
            get
            {
                return this._SemiAnnualFrom;
            }
            set
            {
                this._SemiAnnualFrom = value;
                this.OnPropertyChanged("SemiAnnualFrom");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType FiscalYearTo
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType QuarterTo
        {
            get
            {
                return this._QuarterTo;
            }
            set
            {
                this._QuarterTo = value;
                this.OnPropertyChanged("QuarterTo");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType SemiAnnualTo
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompanyType ReportCompanyType
        {
            get
            {
                return this._ReportCompanyType;
            }
            set
            {
                this._ReportCompanyType = value;
                this.OnPropertyChanged("ReportCompanyType");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimateType> EstimateTypes
        {
            get
            {
                return this._EstimateTypes;
            }
            set
            {
                this._EstimateTypes = value;
                this.OnPropertyChanged("EstimateTypes");
            }
        }
    }
}
