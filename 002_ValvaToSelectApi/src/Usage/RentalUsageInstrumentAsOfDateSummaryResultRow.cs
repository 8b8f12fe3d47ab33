using ValvaTo.Select.Api.Usage;
using ValvaTo.Select.Core.RestApi;
using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Usage
{
    [TypeSerializerAttribute(typeof(RentalUsageInstrumentAsOfDateSummaryResultRowJsonSerializer), "json")]
    public class RentalUsageInstrumentAsOfDateSummaryResultRow : ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static RentalUsageInstrumentAsOfDateSummaryResultRow Create(string reportTemplate, string subTemplate, int count)
        {
            RentalUsageInstrumentAsOfDateSummaryResultRow rentalUsageInstrumentAsOfDateSummaryResultRow = new RentalUsageInstrumentAsOfDateSummaryResultRow();
            rentalUsageInstrumentAsOfDateSummaryResultRow.ReportTemplate = reportTemplate;
            rentalUsageInstrumentAsOfDateSummaryResultRow.SubTemplate = subTemplate;
            rentalUsageInstrumentAsOfDateSummaryResultRow.Count = count;
            return rentalUsageInstrumentAsOfDateSummaryResultRow;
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
    }
}
