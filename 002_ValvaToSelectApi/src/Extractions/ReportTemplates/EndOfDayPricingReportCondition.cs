namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
[ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(EndOfDayPricingReportConditionJsonSerializer), "json")]
public class EndOfDayPricingReportCondition : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public static EndOfDayPricingReportCondition Create(bool scalableCurrency)
    {
        return new EndOfDayPricingReportCondition
        {
            ScalableCurrency = scalableCurrency
        };
    }

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public static ValvaTo.Select.Api.Extractions.ExtractionRequests.EndOfDayPricingCondition CreatePricingCondition(bool scalableCurrency, bool limitReportToTodaysData, bool isErrorCorrected, bool isDelta, HourMinute triggerTimeoutUserTime, ValvaTo.Select.Api.Extractions.ExtractionRequests.TriggerTimeoutDay triggerTimeoutDayOffset)
    {
        return new ValvaTo.Select.Api.Extractions.ExtractionRequests.EndOfDayPricingCondition
        {
            ScalableCurrency = scalableCurrency,
            LimitReportToTodaysData = limitReportToTodaysData,
            IsErrorCorrected = isErrorCorrected,
            IsDelta = isDelta,
            TriggerTimeoutUserTime = triggerTimeoutUserTime,
            TriggerTimeoutDayOffset = triggerTimeoutDayOffset
        };
    }

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private bool _ScalableCurrency;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public bool ScalableCurrency
    {
        get
        {
            return this._ScalableCurrency;
        }
        set
        {
            this._ScalableCurrency = value;
            this.OnPropertyChanged("ScalableCurrency");
        }
    }
}
}
