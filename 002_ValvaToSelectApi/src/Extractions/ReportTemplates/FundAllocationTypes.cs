/*
 * One allocation view per value, numbered 0 to 8; an unset value means Asset, since no None member
 * exists.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Options for the FundAllocation report
    /// </summary>
    public enum FundAllocationTypes
    {
        Asset = 0,
        InvestmentCountry = 1,
        Currency = 2,
        IndustrySector = 3,
        TopTenHoldings = 4,
        FullHoldings = 5,
        FullHoldingsWithRatings = 6,
        Maturity = 7,
        DebtorDomicile = 8
    }
}
