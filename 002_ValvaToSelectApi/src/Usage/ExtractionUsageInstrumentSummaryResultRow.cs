using ValvaTo.Select.Api.Usage;
using ValvaTo.Select.Core.RestApi;
using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Usage
{
    [TypeSerializerAttribute(typeof(ExtractionUsageInstrumentSummaryResultRowJsonSerializer), "json")]
    public class ExtractionUsageInstrumentSummaryResultRow : ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ExtractionUsageInstrumentSummaryResultRow Create(string assetClass, string subClass, string reportTemplate, string subTemplate, int count, int equityFairValue, int fixedIncomeValuations)
        {
            ExtractionUsageInstrumentSummaryResultRow extractionUsageInstrumentSummaryResultRow = new ExtractionUsageInstrumentSummaryResultRow();
            extractionUsageInstrumentSummaryResultRow.AssetClass = assetClass;
            extractionUsageInstrumentSummaryResultRow.SubClass = subClass;
            extractionUsageInstrumentSummaryResultRow.ReportTemplate = reportTemplate;
            extractionUsageInstrumentSummaryResultRow.SubTemplate = subTemplate;
            extractionUsageInstrumentSummaryResultRow.Count = count;
            extractionUsageInstrumentSummaryResultRow.EquityFairValue = equityFairValue;
            extractionUsageInstrumentSummaryResultRow.FixedIncomeValuations = fixedIncomeValuations;
            return extractionUsageInstrumentSummaryResultRow;
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _AssetClass;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string AssetClass
        {
            get
            {
                return this._AssetClass;
            }

            set
            {
                this._AssetClass = value;
                OnPropertyChanged("AssetClass");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SubClass;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SubClass
        {
            get
            {
                return this._SubClass;
            }

            set
            {
                this._SubClass = value;
                OnPropertyChanged("SubClass");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ReportTemplate;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ReportTemplate
        {
            get
            {
                return this._ReportTemplate;
            }

            set
            {
                this._ReportTemplate = value;
                OnPropertyChanged("ReportTemplate");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SubTemplate;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SubTemplate
        {
            get
            {
                return this._SubTemplate;
            }

            set
            {
                this._SubTemplate = value;
                OnPropertyChanged("SubTemplate");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _Count;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int Count
        {
            get
            {
                return this._Count;
            }

            set
            {
                this._Count = value;
                OnPropertyChanged("Count");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _EquityFairValue;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int EquityFairValue
        {
            get
            {
                return this._EquityFairValue;
            }

            set
            {
                this._EquityFairValue = value;
                OnPropertyChanged("EquityFairValue");
            }
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _FixedIncomeValuations;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int FixedIncomeValuations
        {
            get
            {
                return this._FixedIncomeValuations;
            }

            set
            {
                this._FixedIncomeValuations = value;
                OnPropertyChanged("FixedIncomeValuations");
            }
        }
    }
}
