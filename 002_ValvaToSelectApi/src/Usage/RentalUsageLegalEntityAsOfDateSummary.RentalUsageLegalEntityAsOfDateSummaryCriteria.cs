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
    [TypeSerializer(typeof(RentalUsageLegalEntityAsOfDateSummaryCriteriaJsonSerializer), "json")]
    public class RentalUsageLegalEntityAsOfDateSummaryCriteria : ChangeTrackedResource
    {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static RentalUsageLegalEntityAsOfDateSummaryCriteria Create(global::System.DateTimeOffset asOfDateTime)
        {
            return new RentalUsageLegalEntityAsOfDateSummaryCriteria
                          {
                            AsOfDateTime = asOfDateTime
                          };
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.DateTimeOffset _AsOfDateTime;
    
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.DateTimeOffset AsOfDateTime
        {
            get
            {
                return this._AsOfDateTime;
            }
            set
            {
                this._AsOfDateTime = value;
                this.OnPropertyChanged("AsOfDateTime");
            }
        }
    }
}
