using System;

namespace ValvaTo.Select.Api.Extractions.Schedules
{
    #pragma warning disable 1591
    
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof (ValvaTo.Select.Api.Extractions.Schedules.ScheduleImportResultJsonSerializer), "json")]
    public class ScheduleImportResult : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new ScheduleImportResult.
        /// </summary>
        /// <param name="errorMessages">Initial value of ErrorMessages.</param>
        /// <param name="warningMessages">Initial value of WarningMessages.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ScheduleImportResult Create(ValvaTo.Select.Core.RestApi.DssCollection<String> errorMessages, ValvaTo.Select.Core.RestApi.DssCollection<String> warningMessages)
        {
            return new ScheduleImportResult {ErrorMessages = errorMessages, WarningMessages = warningMessages};
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<String> ErrorMessages
        {
            get
            {
                return this._ErrorMessages;
            }
            set
            {
                this._ErrorMessages = value;
                this.OnPropertyChanged("ErrorMessages");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<String> WarningMessages
        {
            get
            {
                return this._WarningMessages;
            }
            set
            {
                this._WarningMessages = value;
                this.OnPropertyChanged("WarningMessages");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<String> _ErrorMessages = new ValvaTo.Select.Core.RestApi.DssCollection<String>();
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<String> _WarningMessages = new ValvaTo.Select.Core.RestApi.DssCollection<String>();
    }
    #pragma warning restore 1591
}
