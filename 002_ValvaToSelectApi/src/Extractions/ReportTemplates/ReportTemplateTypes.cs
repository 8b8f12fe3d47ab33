/*
 * Every report template kind, numbered 0 to 37 with CommoditiesCorrectionsHistory as the zero
 * default; the order is neither alphabetical nor grouped by family, since tick history and
 * Elektron kinds sit near the end.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum ReportTemplateTypes
    {
        CommoditiesCorrectionsHistory = 0,
        FixedIncomeAnalytics = 1,
        Composite = 2,
        CorporateActions = 3,
        DebtCorporateActions = 4,
        EndOfDayPricing = 5,
        EstimatesActual = 6,
        DetailEstimateFootnotes = 7,
        EstimatesCompanyFootnotes = 8,
        EstimatesDetail = 9,
        FundAllocation = 10,
        EstimatesSummary = 11,
        LegalEntityAudit = 12,
        LegalEntityDetail = 13,
        LegalEntityHierarchy = 14,
        Owners = 15,
        NewsItems = 16,
        IntradayPricing = 17,
        PremiumEndOfDayPricing = 18,
        BondRatings = 19,
        BondSchedules = 20,
        TermsAndConditions = 21,
        TimeseriesPricing = 22,
        SymbolCrossReference = 23,
        PremiumPricing = 24,
        TechnicalIndicators = 25,
        MBSFactorHistory = 26,
        TrancheFactorHistory = 27,
        EstimatesADC = 28,
        Starmine = 29,
        TickHistoryMarketDepth = 30,
        TickHistoryIntradaySummaries = 31,
        TickHistoryTimeAndSales = 32,
        TickHistoryRaw = 33,
        ElektronTimeseries = 34,
        HistoricalReference = 35,
        PriceHistory = 36,
        /// <summary>
        /// Explicit values let new template kinds be appended after 37 without renumbering existing
        /// ones.
        /// </summary>
        ElektronEndOfDayPricing = 37
     }
 }
