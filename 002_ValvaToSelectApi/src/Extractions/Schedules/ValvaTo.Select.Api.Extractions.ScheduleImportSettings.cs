using System;

namespace ValvaTo.Select.Api.Extractions.Schedules
{
    #pragma warning disable 1591
    
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof (ValvaTo.Select.Api.Extractions.Schedules.ScheduleImportSettingsJsonSerializer), "json")]
    public class ScheduleImportSettings : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new ScheduleImportSettings.
        /// </summary>
        /// <param name="replace">Initial value of Replace.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ScheduleImportSettings Create(Boolean replace)
        {
            return new ScheduleImportSettings {Replace = replace};
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Boolean Replace
        {
            get
            {
                return this._Replace;
            }
            set
            {
                this._Replace = value;
                this.OnPropertyChanged("Replace");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Boolean _Replace;
    }
    #pragma warning restore 1591
}
