using System;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Api.Extractions.ExtractionConditions;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Handles actions on report templates
    /// </summary>
    public interface IReportTemplateOperations
    {
        #region Actions

        /// <summary>
        /// Gets report template by its unique Id
        /// </summary>
        /// <param name="reportTemplateId">Id of the report template</param>
        /// <returns>Report tempate object</returns>
        ReportTemplate Get(string reportTemplateId);

        /// <summary>
        /// Gets all available report templates
        /// </summary>
        /// <returns>Collection of report templates</returns>
        IDssEnumerable<ReportTemplate> GetAll();

        /// <summary>
        /// Gets all available report templates
        /// </summary>
        /// <param name="nextPageLink">Link to get next page of report templates</param>
        /// <returns>Collection of report templates</returns>
        IDssEnumerable<ReportTemplate> GetAll(ResourceLink<ReportTemplate> nextPageLink);

        /// <summary>
        /// Gets report template by its unique Id
        /// </summary>
        /// <param name="reportTemplateId">Id of the report template</param>
        /// <returns>Report tempate object</returns>
        T Get<T>(string reportTemplateId) where T : ReportTemplate;

        /// <summary>
        /// Gets all available report templates
        /// </summary>
        /// <returns>Collection of report templates</returns>
        IDssEnumerable<T> GetAll<T>() where T : ReportTemplate;

        /// <summary>
        /// Gets all available report templates
        /// </summary>
        /// <param name="nextPageLink">Link to get next page of report templates</param>
        /// <returns>Collection of report templates</returns>
        IDssEnumerable<T> GetAll<T>(ResourceLink<T> nextPageLink) where T : ReportTemplate;

        /// <summary>
        /// Deletes report template by its unique id
        /// </summary>
        /// <param name="reportTemplateId">Id of the report template</param>
        void Delete(string reportTemplateId);

        /// <summary>
        /// Creates anew report template
        /// </summary>
        /// <param name="reportTemplate">Report tempate object</param>
        void Create(ReportTemplate reportTemplate);

        /// <summary>
        /// Updates existing report template
        /// </summary>
        /// <param name="reportTemplate">Report tempate object</param>
        void Update(ReportTemplate reportTemplate);

        /// <summary>
        /// Delete report template
        /// </summary>
        /// <param name="reportTemplate">Report tempate object</param>
        void Delete(ReportTemplate reportTemplate);

        /// <summary>
        /// Update content field for report template
        /// </summary>
        /// <param name="reportTemplate">Report tempate object</param>
        /// <param name="contentField">Content field object</param>
        void UpdateContentField(ReportTemplate reportTemplate, ContentField contentField);

        /// <summary>
        /// Update content field for report template
        /// </summary>
        /// <param name="reportTemplateId">Id of the report template</param>
        /// <param name="contentField">Content field object</param>
        void UpdateContentField(string reportTemplateId, ContentField contentField);

        /// <summary>
        /// Removes content field from report template
        /// </summary>
        /// <param name="reportTemplate">Report tempate object</param>
        /// <param name="contentField">Content field object</param>
        void RemoveContentField(ReportTemplate reportTemplate, ContentField contentField);

        /// <summary>
        /// Removes content field from report template
        /// </summary>
        /// <param name="reportTemplateId">Id of the report template</param>
        /// <param name="contentField">Content field object</param>
        void RemoveContentField(string reportTemplateId, ContentField contentField);

        /// <summary>
        /// Adds content field to report template
        /// </summary>
        /// <param name="reportTemplate">Report tempate object</param>
        /// <param name="contentField">Content field object</param>
        void AddContentField(ReportTemplate reportTemplate, ContentField contentField);

        /// <summary>
        /// Adds content field to report template
        /// </summary>
        /// <param name="reportTemplateId">Id of the report template</param>
        /// <param name="contentField">Content field object</param>
        void AddContentField(string reportTemplateId, ContentField contentField);

        /// <summary>
        /// Copies the report template to a new one
        /// </summary>
        /// <param name="reportTemplate">Report tempate object</param>
        /// <param name="nameOfCopy">Name of new report template</param>
        /// <returns>Newly created report template object</returns>
        ReportTemplate Copy(ReportTemplate reportTemplate, string nameOfCopy);

        /// <summary>
        /// Copies the report template to a new one
        /// </summary>
        /// <param name="reportTemplateId">Id of the report template</param>
        /// <param name="nameOfCopy">Name of new report template</param>
        /// <returns>Newly created report template object</returns>
        ReportTemplate Copy(string reportTemplateId, string nameOfCopy);

        /// <summary>
        /// Gets content fields object's
        /// </summary>
        /// <param name="reportTemplate">Report tempate object</param>
        /// <returns>Collection of report templates</returns>
        IDssEnumerable<ContentField> GetContentFields(ReportTemplate reportTemplate);

        /// <summary>
        /// Gets content fields object's
        /// </summary>
        /// <param name="reportTemplateId">Id of the report template</param>
        /// <returns>Collection of report templates</returns>
        IDssEnumerable<ContentField> GetContentFields(string reportTemplateId);

        /// <summary>
        /// Exports report template to excel
        /// </summary>
        /// <param name="reportTemplate">Report tempate object</param>
        /// <param name="includeHeader">Specifies whether should exported excel file should have header</param>
        /// <returns>Byte array representing excel file</returns>
        byte[] Export(ReportTemplate reportTemplate, bool includeHeader);

        /// <summary>
        /// Exports report template to excel
        /// </summary>
        /// <param name="reportTemplateId">Id of the report template</param>
        /// <param name="includeHeader">Specifies whether should exported excel file should have header</param>
        /// <returns>Byte array representing excel file</returns>
        byte[] Export(string reportTemplateId, bool includeHeader);

        /// <summary>
        /// Gets maximum limit of instruments allowed for given report template
        /// </summary>
        /// <param name="reportTemplate">Report tempate object</param>
        /// <returns>Instruments limit</returns>
        int? GetMaxInstrumentsLimit(ReportTemplate reportTemplate);

        /// <summary>
        /// Gets maximum limit of instruments allowed for given report template
        /// </summary>
        /// <param name="reportTemplateId">Id of the report template</param>
        /// <returns>Instruments limit</returns>
        int? GetMaxInstrumentsLimit(string reportTemplateId);

        /// <summary>
        /// Gets maximum limit of instruments post expansion allowed for given report template
        /// </summary>
        /// <param name="reportTemplate">Report tempate object</param>
        /// <returns>Instruments limit</returns>
        int? GetMaxInstrumentsPostExpansionLimit(ReportTemplate reportTemplate);

        /// <summary>
        /// Gets maximum limit of instruments post expansion allowed for given report template
        /// </summary>
        /// <param name="reportTemplateId">Id of the report template</param>
        /// <returns>Instruments post expansion limit</returns>
        int? GetMaxInstrumentsPostExpansionLimit(string reportTemplateId);

        /// <summary>
        /// Gets maximum limit of company entities allowed for given report template
        /// </summary>
        /// <param name="reportTemplate">Report tempate object</param>
        /// <returns>Entities limit</returns>
        int? GetMaxEntitiesLimit(ReportTemplate reportTemplate);

        /// <summary>
        /// Gets maximum limit of company entities allowed for given report template
        /// </summary>
        /// <param name="reportTemplateId">Id of the report template</param>
        /// <returns>Entities limit</returns>
        int? GetMaxEntitiesLimit(string reportTemplateId);

        /// <summary>
        /// Gets available report template types valid for given ReportTemplate
        /// </summary>
        /// <param name="reportTemplate">Report tempate object</param>
        /// <returns>Collection of available report template types</returns>
        IDssEnumerable<ReportTemplateType> GetValidReportTemplateTypes(ReportTemplate reportTemplate);

        /// <summary>
        /// Gets available report template types valid for given ReportTemplate
        /// </summary>
        /// <param name="reportTemplateId">Id of the report template</param>
        /// <returns>Collection of available report template types valid for given ReportTemplate</returns>
        IDssEnumerable<ReportTemplateType> GetValidReportTemplateTypes(string reportTemplateId);

        /// <summary>
        /// Gets valid fields for given report template
        /// </summary>
        /// <param name="reportTemplate">Report tempate object</param>
        /// <returns>Collection of available fields</returns>
        IDssEnumerable<ContentFieldType> GetValidFields(ReportTemplate reportTemplate);

        /// <summary>
        /// Gets valid fields for given report template
        /// </summary>
        /// <param name="reportTemplateId">Id of the report template</param>
        /// <returns>Collection of available fields</returns>
        IDssEnumerable<ContentFieldType> GetValidFields(string reportTemplateId);

        /// <summary>
        /// Imports report templates from JSON files
        /// </summary>
        /// <param name="fileBytes">Byte array representing zip with JSON files</param>
        /// <param name="settings">Report template import settings</param>
        /// <returns>Object representing operation result</returns>
        ReportTemplatesImportResult Import(byte[] fileBytes, ReportTemplateImportSettings settings);

        /// <summary>
        /// Gets content fields
        /// </summary>
        /// <param name="reportTemplateId">Id of report template</param>
        /// <returns>Collection of content fields</returns>
        IDssEnumerable<ContentField> GetContentFieldsByReportTemplateId(string reportTemplateId);

        /// <summary>
        /// Gets report template by name
        /// </summary>
        /// <param name="name">Name of the report template - case sensitive</param>
        /// <returns>Report template or null if none with given name was found</returns>
        ReportTemplate GetByName(string name);

        /// <summary>
        /// Creates a commodities correction history report template
        /// </summary>
        /// <param name="commoditiesCorrectionsHistoryReportTemplate">Commodities Correction History Report Template</param>
        void Create(CommoditiesCorrectionsHistoryReportTemplate commoditiesCorrectionsHistoryReportTemplate);

        /// <summary>
        /// Updates an existing commodities correction history report template
        /// </summary>
        /// <param name="commoditiesCorrectionsHistoryReportTemplate">Commodities Correction History Report Template</param>
        void Update(CommoditiesCorrectionsHistoryReportTemplate commoditiesCorrectionsHistoryReportTemplate);

        /// <summary>
        /// Deletes an existing commodities correction history report template
        /// </summary>
        /// <param name="commoditiesCorrectionsHistoryReportTemplate">Commodities Correction History Report Template</param>
        void Delete(CommoditiesCorrectionsHistoryReportTemplate commoditiesCorrectionsHistoryReportTemplate);

        /// <summary>
        /// Creates a debt corporate actions ISO report template
        /// </summary>
        /// <param name="debtCorporateActionsIsoReportTemplate">Debt corporate actions ISO report template</param>
        void Create(DebtCorporateActionsIsoReportTemplate debtCorporateActionsIsoReportTemplate);

        /// <summary>
        /// Updates an existing debt corporate actions ISO report template
        /// </summary>
        /// <param name="debtCorporateActionsIsoReportTemplate">Debt corporate actions ISO report template</param>
        void Update(DebtCorporateActionsIsoReportTemplate debtCorporateActionsIsoReportTemplate);

        /// <summary>
        /// Deletes an existing debt corporate actions ISO report template
        /// </summary>
        /// <param name="debtCorporateActionsIsoReportTemplate">Debt corporate actions ISO report template</param>
        void Delete(DebtCorporateActionsIsoReportTemplate debtCorporateActionsIsoReportTemplate);

        /// <summary>
        /// Creates a debt corporate actions standard report template
        /// </summary>
        /// <param name="debtCorporateActionsStandardReportTemplate">Debt corporate actions standard report template</param>
        void Create(DebtCorporateActionsStandardReportTemplate debtCorporateActionsStandardReportTemplate);

        /// <summary>
        /// Updates an existing debt corporate actions standard report template
        /// </summary>
        /// <param name="debtCorporateActionsStandardReportTemplate">Debt corporate actions standard report template</param>
        void Update(DebtCorporateActionsStandardReportTemplate debtCorporateActionsStandardReportTemplate);

        /// <summary>
        /// Deletes an existing debt corporate actions standard report template
        /// </summary>
        /// <param name="debtCorporateActionsStandardReportTemplate">Debt corporate actions standard report template</param>
        void Delete(DebtCorporateActionsStandardReportTemplate debtCorporateActionsStandardReportTemplate);

        /// <summary>
        /// Creates a elektron end of day pricing report template
        /// </summary>
        /// <param name="elektronEndOfDayPricingReportTemplate">Elektron end of day pricing report template</param>
        void Create(ElektronEndOfDayPricingReportTemplate elektronEndOfDayPricingReportTemplate);

        /// <summary>
        /// Updates an existing elektron end of day pricing report template
        /// </summary>
        /// <param name="elektronEndOfDayPricingReportTemplate">Elektron end of day pricing report template</param>
        void Update(ElektronEndOfDayPricingReportTemplate elektronEndOfDayPricingReportTemplate);

        /// <summary>
        /// Deletes an existing elektron end of day pricing report template
        /// </summary>
        /// <param name="elektronEndOfDayPricingReportTemplate">Elektron end of day pricing report template</param>
        void Delete(ElektronEndOfDayPricingReportTemplate elektronEndOfDayPricingReportTemplate);

        /// <summary>
        /// Creates a historical pricing single report template
        /// </summary>
        /// <param name="singlePriceHistoryReportTemplate">Single price history report template</param>
        void Create(SinglePriceHistoryReportTemplate singlePriceHistoryReportTemplate);

        /// <summary>
        /// Updates an existing historical pricing single report template
        /// </summary>
        /// <param name="singlePriceHistoryReportTemplate">Single price history report template</param>
        void Update(SinglePriceHistoryReportTemplate singlePriceHistoryReportTemplate);

        /// <summary>
        /// Deletes an existing historical pricing single report template
        /// </summary>
        /// <param name="singlePriceHistoryReportTemplate">Single price history report template</param>
        void Delete(SinglePriceHistoryReportTemplate singlePriceHistoryReportTemplate);

        /// <summary>
        /// Creates a historical pricing template
        /// </summary>
        /// <param name="priceHistoryReportTemplate">Price history report template</param>
        void Create(PriceHistoryReportTemplate priceHistoryReportTemplate);

        /// <summary>
        /// Updates an existing historical pricing template
        /// </summary>
        /// <param name="priceHistoryReportTemplate">Price history report template</param>
        void Update(PriceHistoryReportTemplate priceHistoryReportTemplate);

        /// <summary>
        /// Deletes an existing historical pricing template
        /// </summary>
        /// <param name="priceHistoryReportTemplate">Price history report template</param>
        void Delete(PriceHistoryReportTemplate priceHistoryReportTemplate);

        /// <summary>
        /// Creates a elektron time series report template
        /// </summary>
        /// <param name="elektronTimeseriesReportTemplate">Elektron timeseries report template</param>
        void Create(ElektronTimeseriesReportTemplate elektronTimeseriesReportTemplate);

        /// <summary>
        /// Updates an existing elektron time series report template
        /// </summary>
        /// <param name="elektronTimeseriesReportTemplate">Elektron timeseries report template</param>
        void Update(ElektronTimeseriesReportTemplate elektronTimeseriesReportTemplate);

        /// <summary>
        /// Deletes an existing elektron time series report template
        /// </summary>
        /// <param name="elektronTimeseriesReportTemplate">Elektron timeseries report template</param>
        void Delete(ElektronTimeseriesReportTemplate elektronTimeseriesReportTemplate);

        /// <summary>
        /// Creates a historical reference report template
        /// </summary>
        /// <param name="historicalReferenceReportTemplate">Historical reference report template</param>
        void Create(HistoricalReferenceReportTemplate historicalReferenceReportTemplate);

        /// <summary>
        /// Updates an existing historical reference report template
        /// </summary>
        /// <param name="historicalReferenceReportTemplate">Historical reference report template</param>
        void Update(HistoricalReferenceReportTemplate historicalReferenceReportTemplate);

        /// <summary>
        /// Deletes an existing historical reference report template
        /// </summary>
        /// <param name="historicalReferenceReportTemplate">Historical reference report template</param>
        void Delete(HistoricalReferenceReportTemplate historicalReferenceReportTemplate);

        /// <summary>
        /// Creates a tick history intraday summaries report template
        /// </summary>
        /// <param name="tickHistoryIntradaySummariesReportTemplate">Tick history intraday summaries report template</param>
        void Create(TickHistoryIntradaySummariesReportTemplate tickHistoryIntradaySummariesReportTemplate);

        /// <summary>
        /// Updates an existing tick history intraday summaries report template
        /// </summary>
        /// <param name="tickHistoryIntradaySummariesReportTemplate">Tick history intraday summaries report template</param>
        void Update(TickHistoryIntradaySummariesReportTemplate tickHistoryIntradaySummariesReportTemplate);

        /// <summary>
        /// Deletes an existing tick history intraday summaries report template
        /// </summary>
        /// <param name="tickHistoryIntradaySummariesReportTemplate">Tick history intraday summaries report template</param>
        void Delete(TickHistoryIntradaySummariesReportTemplate tickHistoryIntradaySummariesReportTemplate);

        /// <summary>
        /// Creates a tick history intraday raw report template
        /// </summary>
        /// <param name="tickHistoryRawReportTemplate">Tick history raw report template</param>
        void Create(TickHistoryRawReportTemplate tickHistoryRawReportTemplate);

        /// <summary>
        /// Updates an existing tick history raw report template
        /// </summary>
        /// <param name="tickHistoryRawReportTemplate">Tick history raw report template</param>
        void Update(TickHistoryRawReportTemplate tickHistoryRawReportTemplate);

        /// <summary>
        /// Deletes an existing tick history raw report template
        /// </summary>
        /// <param name="tickHistoryRawReportTemplate">Tick history raw report template</param>
        void Delete(TickHistoryRawReportTemplate tickHistoryRawReportTemplate);

        /// <summary>
        /// Creates a tick history time and sales report template
        /// </summary>
        /// <param name="tickHistoryTimeAndSalesReportTemplate">Tick history time and sales report template</param>
        void Create(TickHistoryTimeAndSalesReportTemplate tickHistoryTimeAndSalesReportTemplate);

        /// <summary>
        /// Updates an existing tick history time and sales report template
        /// </summary>
        /// <param name="tickHistoryTimeAndSalesReportTemplate">Tick history time and sales report template</param>
        void Update(TickHistoryTimeAndSalesReportTemplate tickHistoryTimeAndSalesReportTemplate);

        /// <summary>
        /// Deletes an existing tick history time and sales report template
        /// </summary>
        /// <param name="tickHistoryTimeAndSalesReportTemplate">Tick history time and sales report template</param>
        void Delete(TickHistoryTimeAndSalesReportTemplate tickHistoryTimeAndSalesReportTemplate);

        /// <summary>
        /// Creates a tick history market depth report template
        /// </summary>
        /// <param name="tickHistoryMarketDepthReportTemplate">Tick history market depth report template</param>
        void Create(TickHistoryMarketDepthReportTemplate tickHistoryMarketDepthReportTemplate);

        /// <summary>
        /// Updates an existing tick history market depth report template
        /// </summary>
        /// <param name="tickHistoryMarketDepthReportTemplate">Tick history market depth report template</param>
        void Update(TickHistoryMarketDepthReportTemplate tickHistoryMarketDepthReportTemplate);

        /// <summary>
        /// Deletes an existing tick history market depth report template
        /// </summary>
        /// <param name="tickHistoryMarketDepthReportTemplate">Tick history market depth report template</param>
        void Delete(TickHistoryMarketDepthReportTemplate tickHistoryMarketDepthReportTemplate);

        /// <summary>
        /// Creates a bond schedule report template
        /// </summary>
        /// <param name="bondScheduleReportTemplate">Bond schedule report template</param>
        void Create(BondScheduleReportTemplate bondScheduleReportTemplate);

        /// <summary>
        /// Updates an existing bond schedule report template
        /// </summary>
        /// <param name="bondScheduleReportTemplate">Bond schedule report template</param>
        void Update(BondScheduleReportTemplate bondScheduleReportTemplate);

        /// <summary>
        /// Deletes an existing bond schedule report template
        /// </summary>
        /// <param name="bondScheduleReportTemplate">Bond schedule report template</param>
        void Delete(BondScheduleReportTemplate bondScheduleReportTemplate);

        /// <summary>
        /// Returns the available bond schedule types for a bond schedule report template
        /// </summary>
        /// <returns> The types of bond schedule that are available in this template </returns>
        IDssEnumerable<BondScheduleType> GetBondScheduleTypes();

        /// <summary>
        /// Creates a corporate actions IPO report template
        /// </summary>
        /// <param name="corporateActionsIpoReportTemplate">Corporate actions IPO report template</param>
        void Create(CorporateActionsIpoReportTemplate corporateActionsIpoReportTemplate);

        /// <summary>
        /// Updates an existing corporate actions IPO report template
        /// </summary>
        /// <param name="corporateActionsIpoReportTemplate">Corporate actions IPO report template</param>
        void Update(CorporateActionsIpoReportTemplate corporateActionsIpoReportTemplate);

        /// <summary>
        /// Deletes an existing corporate actions IPO report template
        /// </summary>
        /// <param name="corporateActionsIpoReportTemplate">Corporate actions IPO report template</param>
        void Delete(CorporateActionsIpoReportTemplate corporateActionsIpoReportTemplate);

        /// <summary>
        /// Returns the valid exchange types for a corporate actions IPO report template
        /// </summary>
        /// <returns> The exchange types that are valid for this template </returns>
        IDssEnumerable<ExchangeType> GetExchangeTypes();

        /// <summary>
        /// Creates a corporate actions ISO report template
        /// </summary>
        /// <param name="corporateActionsIsoReportTemplate">Corporate actions ISO report template</param>
        void Create(CorporateActionsIsoReportTemplate corporateActionsIsoReportTemplate);

        /// <summary>
        /// Updates an existing corporate actions ISO report template
        /// </summary>
        /// <param name="corporateActionsIsoReportTemplate">Corporate actions ISO report template</param>
        void Update(CorporateActionsIsoReportTemplate corporateActionsIsoReportTemplate);

        /// <summary>
        /// Deletes an existing corporate actions ISO report template
        /// </summary>
        /// <param name="corporateActionsIsoReportTemplate">Corporate actions ISO report template</param>
        void Delete(CorporateActionsIsoReportTemplate corporateActionsIsoReportTemplate);

        /// <summary>
        /// Creates a corporate actions standard report template
        /// </summary>
        /// <param name="corporateActionsStandardReportTemplate">Corporate actions standard report template</param>
        void Create(CorporateActionsStandardReportTemplate corporateActionsStandardReportTemplate);

        /// <summary>
        /// Updates an existing corporate actions standard report template
        /// </summary>
        /// <param name="corporateActionsStandardReportTemplate">Corporate actions standard report template</param>
        void Update(CorporateActionsStandardReportTemplate corporateActionsStandardReportTemplate);

        /// <summary>
        /// Deletes an existing corporate actions standard report template
        /// </summary>
        /// <param name="corporateActionsStandardReportTemplate">Corporate actions standard report template</param>
        void Delete(CorporateActionsStandardReportTemplate corporateActionsStandardReportTemplate);

        /// <summary>
        /// Creates an estimates actual report template
        /// </summary>
        /// <param name="estimatesActualReportTemplate">Estimates actual report template</param>
        void Create(EstimatesActualReportTemplate estimatesActualReportTemplate);

        /// <summary>
        /// Updates an existing estimates actual report template
        /// </summary>
        /// <param name="estimatesActualReportTemplate">Estimates actual report template</param>
        void Update(EstimatesActualReportTemplate estimatesActualReportTemplate);

        /// <summary>
        /// Deletes an existing estimates actual template
        /// </summary>
        /// <param name="estimatesActualReportTemplate">Estimates actual report template</param>
        void Delete(EstimatesActualReportTemplate estimatesActualReportTemplate);

        /// <summary>
        /// Creates an estimates detail report template
        /// </summary>
        /// <param name="estimatesDetailReportTemplate">Estimates detail report template</param>
        void Create(EstimatesDetailReportTemplate estimatesDetailReportTemplate);

        /// <summary>
        /// Updates an existing estimates detail report template
        /// </summary>
        /// <param name="estimatesDetailReportTemplate">Estimates detail report template</param>
        void Update(EstimatesDetailReportTemplate estimatesDetailReportTemplate);

        /// <summary>
        /// Deletes an existing estimates detail template
        /// </summary>
        /// <param name="estimatesDetailReportTemplate">Estimates detail report template</param>
        void Delete(EstimatesDetailReportTemplate estimatesDetailReportTemplate);

        /// <summary>
        /// Creates an estimates footnotes company report template
        /// </summary>
        /// <param name="estimatesFootnotesCompanyReportTemplate">Estimates footnote company report template</param>
        void Create(EstimatesFootnotesCompanyReportTemplate estimatesFootnotesCompanyReportTemplate);

        /// <summary>
        /// Updates an existing estimates footnotes company report template
        /// </summary>
        /// <param name="estimatesFootnotesCompanyReportTemplate">Estimates footnote company report template</param>
        void Update(EstimatesFootnotesCompanyReportTemplate estimatesFootnotesCompanyReportTemplate);

        /// <summary>
        /// Deletes an existing estimates footnotes company template
        /// </summary>
        /// <param name="estimatesFootnotesCompanyReportTemplate">Estimates footnote company report template</param>
        void Delete(EstimatesFootnotesCompanyReportTemplate estimatesFootnotesCompanyReportTemplate);

        /// <summary>
        /// Creates an estimates footnotes detail report template
        /// </summary>
        /// <param name="estimatesFootnotesDetailReportTemplate">Estimates footnote detail report template</param>
        void Create(EstimatesFootnotesDetailReportTemplate estimatesFootnotesDetailReportTemplate);

        /// <summary>
        /// Updates an existing estimates footnotes detail report template
        /// </summary>
        /// <param name="estimatesFootnotesDetailReportTemplate">Estimates footnote detail report template</param>
        void Update(EstimatesFootnotesDetailReportTemplate estimatesFootnotesDetailReportTemplate);

        /// <summary>
        /// Deletes an existing estimates footnotes detail template
        /// </summary>
        /// <param name="estimatesFootnotesDetailReportTemplate">Estimates footnote detail report template</param>
        void Delete(EstimatesFootnotesDetailReportTemplate estimatesFootnotesDetailReportTemplate);

        /// <summary>
        /// Creates an estimates summary report template
        /// </summary>
        /// <param name="estimatesSummaryReportTemplate">Estimates summary report template</param>
        void Create(EstimatesSummaryReportTemplate estimatesSummaryReportTemplate);

        /// <summary>
        /// Updates an existing estimates summary report template
        /// </summary>
        /// <param name="estimatesSummaryReportTemplate">Estimates summary report template</param>
        void Update(EstimatesSummaryReportTemplate estimatesSummaryReportTemplate);

        /// <summary>
        /// Deletes an existing estimates summary template
        /// </summary>
        /// <param name="estimatesSummaryReportTemplate">Estimates summary report template</param>
        void Delete(EstimatesSummaryReportTemplate estimatesSummaryReportTemplate);

        /// <summary>
        /// Creates a fund allocation report template
        /// </summary>
        /// <param name="fundAllocationReportTemplate">Fund Allocation Report Template</param>
        void Create(FundAllocationReportTemplate fundAllocationReportTemplate);

        /// <summary>
        /// Updates an existing fund allocation report template
        /// </summary>
        /// <param name="fundAllocationReportTemplate">Fund Allocation Report Template</param>
        void Update(FundAllocationReportTemplate fundAllocationReportTemplate);

        /// <summary>
        /// Deletes an existing fund allocation report template
        /// </summary>
        /// <param name="fundAllocationReportTemplate">Fund Allocation Report Template</param>
        void Delete(FundAllocationReportTemplate fundAllocationReportTemplate);

        /// <summary>
        /// Creates a legal entity detail report template
        /// </summary>
        /// <param name="legalEntityDetailReportTemplate">Legal entity detail report template</param>
        void Create(LegalEntityDetailReportTemplate legalEntityDetailReportTemplate);

        /// <summary>
        /// Updates an existing legal entity detail report template
        /// </summary>
        /// <param name="legalEntityDetailReportTemplate">Legal entity detail report template</param>
        void Update(LegalEntityDetailReportTemplate legalEntityDetailReportTemplate);

        /// <summary>
        /// Deletes an existing legal entity detail template
        /// </summary>
        /// <param name="legalEntityDetailReportTemplate">Legal entity detail report template</param>
        void Delete(LegalEntityDetailReportTemplate legalEntityDetailReportTemplate);

        /// <summary>
        /// Creates a legal entity hierarchy report template
        /// </summary>
        /// <param name="legalEntityHierarchyReportTemplate">Legal entity hierarchy report template</param>
        void Create(LegalEntityHierarchyReportTemplate legalEntityHierarchyReportTemplate);

        /// <summary>
        /// Updates an existing legal entity hierarchy report template
        /// </summary>
        /// <param name="legalEntityHierarchyReportTemplate">Legal entity hierarchy report template</param>
        void Update(LegalEntityHierarchyReportTemplate legalEntityHierarchyReportTemplate);

        /// <summary>
        /// Deletes an existing legal entity hierarchy report template
        /// </summary>
        /// <param name="legalEntityHierarchyReportTemplate">Legal entity hierarchy report template</param>
        void Delete(LegalEntityHierarchyReportTemplate legalEntityHierarchyReportTemplate);

        /// <summary>
        /// Creates a premium end of day pricing report template
        /// </summary>
        /// <param name="premiumEndOfDayPricingReportTemplate">Premium end of day pricing report template</param>
        void Create(PremiumEndOfDayPricingReportTemplate premiumEndOfDayPricingReportTemplate);

        /// <summary>
        /// Updates an existing premium end of day pricing report template
        /// </summary>
        /// <param name="premiumEndOfDayPricingReportTemplate">Premium end of day pricing report template</param>
        void Update(PremiumEndOfDayPricingReportTemplate premiumEndOfDayPricingReportTemplate);

        /// <summary>
        /// Deletes an existing premium end of day pricing report template
        /// </summary>
        /// <param name="premiumEndOfDayPricingReportTemplate">Premium end of day pricing report template</param>
        void Delete(PremiumEndOfDayPricingReportTemplate premiumEndOfDayPricingReportTemplate);

        /// <summary>
        /// Creates a premium pricing report template
        /// </summary>
        /// <param name="premiumPricingReportTemplate">Premium pricing report template</param>
        void Create(PremiumPricingReportTemplate premiumPricingReportTemplate);

        /// <summary>
        /// Updates an existing premium pricing report template
        /// </summary>
        /// <param name="premiumPricingReportTemplate">Premium pricing report template</param>
        void Update(PremiumPricingReportTemplate premiumPricingReportTemplate);

        /// <summary>
        /// Deletes an existing premium pricing report template
        /// </summary>
        /// <param name="premiumPricingReportTemplate">Premium pricing report template</param>
        void Delete(PremiumPricingReportTemplate premiumPricingReportTemplate);

        /// <summary>
        /// Create a ratings report template
        /// </summary>
        /// <param name="ratingsReportTemplate">Ratings report template</param>
        void Create(RatingsReportTemplate ratingsReportTemplate);

        /// <summary>
        /// Updates an existing ratings report template
        /// </summary>
        /// <param name="ratingsReportTemplate">Ratings report template</param>
        void Update(RatingsReportTemplate ratingsReportTemplate);

        /// <summary>
        /// Deletes an existing ratings report template
        /// </summary>
        /// <param name="ratingsReportTemplate">Ratings report template</param>
        void Delete(RatingsReportTemplate ratingsReportTemplate);

        /// <summary>
        /// Returns the valid rating source types for a ratings report template
        /// </summary>
        /// <returns> The rating source types that are valid for this template </returns>
        IDssEnumerable<RatingSourceType> GetRatingsSourceTypes();

        /// <summary>
        /// Creates a historical pricing end of day report template
        /// </summary>
        /// <param name="singleHistoricalPriceReportTemplate">Single historical price report template</param>
        void Create(SingleHistoricalPriceReportTemplate singleHistoricalPriceReportTemplate);

        /// <summary>
        /// Updates an existing historical pricing end of day report template
        /// </summary>
        /// <param name="singleHistoricalPriceReportTemplate">Single historical price report template</param>
        void Update(SingleHistoricalPriceReportTemplate singleHistoricalPriceReportTemplate);

        /// <summary>
        /// Deletes an existing historical pricing end of day report template
        /// </summary>
        /// <param name="singleHistoricalPriceReportTemplate">Single historical price report template</param>
        void Delete(SingleHistoricalPriceReportTemplate singleHistoricalPriceReportTemplate);

        /// <summary>
        /// Creates a starmine report template
        /// </summary>
        /// <param name="starmineReportTemplate">Starmine report template</param>
        void Create(StarmineReportTemplate starmineReportTemplate);

        /// <summary>
        /// Updates an existing starmine report template
        /// </summary>
        /// <param name="starmineReportTemplate">Starmine report template</param>
        void Update(StarmineReportTemplate starmineReportTemplate);

        /// <summary>
        /// Deletes an existing starmine report template
        /// </summary>
        /// <param name="starmineReportTemplate">Starmine report template</param>
        void Delete(StarmineReportTemplate starmineReportTemplate);

        /// <summary>
        /// Creates a symbol cross reference report template
        /// </summary>
        /// <param name="symbolCrossReferenceReportTemplate">Symbol cross reference report template</param>
        void Create(SymbolCrossReferenceReportTemplate symbolCrossReferenceReportTemplate);

        /// <summary>
        /// Updates an existing symbol cross reference report template
        /// </summary>
        /// <param name="symbolCrossReferenceReportTemplate">Symbol cross reference report template</param>
        void Update(SymbolCrossReferenceReportTemplate symbolCrossReferenceReportTemplate);

        /// <summary>
        /// Deletes an existing symbol cross reference report template
        /// </summary>
        /// <param name="symbolCrossReferenceReportTemplate">Symbol cross reference report template</param>
        void Delete(SymbolCrossReferenceReportTemplate symbolCrossReferenceReportTemplate);

        /// <summary>
        /// Creates a composite report template template
        /// </summary>
        /// <param name="compositeReportTemplate">Composite report template</param>
        void Create(CompositeReportTemplate compositeReportTemplate);

        /// <summary>
        /// Updates an existing composite report template
        /// </summary>
        /// <param name="compositeReportTemplate">Composite report template</param>
        void Update(CompositeReportTemplate compositeReportTemplate);

        /// <summary>
        /// Deletes an existing composite report template
        /// </summary>
        /// <param name="compositeReportTemplate">Composite report template</param>
        void Delete(CompositeReportTemplate compositeReportTemplate);

        /// <summary>
        /// Creates an ownership report template
        /// </summary>
        /// <param name="ownershipReportTemplate">Ownership report template</param>
        void Create(OwnershipReportTemplate ownershipReportTemplate);

        /// <summary>
        /// Updates an existing ownership report template
        /// </summary>
        /// <param name="ownershipReportTemplate">Ownership report template</param>
        void Update(OwnershipReportTemplate ownershipReportTemplate);

        /// <summary>
        /// Deletes an ownership template
        /// </summary>
        /// <param name="ownershipReportTemplate">Ownership report template</param>
        void Delete(OwnershipReportTemplate ownershipReportTemplate);

        /// <summary>
        /// Creates a Tranche Factor History Report Template
        /// </summary>
        /// <param name="trancheFactorHistoryReportTemplate">Tranche Factor History Report Template</param>
        void Create(TrancheFactorHistoryReportTemplate trancheFactorHistoryReportTemplate);

        /// <summary>
        /// Updates an existing Tranche Factor History report template
        /// </summary>
        /// <param name="trancheFactorHistoryReportTemplate">Tranche Factor History Report Template</param>
        void Update(TrancheFactorHistoryReportTemplate trancheFactorHistoryReportTemplate);

        /// <summary>
        /// Deletes a Tranche Factor History Report Template
        /// </summary>
        /// <param name="trancheFactorHistoryReportTemplate">Tranche Factor History Report Template</param>
        void Delete(TrancheFactorHistoryReportTemplate trancheFactorHistoryReportTemplate);


        /// <summary>
        /// Creates a MBS Factor History Report Template
        /// </summary>
        /// <param name="mBSFactorHistoryReportTemplate">MBS Factor History Report Template</param>
        void Create(MBSFactorHistoryReportTemplate mBSFactorHistoryReportTemplate);

        /// <summary>
        /// Updates an existing MBS Factor History report template
        /// </summary>
        /// <param name="mBSFactorHistoryReportTemplate">MBS Factor History Report Template</param>
        void Update(MBSFactorHistoryReportTemplate mBSFactorHistoryReportTemplate);

        /// <summary>
        /// Deletes a MBS Factor History Report Template
        /// </summary>
        /// <param name="mBSFactorHistoryReportTemplate">MBS Factor History Report Template</param>
        void Delete(MBSFactorHistoryReportTemplate mBSFactorHistoryReportTemplate);

        /// <summary>
        /// Creates an legal entity audit report template
        /// </summary>
        /// <param name="legalEntityAuditReportTemplate">Legal entity audit report template</param>
        void Create(LegalEntityAuditReportTemplate legalEntityAuditReportTemplate);

        /// <summary>
        /// Updates an existing legal entity audit report template
        /// </summary>
        /// <param name="legalEntityAuditReportTemplate">Legal entity audit report template</param>
        void Update(LegalEntityAuditReportTemplate legalEntityAuditReportTemplate);

        /// <summary>
        /// Deletes an existing legal entity audit report template
        /// </summary>
        /// <param name="legalEntityAuditReportTemplate">Legal entity audit report template</param>
        void Delete(LegalEntityAuditReportTemplate legalEntityAuditReportTemplate);

        /// <summary>
        /// Creates a TechnicalIndicatorsReportTemplate 
        /// </summary>
        /// <param name="technicalIndicatorsReportTemplate"> Technical indicators report template </param>
        void Create(TechnicalIndicatorsReportTemplate technicalIndicatorsReportTemplate);

        /// <summary>
        /// Updates an existing TechnicalIndicatorsReportTemplate 
        /// </summary>
        /// <param name="technicalIndicatorsReportTemplate"> Technical indicators report template </param>
        void Update(TechnicalIndicatorsReportTemplate technicalIndicatorsReportTemplate);

        /// <summary>
        /// Deletes an existing TechnicalIndicatorsReportTemplate 
        /// </summary>
        /// <param name="technicalIndicatorsReportTemplate"> Technical indicators report template </param>
        void Delete(TechnicalIndicatorsReportTemplate technicalIndicatorsReportTemplate);

        /// <summary>
        /// Creates a fixed income analytics report template
        /// </summary>
        /// <param name="fixedIncomeAnalyticsReportTemplate">Fixed income analytics report template</param>
        void Create(FixedIncomeAnalyticsReportTemplate fixedIncomeAnalyticsReportTemplate);

        /// <summary>
        /// Updates an existing fixed income analytics report template
        /// </summary>
        /// <param name="fixedIncomeAnalyticsReportTemplate">Fixed income analytics report template</param>
        void Update(FixedIncomeAnalyticsReportTemplate fixedIncomeAnalyticsReportTemplate);

        /// <summary>
        /// Deletes an existing fixed income analytics report template
        /// </summary>
        /// <param name="fixedIncomeAnalyticsReportTemplate">Fixed income analytics report template</param>
        void Delete(FixedIncomeAnalyticsReportTemplate fixedIncomeAnalyticsReportTemplate);

        /// <summary>
        /// Creates a Intraday Pricing report template
        /// </summary>
        /// <param name="intradayPricingReportTemplate">IntradayPricing report template</param>
        void Create(IntradayPricingReportTemplate intradayPricingReportTemplate);

        /// <summary>
        /// Updates an existing Intraday Pricing report template
        /// </summary>
        /// <param name="intradayPricingReportTemplate">IntradayPricing report template</param>
        void Update(IntradayPricingReportTemplate intradayPricingReportTemplate);

        /// <summary>
        /// Deletes an existing Intraday Pricing report template
        /// </summary>
        /// <param name="intradayPricingReportTemplate">IntradayPricing report template</param>
        void Delete(IntradayPricingReportTemplate intradayPricingReportTemplate);

        /// <summary>
        /// Creates an EndOfDayPricing report template
        /// </summary>
        /// <param name="endOfDayPricingReportTemplate">EndOfDayPricing report template</param>
        void Create(EndOfDayPricingReportTemplate endOfDayPricingReportTemplate);

        /// <summary>
        /// Updates an existing EndOfDayPricing report template
        /// </summary>
        /// <param name="endOfDayPricingReportTemplate">EndOfDayPricing report template</param>
        void Update(EndOfDayPricingReportTemplate endOfDayPricingReportTemplate);

        /// <summary>
        /// Deletes an existing EndOfDayPricing report template
        /// </summary>
        /// <param name="endOfDayPricingReportTemplate">EndOfDayPricing report template</param>
        void Delete(EndOfDayPricingReportTemplate endOfDayPricingReportTemplate);

        /// <summary>
        /// Creates a Terms and Conditions template
        /// </summary>
        /// <param name="termsAndConditionsReportTemplate">Terms and Conditions template</param>
        void Create(TermsAndConditionsReportTemplate termsAndConditionsReportTemplate);

        /// <summary>
        /// Updates an existing Terms and Conditions template
        /// </summary>
        /// <param name="termsAndConditionsReportTemplate">Terms and Conditions template</param>
        void Update(TermsAndConditionsReportTemplate termsAndConditionsReportTemplate);

        /// <summary>
        /// Deletes an existing Terms and Conditions template
        /// </summary>
        /// <param name="termsAndConditionsReportTemplate">Terms and Conditions template</param>
        void Delete(TermsAndConditionsReportTemplate termsAndConditionsReportTemplate);

        /// <summary>
        /// Creates a time series report template
        /// </summary>
        /// <param name="timeSeriesReportTemplate">Time series report template</param>
        void Create(TimeSeriesReportTemplate timeSeriesReportTemplate);

        /// <summary>
        /// Updates an existing time series report template
        /// </summary>
        /// <param name="timeSeriesReportTemplate">Time series report template</param>
        void Update(TimeSeriesReportTemplate timeSeriesReportTemplate);

        /// <summary>
        /// Deletes an existing time series report template
        /// </summary>
        /// <param name="timeSeriesReportTemplate">Time series report template</param>
        void Delete(TimeSeriesReportTemplate timeSeriesReportTemplate);

        /// <summary>
        /// Gets a list of Look Back Periods
        /// </summary>
        /// <returns>The list of Look Back Period selection items</returns>
        IDssEnumerable<ExtractionConditionSelectionItem> GetLookBackPeriods();

        #endregion
    }
}
