/*
 * Equity offerings choice: AllPendingDeals by default, or FirstTradingDate.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum CorporateActionsEquityOfferingsType
    {
        AllPendingDeals = 0,
        FirstTradingDate = 1
    }
}
