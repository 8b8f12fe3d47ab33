using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using System.CodeDom.Compiler;
using System.Web;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Domain;

namespace ValvaTo.Select.Api.Usage
{
    [TypeSerializer(typeof(RentalUsageInstrumentNewDuringPeriodSummaryResultJsonSerializer), "json")]
    public class RentalUsageInstrumentNewDuringPeriodSummaryResult : ChangeTrackedResource
    {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static RentalUsageInstrumentNewDuringPeriodSummaryResult Create(DssCollection<RentalUsageInstrumentNewDuringPeriodSummaryResultRow> records)
        {
            return new RentalUsageInstrumentNewDuringPeriodSummaryResult
                          {
                            Records = records
                          };
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<RentalUsageInstrumentNewDuringPeriodSummaryResultRow> _Records = new DssCollection<RentalUsageInstrumentNewDuringPeriodSummaryResultRow>();
    
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<RentalUsageInstrumentNewDuringPeriodSummaryResultRow> Records
        {
            get
            {
                return this._Records;
            }
            set
            {
                this._Records = value;
                this.OnPropertyChanged("Records");
            }
        }
    }
}
