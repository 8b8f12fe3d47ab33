namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;

    /// <summary>
    /// The condition of a premium pricing report template or extraction request. It declares no
    /// properties of its own.
    /// </summary>
    [TypeSerializer(typeof(PremiumPricingConditionJsonSerializer), "json")]
    public class PremiumPricingCondition : ChangeTrackedResource
    {
    }
}
