using ValvaTo.Select.Api.Usage;
using ValvaTo.Select.Core.RestApi;
using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Usage
{
    [TypeSerializerAttribute(typeof(RentalUsageLegalEntityNewDuringPeriodSummaryResultJsonSerializer), "json")]
    public class RentalUsageLegalEntityNewDuringPeriodSummaryResult : ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static RentalUsageLegalEntityNewDuringPeriodSummaryResult Create(global::ValvaTo.Select.Core.RestApi.DssCollection<RentalUsageLegalEntityNewDuringPeriodSummaryResultRow> records)
        {
            RentalUsageLegalEntityNewDuringPeriodSummaryResult rentalUsageLegalEntityNewDuringPeriodSummaryResult = new RentalUsageLegalEntityNewDuringPeriodSummaryResult();
            rentalUsageLegalEntityNewDuringPeriodSummaryResult.Records = records;
            return rentalUsageLegalEntityNewDuringPeriodSummaryResult;
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Core.RestApi.DssCollection<RentalUsageLegalEntityNewDuringPeriodSummaryResultRow> _Records = new global::ValvaTo.Select.Core.RestApi.DssCollection<RentalUsageLegalEntityNewDuringPeriodSummaryResultRow>();
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Core.RestApi.DssCollection<RentalUsageLegalEntityNewDuringPeriodSummaryResultRow> Records
        {
            get
            {
                return this._Records;
            }

            set
            {
                this._Records = value;
                OnPropertyChanged("Records");
            }
        }
    }
}
