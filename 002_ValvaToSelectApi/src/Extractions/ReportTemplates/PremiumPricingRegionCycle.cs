/*
 * Premium pricing cycles by region and time, grouped Asia, then Emea, then US, numbered 0 to 12
 * with no None member.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum PremiumPricingRegionCycle
    {
        /// <summary>
        /// PremiumPricingAsia3PM is 0, so an unset value reads as the first Asia cycle.
        /// </summary>
        PremiumPricingAsia3PM = 0,
        PremiumPricingAsia4PM = 1,
        PremiumPricingAsia6PM = 2,
        PremiumPricingAsia930PM = 3,
        PremiumPricingAsia10PM = 4,
        PremiumPricingEmea12PM = 5,
        PremiumPricingEmea2PM = 6,
        PremiumPricingEmea3PM = 7,
        PremiumPricingEmea415PM = 8,
        PremiumPricingEmea4PM = 9,
        PremiumPricingEmea6PM = 10,
        PremiumPricingUS3PM = 11,
        PremiumPricingUS4PM = 12
    }
}
