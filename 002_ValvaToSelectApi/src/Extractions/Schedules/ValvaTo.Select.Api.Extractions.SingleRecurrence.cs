using System;

namespace ValvaTo.Select.Api.Extractions.Schedules
{
    #pragma warning disable 1591
    
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof (ValvaTo.Select.Api.Extractions.Schedules.SingleRecurrenceJsonSerializer), "json")]
    public class SingleRecurrence : ScheduleRecurrence
    {
        /// <summary>
        /// Create a new SingleRecurrence.
        /// </summary>
        /// <param name="extractionDateTime">Initial value of ExtractionDateTime.</param>
        /// <param name="isImmediate">Initial value of IsImmediate.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static SingleRecurrence Create(System.DateTimeOffset extractionDateTime, Boolean isImmediate)
        {
            return new SingleRecurrence {ExtractionDateTime = extractionDateTime, IsImmediate = isImmediate};
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset ExtractionDateTime
        {
            get
            {
                return this._ExtractionDateTime;
            }
            set
            {
                this._ExtractionDateTime = value;
                this.OnPropertyChanged("ExtractionDateTime");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Boolean IsImmediate
        {
            get
            {
                return this._IsImmediate;
            }
            set
            {
                this._IsImmediate = value;
                this.OnPropertyChanged("IsImmediate");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _ExtractionDateTime;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Boolean _IsImmediate;
    }
    #pragma warning restore 1591
}
