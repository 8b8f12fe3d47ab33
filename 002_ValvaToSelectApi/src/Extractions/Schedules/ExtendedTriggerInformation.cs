namespace ValvaTo.Select.Api.Extractions.Schedules
{
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;

    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.Schedules.ExtendedTriggerInformationJsonSerializer), "json")]
    public abstract class ExtendedTriggerInformation : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="isErrorCorrected">Initial value of IsErrorCorrected.</param>
        /// <param name="isDelta">Initial value of IsDelta.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EndOfDayExtendedTriggerInformation CreateEndOfDay(bool isErrorCorrected, bool isDelta)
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
        /// <param name="useRelativeAnalytics">Initial value of UseRelativeAnalytics.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static TechnicalIndicatorsExtendedTriggerInformation CreateTechnicalIndicators(bool isErrorCorrected, bool useRelativeAnalytics)
        {
            return new TechnicalIndicatorsExtendedTriggerInformation
            {
                IsErrorCorrected = isErrorCorrected,
                UseRelativeAnalytics = useRelativeAnalytics,
            };
        }
        
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="waitForToleranceData">Initial value of WaitForToleranceData.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static PremiumPricingExtendedTriggerInformation CreatePremiumPricing(bool waitForToleranceData)
        {
            return new PremiumPricingExtendedTriggerInformation
            {
                WaitForToleranceData = waitForToleranceData,
            };
        }
        
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="isErrorCorrected">Initial value of IsErrorCorrected.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ElektronEndOfDayPricingExtendedTriggerInformation CreateElektronEndOfDayPricing(bool isErrorCorrected)
        {
            return new ElektronEndOfDayPricingExtendedTriggerInformation
            {
                IsErrorCorrected = isErrorCorrected,
            };
        }
        
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="isErrorCorrected">Initial value of IsErrorCorrected.</param>
        /// <param name="isDelta">Initial value of IsDelta.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static CompositeExtendedTriggerInformation CreateComposite(bool isErrorCorrected, bool isDelta)
        {
            return new CompositeExtendedTriggerInformation
            {
                IsErrorCorrected = isErrorCorrected,
                IsDelta = isDelta,
            };
        }
    }
}
