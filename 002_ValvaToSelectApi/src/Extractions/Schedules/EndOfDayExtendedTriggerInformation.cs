namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;

    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.Schedules.EndOfDayExtendedTriggerInformationJsonSerializer), "json")]
    public class EndOfDayExtendedTriggerInformation : global::ValvaTo.Select.Api.Extractions.Schedules.ExtendedTriggerInformation
    {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IsErrorCorrected;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IsDelta;
        
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="isErrorCorrected">Initial value of IsErrorCorrected.</param>
        /// <param name="isDelta">Initial value of IsDelta.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EndOfDayExtendedTriggerInformation Create(bool isErrorCorrected, bool isDelta)
        {
            return new EndOfDayExtendedTriggerInformation
            {
                IsErrorCorrected = isErrorCorrected,
                IsDelta = isDelta,
            };
        }
        
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="isErrorCorrected">Initial value of IsErrorCorrected.</param>
        /// <param name="isDelta">Initial value of IsDelta.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Extractions.Schedules.CompositeExtendedTriggerInformation CreateCompositeExtendedTriggerInformation(bool isErrorCorrected, bool isDelta)
        {
            return new ValvaTo.Select.Api.Extractions.Schedules.CompositeExtendedTriggerInformation
            {
                IsErrorCorrected = isErrorCorrected,
                IsDelta = isDelta,
            };
        }
        
        /// <summary>
        /// There are no comments for IsErrorCorrected in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IsErrorCorrected
        {
            get
            {
                return this._IsErrorCorrected;
            }
            set
            {
                this._IsErrorCorrected = value;
                this.OnPropertyChanged("IsErrorCorrected");
            }
        }
        
        /// <summary>
        /// There are no comments for IsDelta in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IsDelta
        {
            get
            {
                return this._IsDelta;
            }
            set
            {
                this._IsDelta = value;
                this.OnPropertyChanged("IsDelta");
            }
        }
    }
}
