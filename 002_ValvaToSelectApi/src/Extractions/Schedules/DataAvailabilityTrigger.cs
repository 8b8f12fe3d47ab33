namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;

    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.Schedules.DataAvailabilityTriggerJsonSerializer), "json")]
    public class DataAvailabilityTrigger : global::ValvaTo.Select.Api.Extractions.Schedules.ScheduleTrigger
    {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.Schedules.ExtendedTriggerInformation _ExtendedInformation;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.Schedules.DataAvailabilityTriggerTimeout _TimeOut;
        
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="limitReportToTodaysData">Initial value of LimitReportToTodaysData.</param>
        /// <param name="extendedInformation">Initial value of ExtendedInformation.</param>
        /// <param name="timeOut">Initial value of TimeOut.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static DataAvailabilityTrigger Create(bool limitReportToTodaysData, ValvaTo.Select.Api.Extractions.Schedules.ExtendedTriggerInformation extendedInformation, ValvaTo.Select.Api.Extractions.Schedules.DataAvailabilityTriggerTimeout timeOut)
        {
            return new DataAvailabilityTrigger
            {
                LimitReportToTodaysData = limitReportToTodaysData,
                ExtendedInformation = extendedInformation,
                TimeOut = timeOut,
            };
        }
        
        /// <summary>
        /// There are no comments for ExtendedInformation in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.Schedules.ExtendedTriggerInformation ExtendedInformation
        {
            get
            {
                return this._ExtendedInformation;
            }
            set
            {
                this._ExtendedInformation = value;
                this.OnPropertyChanged("ExtendedInformation");
            }
        }
        
        /// <summary>
        /// There are no comments for TimeOut in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.Schedules.DataAvailabilityTriggerTimeout TimeOut
        {
            get
            {
                return this._TimeOut;
            }
            set
            {
                this._TimeOut = value;
                this.OnPropertyChanged("TimeOut");
            }
        }
    }
}
