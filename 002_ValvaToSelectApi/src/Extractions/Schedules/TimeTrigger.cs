namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;

    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.Schedules.TimeTriggerJsonSerializer), "json")]
    public class TimeTrigger : global::ValvaTo.Select.Api.Extractions.Schedules.ScheduleTrigger
    {
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="limitReportToTodaysData">Initial value of LimitReportToTodaysData.</param>
        /// <param name="at">Initial value of At.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static TimeTrigger Create(bool limitReportToTodaysData, ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.HourMinute> at)
        {
            return new TimeTrigger
            {
                LimitReportToTodaysData = limitReportToTodaysData,
                At = at,
            };
        }
        
        /// <summary>
        /// There are no comments for At in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.HourMinute> At
        {
            get
            {
                return this._At;
            }
            set
            {
                this._At = value;
                this.OnPropertyChanged("At");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.HourMinute> _At = new ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.HourMinute>();
    }
}
