namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using System;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;

    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.Schedules.WeeklyRecurrenceJsonSerializer), "json")]
    public class WeeklyRecurrence : global::ValvaTo.Select.Api.Extractions.Schedules.ScheduleRecurrence
    {
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="days">Initial value of Days.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static WeeklyRecurrence Create(ValvaTo.Select.Core.RestApi.DssCollection<System.DayOfWeek> days)
        {
            return new WeeklyRecurrence
            {
                Days = days,
            };
        }
        
        /// <summary>
        /// There are no comments for Days in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<System.DayOfWeek> Days
        {
            get
            {
                return this._Days;
            }
            set
            {
                this._Days = value;
                this.OnPropertyChanged("Days");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<System.DayOfWeek> _Days = new ValvaTo.Select.Core.RestApi.DssCollection<System.DayOfWeek>();
    }
}
