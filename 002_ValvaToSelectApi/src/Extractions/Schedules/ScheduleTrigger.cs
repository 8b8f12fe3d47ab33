namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;

    /// <summary>
    /// Base of the schedule triggers (TimeTrigger, DataAvailabilityTrigger, ImmediateTrigger).
    /// Its serializer creates it directly, so it is not abstract.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.Schedules.ScheduleTriggerJsonSerializer), "json")]
    public class ScheduleTrigger : ChangeTrackedResource
    {
        /// <summary>
        /// There are no comments for LimitReportToTodaysData in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool LimitReportToTodaysData
        {
            get
            {
                return this._LimitReportToTodaysData;
            }
            set
            {
                this._LimitReportToTodaysData = value;
                this.OnPropertyChanged("LimitReportToTodaysData");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _LimitReportToTodaysData;
    }
}
