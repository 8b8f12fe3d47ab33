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
    [TypeSerializer(typeof(RentalUsageLegalEntityNewDuringPeriodSummaryCriteriaJsonSerializer), "json")]
    public class RentalUsageLegalEntityNewDuringPeriodSummaryCriteria : ChangeTrackedResource
    {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static RentalUsageLegalEntityNewDuringPeriodSummaryCriteria Create(global::System.DateTimeOffset startDateTime, global::System.DateTimeOffset endDateTime)
        {
            return new RentalUsageLegalEntityNewDuringPeriodSummaryCriteria
                          {
                            StartDateTime = startDateTime,
                            EndDateTime = endDateTime
                          };
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.DateTimeOffset _StartDateTime;
    
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.DateTimeOffset StartDateTime
        {
            get
            {
                return this._StartDateTime;
            }
            set
            {
                this._StartDateTime = value;
                this.OnPropertyChanged("StartDateTime");
            }
        }
    
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.DateTimeOffset _EndDateTime;
    
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.DateTimeOffset EndDateTime
        {
            get
            {
                return this._EndDateTime;
            }
            set
            {
                this._EndDateTime = value;
                this.OnPropertyChanged("EndDateTime");
            }
        }
    }
}
