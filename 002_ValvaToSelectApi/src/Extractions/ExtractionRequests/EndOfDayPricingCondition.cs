namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
[ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(EndOfDayPricingConditionJsonSerializer), "json")]
public class EndOfDayPricingCondition : ValvaTo.Select.Api.Extractions.ReportTemplates.EndOfDayPricingReportCondition
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public static EndOfDayPricingCondition Create(bool scalableCurrency, bool limitReportToTodaysData, bool isErrorCorrected, bool isDelta, HourMinute triggerTimeoutUserTime, TriggerTimeoutDay triggerTimeoutDayOffset)
    {
        return new EndOfDayPricingCondition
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
    private bool _LimitReportToTodaysData;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public bool LimitReportToTodaysData
    {
        get
        {
            return this._LimitReportToTodaysData;
        }
        set
        {
            this._LimitReportToTodaysData = value;
            this.OnPropertyChanged("LimitReportToTodaysData");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private bool _IsErrorCorrected;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private bool _IsDelta;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private HourMinute _TriggerTimeoutUserTime;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public HourMinute TriggerTimeoutUserTime
    {
        get
        {
            return this._TriggerTimeoutUserTime;
        }
        set
        {
            this._TriggerTimeoutUserTime = value;
            this.OnPropertyChanged("TriggerTimeoutUserTime");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private TriggerTimeoutDay _TriggerTimeoutDayOffset;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public TriggerTimeoutDay TriggerTimeoutDayOffset
    {
        get
        {
            return this._TriggerTimeoutDayOffset;
        }
        set
        {
            this._TriggerTimeoutDayOffset = value;
            this.OnPropertyChanged("TriggerTimeoutDayOffset");
        }
    }
}
}
