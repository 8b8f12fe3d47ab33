namespace ValvaTo.Select.Api.Extractions.Schedules {
    
    /// <summary>
    /// There are no comments for ScheduleRecurrence in the schema.
    /// </summary>
    /// <KeyProperties>
    /// </KeyProperties>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.ScheduleRecurrenceJsonSerializer), "json")]
    public abstract class ScheduleRecurrence : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource {
        /// <summary>
        /// Create a new SingleRecurrence.
        /// </summary>
        /// <param name="extractionDateTime">Initial value of "ExtractionDateTime".</param>
        /// <param name="isImmediate">Initial value of "IsImmediate".</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static SingleRecurrence CreateSingleRecurrence(System.DateTimeOffset extractionDateTime, bool isImmediate) {
            // The factories use the property setters, so a recurrence made here has all its given
            // properties marked changed for a later patch.
            return new SingleRecurrence() {
                ExtractionDateTime = extractionDateTime,
                IsImmediate = isImmediate,
            };
        }

        /// <summary>
        /// Create a new WeeklyRecurrence.
        /// </summary>
        /// <param name="days">Initial value of "Days".</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static WeeklyRecurrence CreateWeeklyRecurrence(ValvaTo.Select.Core.RestApi.DssCollection<global::System.DayOfWeek> days) {
            // The days collection passed in is stored as given, and no copy is made here.
            return new WeeklyRecurrence() {
                Days = days,
            };
        }

        /// <summary>
        /// Create a new MonthlyRecurrence.
        /// </summary>
        /// <param name="monthlyDay">Initial value of "MonthlyDay".</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static MonthlyRecurrence CreateMonthlyRecurrence(int monthlyDay) {
            // The day number is stored as given; no range is checked here.
            return new MonthlyRecurrence() {
                MonthlyDay = monthlyDay,
            };
        }

        /// <summary>
        /// The constructor is protected because ScheduleRecurrence is abstract. Instances come only
        /// from subclasses such as those the factories above return.
        /// </summary>
        protected ScheduleRecurrence() {
        }
    }
}
