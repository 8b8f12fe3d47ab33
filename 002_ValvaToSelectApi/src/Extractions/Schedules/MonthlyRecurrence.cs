namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;

    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.Schedules.MonthlyRecurrenceJsonSerializer), "json")]
    public class MonthlyRecurrence : global::ValvaTo.Select.Api.Extractions.Schedules.ScheduleRecurrence
    {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _MonthlyDay;
        
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="monthlyDay">Initial value of MonthlyDay.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static MonthlyRecurrence Create(int monthlyDay)
        {
            return new MonthlyRecurrence
            {
                MonthlyDay = monthlyDay,
            };
        }
        
        /// <summary>
        /// There are no comments for MonthlyDay in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int MonthlyDay
        {
            get
            {
                return this._MonthlyDay;
            }
            set
            {
                this._MonthlyDay = value;
                this.OnPropertyChanged("MonthlyDay");
            }
        }
    }
}
