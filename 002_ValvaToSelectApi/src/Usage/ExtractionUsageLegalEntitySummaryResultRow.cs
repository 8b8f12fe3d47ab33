using ValvaTo.Select.Api.Usage;
using ValvaTo.Select.Core.RestApi;
using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Usage
{
    [TypeSerializerAttribute(typeof(ExtractionUsageLegalEntitySummaryResultRowJsonSerializer), "json")]
    public class ExtractionUsageLegalEntitySummaryResultRow : ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ExtractionUsageLegalEntitySummaryResultRow Create(string reportTemplate, string verified, int count)
        {
            ExtractionUsageLegalEntitySummaryResultRow extractionUsageLegalEntitySummaryResultRow = new ExtractionUsageLegalEntitySummaryResultRow();
            extractionUsageLegalEntitySummaryResultRow.ReportTemplate = reportTemplate;
            extractionUsageLegalEntitySummaryResultRow.Verified = verified;
            extractionUsageLegalEntitySummaryResultRow.Count = count;
            return extractionUsageLegalEntitySummaryResultRow;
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
        private string _Verified;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Verified
        {
            get
            {
                return this._Verified;
            }

            set
            {
                this._Verified = value;
                OnPropertyChanged("Verified");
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
    }
}
