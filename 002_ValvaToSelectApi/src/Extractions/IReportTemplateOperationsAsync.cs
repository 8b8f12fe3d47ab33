using System;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Newtonsoft.Json;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Api.Extractions.ExtractionConditions;
using ValvaTo.Select.Api.Extractions.ReportTemplates;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace ValvaTo.Select.Api.Extractions {
    public interface IReportTemplateOperationsAsync {
        /// <summary>Get a ReportTemplate by it's ID</summary>
        /// <param name="reportTemplateId">Usage: reportTemplateId='{reportTemplateId}'<para />A free form identifier for the ReportTemplate</param>
        /// <returns>Retrieved ReportTemplate</returns>
        System.Threading.Tasks.Task<ReportTemplate> GetAsync(string reportTemplateId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Get a list of ReportTemplates</summary>
        /// <returns>Retrieved ReportTemplates</returns>
        System.Threading.Tasks.Task<IDssEnumerable<ReportTemplate>> GetAllAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Get a set of ReportTemplates from a ResourceLink</summary>
        /// <returns>Retrieved ReportTemplates from link</returns>
        System.Threading.Tasks.Task<IDssEnumerable<ReportTemplate>> GetAllAsync(ResourceLink<ReportTemplate> nextPageLink, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Performs a strongly-typed retrieval of elements of ReportTemplate by it's ID</summary>
        /// <param name="reportTemplateId">Usage: reportTemplateId='{reportTemplateId}'<para />A free form identifier for the ReportTemplate</param>
        /// <returns>Retrieved ReportTemplate</returns>
        System.Threading.Tasks.Task<T> GetAsync<T>(string reportTemplateId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null) where T : ReportTemplate;
        /// <summary>Performs a strongly-typed retrieval of a collection of ReportTemplates</summary>
        /// <returns>Collection of ReportTemplates</returns>
        System.Threading.Tasks.Task<IDssEnumerable<T>> GetAllAsync<T>(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null) where T : ReportTemplate;
        /// <summary>Performs a strongly-typed retrieval of a collection of ReportTemplates</summary>
        /// <param name="nextPageLink">ResourceLink for the next page of entities in the collection</param>
        /// <returns>Collection of ReportTemplates</returns>
        System.Threading.Tasks.Task<IDssEnumerable<T>> GetAllAsync<T>(ResourceLink<T> nextPageLink, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null) where T : ReportTemplate;
        /// <summary>Deletes this instance of ReportTemplate</summary>
        /// <param name="reportTemplateId">Usage: reportTemplateId='{reportTemplateId}'<para />A free form identifier for the ReportTemplate</param>
        System.Threading.Tasks.Task DeleteAsync(string reportTemplateId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new ReportTemplate</summary>
        /// <param name="reportTemplate">New ReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(ReportTemplate reportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of ReportTemplate</summary>
        /// <param name="reportTemplate">Updated ReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(ReportTemplate reportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of ReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(ReportTemplate reportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Shortcuts for updating a content field using a reference to a ReportTemplate</summary>
        System.Threading.Tasks.Task UpdateContentFieldAsync(ReportTemplate reportTemplate, ContentField contentField, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Shortcut method for updating contentField using a reference to only the ReportTemplate Id.
        /// Could return an error if the ContentField is not already part of the ReportTemplate's collection. 
        /// If that happens use the UpdateContentField method which uses a reference to the ReportTemplate.
        /// This method will do a Get of each ReportTemplate referenced in the service to get the actual ReportTemplate.
        /// When you have the reference to the ReportTemplate available and you can use the UpdateContentField method, using it will 
        /// save your application the extra roundtrip of the Get request.</summary>
        System.Threading.Tasks.Task UpdateContentFieldAsync(string reportTemplateId, ContentField contentField, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Shortcuts for removing a ContentField from an ReportTemplate's collection</summary>
        System.Threading.Tasks.Task RemoveContentFieldAsync(ReportTemplate reportTemplate, ContentField contentField, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Shortcut method for removing a ContentField from an ReportTemplate collection using only its Id.
        /// This method will make a Get request for each of ReportTemplate 
        /// referenced on the service to verify it exists before trying to remove it.
        /// When you have the reference to the ReportTemplate available and you can use the RemoveContentField method, using it will 
        /// save your application the extra roundtrip of the Get request.
        /// </summary>
        System.Threading.Tasks.Task RemoveContentFieldAsync(string reportTemplateId, ContentField contentField, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Shortcuts for adding a ContentField to an ReportTemplate's collection</summary>
        System.Threading.Tasks.Task AddContentFieldAsync(ReportTemplate reportTemplate, ContentField contentField, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Shortcut methods for adding a ContentField to an ReportTemplate's collection using only its Id.
        /// This method will make a Get request for each of ReportTemplate 
        /// referenced on the service to verify it exists before trying to add it. 
        /// When you have the reference to the ReportTemplate available and you can use the AddContentField method, using it will 
        /// save your application the extra roundtrip of the Get request.
        /// </summary>
        System.Threading.Tasks.Task AddContentFieldAsync(string reportTemplateId, ContentField contentField, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Shortcuts for making a copy of this instance of ReportTemplate using the ReportTemplate reference</summary>
        System.Threading.Tasks.Task<ReportTemplate> CopyAsync(ReportTemplate reportTemplate, string nameOfCopy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Makes a copy of the ReportTemplate identified by the reportTemplateId</summary>
        System.Threading.Tasks.Task<ReportTemplate> CopyAsync(string reportTemplateId, string nameOfCopy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>ContentFields operation for ReportTemplate</summary>
        System.Threading.Tasks.Task<IDssEnumerable<ContentField>> GetContentFieldsAsync(ReportTemplate reportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>ContentFields operation for ReportTemplate</summary>
        System.Threading.Tasks.Task<IDssEnumerable<ContentField>> GetContentFieldsAsync(string reportTemplateId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Export operation for ReportTemplate</summary>
        /// <returns>Binary stream result</returns>
        System.Threading.Tasks.Task<byte[]> ExportAsync(ReportTemplate reportTemplate, bool includeHeader, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Export operation for ReportTemplate</summary>
        /// <returns>Binary stream result</returns>
        System.Threading.Tasks.Task<byte[]> ExportAsync(string reportTemplateId, bool includeHeader, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>The maximum number of instruments allowed per request in an associated report definition.</summary>
        System.Threading.Tasks.Task<System.Nullable<int>> GetMaxInstrumentsLimitAsync(ReportTemplate reportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>The maximum number of instruments allowed per request in an associated report definition.</summary>
        System.Threading.Tasks.Task<System.Nullable<int>> GetMaxInstrumentsLimitAsync(string reportTemplateId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>The maximum number of instruments allowed post expansion in an associated report definition.</summary>
        System.Threading.Tasks.Task<System.Nullable<int>> GetMaxInstrumentsPostExpansionLimitAsync(ReportTemplate reportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>The maximum number of instruments allowed post expansion in an associated report definition.</summary>
        System.Threading.Tasks.Task<System.Nullable<int>> GetMaxInstrumentsPostExpansionLimitAsync(string reportTemplateId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>The maximum number of entities allowed per request in an associated report definition.</summary>
        System.Threading.Tasks.Task<System.Nullable<int>> GetMaxEntitiesLimitAsync(ReportTemplate reportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>The maximum number of entities allowed per request in an associated report definition.</summary>
        System.Threading.Tasks.Task<System.Nullable<int>> GetMaxEntitiesLimitAsync(string reportTemplateId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Available alternatives for ReportTemplateType the user can select when requested to update a ReportTemplate that was already set to have a ReportTemplateType</summary>
        System.Threading.Tasks.Task<IDssEnumerable<ReportTemplateType>> GetValidReportTemplateTypesAsync(ReportTemplate reportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Available alternatives for ReportTemplateType the user can select when requested to update a ReportTemplate that was already set to have a ReportTemplateType</summary>
        System.Threading.Tasks.Task<IDssEnumerable<ReportTemplateType>> GetValidReportTemplateTypesAsync(string reportTemplateId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Valid fields applicable to the ReportTemplateType of the underlying report template. Returned as a debugging aid and for determining which fields are supported for a template.</summary>
        System.Threading.Tasks.Task<IDssEnumerable<ContentFieldType>> GetValidFieldsAsync(ReportTemplate reportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Valid fields applicable to the ReportTemplateType of the underlying report template. Returned as a debugging aid and for determining which fields are supported for a template.</summary>
        System.Threading.Tasks.Task<IDssEnumerable<ContentFieldType>> GetValidFieldsAsync(string reportTemplateId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Import operation for ReportTemplate</summary>
        System.Threading.Tasks.Task<ReportTemplatesImportResult> ImportAsync(byte[] fileBytes, ReportTemplateImportSettings settings, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Gets all of the content fields associated with this report</summary>
        System.Threading.Tasks.Task<IDssEnumerable<ContentField>> GetContentFieldsByReportTemplateIdAsync(string reportTemplateId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Gets a report by it's given name. The name is case-insensitive.</summary>
        System.Threading.Tasks.Task<ReportTemplate> GetByNameAsync(string name, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new CommoditiesCorrectionsHistoryReportTemplate</summary>
        /// <param name="commoditiesCorrectionsHistoryReportTemplate">New CommoditiesCorrectionsHistoryReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(CommoditiesCorrectionsHistoryReportTemplate commoditiesCorrectionsHistoryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of CommoditiesCorrectionsHistoryReportTemplate</summary>
        /// <param name="commoditiesCorrectionsHistoryReportTemplate">Updated CommoditiesCorrectionsHistoryReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(CommoditiesCorrectionsHistoryReportTemplate commoditiesCorrectionsHistoryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of CommoditiesCorrectionsHistoryReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(CommoditiesCorrectionsHistoryReportTemplate commoditiesCorrectionsHistoryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new DebtCorporateActionsIsoReportTemplate</summary>
        /// <param name="debtCorporateActionsIsoReportTemplate">New DebtCorporateActionsIsoReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(DebtCorporateActionsIsoReportTemplate debtCorporateActionsIsoReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of DebtCorporateActionsIsoReportTemplate</summary>
        /// <param name="debtCorporateActionsIsoReportTemplate">Updated DebtCorporateActionsIsoReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(DebtCorporateActionsIsoReportTemplate debtCorporateActionsIsoReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of DebtCorporateActionsIsoReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(DebtCorporateActionsIsoReportTemplate debtCorporateActionsIsoReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new DebtCorporateActionsStandardReportTemplate</summary>
        /// <param name="debtCorporateActionsStandardReportTemplate">New DebtCorporateActionsStandardReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(DebtCorporateActionsStandardReportTemplate debtCorporateActionsStandardReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of DebtCorporateActionsStandardReportTemplate</summary>
        /// <param name="debtCorporateActionsStandardReportTemplate">Updated DebtCorporateActionsStandardReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(DebtCorporateActionsStandardReportTemplate debtCorporateActionsStandardReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of DebtCorporateActionsStandardReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(DebtCorporateActionsStandardReportTemplate debtCorporateActionsStandardReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new ElektronEndOfDayPricingReportTemplate</summary>
        /// <param name="elektronEndOfDayPricingReportTemplate">New ElektronEndOfDayPricingReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(ElektronEndOfDayPricingReportTemplate elektronEndOfDayPricingReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of ElektronEndOfDayPricingReportTemplate</summary>
        /// <param name="elektronEndOfDayPricingReportTemplate">Updated ElektronEndOfDayPricingReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(ElektronEndOfDayPricingReportTemplate elektronEndOfDayPricingReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of ElektronEndOfDayPricingReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(ElektronEndOfDayPricingReportTemplate elektronEndOfDayPricingReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new SinglePriceHistoryReportTemplate</summary>
        /// <param name="singlePriceHistoryReportTemplate">New SinglePriceHistoryReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(SinglePriceHistoryReportTemplate singlePriceHistoryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of SinglePriceHistoryReportTemplate</summary>
        /// <param name="singlePriceHistoryReportTemplate">Updated SinglePriceHistoryReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(SinglePriceHistoryReportTemplate singlePriceHistoryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of SinglePriceHistoryReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(SinglePriceHistoryReportTemplate singlePriceHistoryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new PriceHistoryReportTemplate</summary>
        /// <param name="priceHistoryReportTemplate">New PriceHistoryReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(PriceHistoryReportTemplate priceHistoryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of PriceHistoryReportTemplate</summary>
        /// <param name="priceHistoryReportTemplate">Updated PriceHistoryReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(PriceHistoryReportTemplate priceHistoryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of PriceHistoryReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(PriceHistoryReportTemplate priceHistoryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new ElektronTimeseriesReportTemplate</summary>
        /// <param name="elektronTimeseriesReportTemplate">New ElektronTimeseriesReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(ElektronTimeseriesReportTemplate elektronTimeseriesReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of ElektronTimeseriesReportTemplate</summary>
        /// <param name="elektronTimeseriesReportTemplate">Updated ElektronTimeseriesReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(ElektronTimeseriesReportTemplate elektronTimeseriesReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of ElektronTimeseriesReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(ElektronTimeseriesReportTemplate elektronTimeseriesReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new HistoricalReferenceReportTemplate</summary>
        /// <param name="historicalReferenceReportTemplate">New HistoricalReferenceReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(HistoricalReferenceReportTemplate historicalReferenceReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of HistoricalReferenceReportTemplate</summary>
        /// <param name="historicalReferenceReportTemplate">Updated HistoricalReferenceReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(HistoricalReferenceReportTemplate historicalReferenceReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of HistoricalReferenceReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(HistoricalReferenceReportTemplate historicalReferenceReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new TickHistoryIntradaySummariesReportTemplate</summary>
        /// <param name="tickHistoryIntradaySummariesReportTemplate">New TickHistoryIntradaySummariesReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(TickHistoryIntradaySummariesReportTemplate tickHistoryIntradaySummariesReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of TickHistoryIntradaySummariesReportTemplate</summary>
        /// <param name="tickHistoryIntradaySummariesReportTemplate">Updated TickHistoryIntradaySummariesReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(TickHistoryIntradaySummariesReportTemplate tickHistoryIntradaySummariesReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of TickHistoryIntradaySummariesReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(TickHistoryIntradaySummariesReportTemplate tickHistoryIntradaySummariesReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new TickHistoryRawReportTemplate</summary>
        /// <param name="tickHistoryRawReportTemplate">New TickHistoryRawReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(TickHistoryRawReportTemplate tickHistoryRawReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of TickHistoryRawReportTemplate</summary>
        /// <param name="tickHistoryRawReportTemplate">Updated TickHistoryRawReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(TickHistoryRawReportTemplate tickHistoryRawReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of TickHistoryRawReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(TickHistoryRawReportTemplate tickHistoryRawReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new TickHistoryTimeAndSalesReportTemplate</summary>
        /// <param name="tickHistoryTimeAndSalesReportTemplate">New TickHistoryTimeAndSalesReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(TickHistoryTimeAndSalesReportTemplate tickHistoryTimeAndSalesReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of TickHistoryTimeAndSalesReportTemplate</summary>
        /// <param name="tickHistoryTimeAndSalesReportTemplate">Updated TickHistoryTimeAndSalesReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(TickHistoryTimeAndSalesReportTemplate tickHistoryTimeAndSalesReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of TickHistoryTimeAndSalesReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(TickHistoryTimeAndSalesReportTemplate tickHistoryTimeAndSalesReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new TickHistoryMarketDepthReportTemplate</summary>
        /// <param name="tickHistoryMarketDepthReportTemplate">New TickHistoryMarketDepthReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(TickHistoryMarketDepthReportTemplate tickHistoryMarketDepthReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of TickHistoryMarketDepthReportTemplate</summary>
        /// <param name="tickHistoryMarketDepthReportTemplate">Updated TickHistoryMarketDepthReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(TickHistoryMarketDepthReportTemplate tickHistoryMarketDepthReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of TickHistoryMarketDepthReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(TickHistoryMarketDepthReportTemplate tickHistoryMarketDepthReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new BondScheduleReportTemplate</summary>
        /// <param name="bondScheduleReportTemplate">New BondScheduleReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(BondScheduleReportTemplate bondScheduleReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of BondScheduleReportTemplate</summary>
        /// <param name="bondScheduleReportTemplate">Updated BondScheduleReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(BondScheduleReportTemplate bondScheduleReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of BondScheduleReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(BondScheduleReportTemplate bondScheduleReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Available Bond Schedule Types</summary>
        /// <returns>Collection of BondScheduleTypes</returns>
        System.Threading.Tasks.Task<IDssEnumerable<BondScheduleType>> GetBondScheduleTypesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new CorporateActionsIpoReportTemplate</summary>
        /// <param name="corporateActionsIpoReportTemplate">New CorporateActionsIpoReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(CorporateActionsIpoReportTemplate corporateActionsIpoReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of CorporateActionsIpoReportTemplate</summary>
        /// <param name="corporateActionsIpoReportTemplate">Updated CorporateActionsIpoReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(CorporateActionsIpoReportTemplate corporateActionsIpoReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of CorporateActionsIpoReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(CorporateActionsIpoReportTemplate corporateActionsIpoReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Exchange Types</summary>
        /// <returns>Collection of ExchangeTypes</returns>
        System.Threading.Tasks.Task<IDssEnumerable<ExchangeType>> GetExchangeTypesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new CorporateActionsIsoReportTemplate</summary>
        /// <param name="corporateActionsIsoReportTemplate">New CorporateActionsIsoReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(CorporateActionsIsoReportTemplate corporateActionsIsoReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of CorporateActionsIsoReportTemplate</summary>
        /// <param name="corporateActionsIsoReportTemplate">Updated CorporateActionsIsoReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(CorporateActionsIsoReportTemplate corporateActionsIsoReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of CorporateActionsIsoReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(CorporateActionsIsoReportTemplate corporateActionsIsoReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new CorporateActionsStandardReportTemplate</summary>
        /// <param name="corporateActionsStandardReportTemplate">New CorporateActionsStandardReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(CorporateActionsStandardReportTemplate corporateActionsStandardReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of CorporateActionsStandardReportTemplate</summary>
        /// <param name="corporateActionsStandardReportTemplate">Updated CorporateActionsStandardReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(CorporateActionsStandardReportTemplate corporateActionsStandardReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of CorporateActionsStandardReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(CorporateActionsStandardReportTemplate corporateActionsStandardReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new EstimatesActualReportTemplate</summary>
        /// <param name="estimatesActualReportTemplate">New EstimatesActualReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(EstimatesActualReportTemplate estimatesActualReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of EstimatesActualReportTemplate</summary>
        /// <param name="estimatesActualReportTemplate">Updated EstimatesActualReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(EstimatesActualReportTemplate estimatesActualReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of EstimatesActualReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(EstimatesActualReportTemplate estimatesActualReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new EstimatesDetailReportTemplate</summary>
        /// <param name="estimatesDetailReportTemplate">New EstimatesDetailReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(EstimatesDetailReportTemplate estimatesDetailReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of EstimatesDetailReportTemplate</summary>
        /// <param name="estimatesDetailReportTemplate">Updated EstimatesDetailReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(EstimatesDetailReportTemplate estimatesDetailReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of EstimatesDetailReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(EstimatesDetailReportTemplate estimatesDetailReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new EstimatesFootnotesCompanyReportTemplate</summary>
        /// <param name="estimatesFootnotesCompanyReportTemplate">New EstimatesFootnotesCompanyReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(EstimatesFootnotesCompanyReportTemplate estimatesFootnotesCompanyReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of EstimatesFootnotesCompanyReportTemplate</summary>
        /// <param name="estimatesFootnotesCompanyReportTemplate">Updated EstimatesFootnotesCompanyReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(EstimatesFootnotesCompanyReportTemplate estimatesFootnotesCompanyReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of EstimatesFootnotesCompanyReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(EstimatesFootnotesCompanyReportTemplate estimatesFootnotesCompanyReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new EstimatesFootnotesDetailReportTemplate</summary>
        /// <param name="estimatesFootnotesDetailReportTemplate">New EstimatesFootnotesDetailReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(EstimatesFootnotesDetailReportTemplate estimatesFootnotesDetailReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of EstimatesFootnotesDetailReportTemplate</summary>
        /// <param name="estimatesFootnotesDetailReportTemplate">Updated EstimatesFootnotesDetailReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(EstimatesFootnotesDetailReportTemplate estimatesFootnotesDetailReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of EstimatesFootnotesDetailReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(EstimatesFootnotesDetailReportTemplate estimatesFootnotesDetailReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new EstimatesSummaryReportTemplate</summary>
        /// <param name="estimatesSummaryReportTemplate">New EstimatesSummaryReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(EstimatesSummaryReportTemplate estimatesSummaryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of EstimatesSummaryReportTemplate</summary>
        /// <param name="estimatesSummaryReportTemplate">Updated EstimatesSummaryReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(EstimatesSummaryReportTemplate estimatesSummaryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of EstimatesSummaryReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(EstimatesSummaryReportTemplate estimatesSummaryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new FundAllocationReportTemplate</summary>
        /// <param name="fundAllocationReportTemplate">New FundAllocationReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(FundAllocationReportTemplate fundAllocationReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of FundAllocationReportTemplate</summary>
        /// <param name="fundAllocationReportTemplate">Updated FundAllocationReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(FundAllocationReportTemplate fundAllocationReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of FundAllocationReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(FundAllocationReportTemplate fundAllocationReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new LegalEntityDetailReportTemplate</summary>
        /// <param name="legalEntityDetailReportTemplate">New LegalEntityDetailReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(LegalEntityDetailReportTemplate legalEntityDetailReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of LegalEntityDetailReportTemplate</summary>
        /// <param name="legalEntityDetailReportTemplate">Updated LegalEntityDetailReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(LegalEntityDetailReportTemplate legalEntityDetailReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of LegalEntityDetailReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(LegalEntityDetailReportTemplate legalEntityDetailReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new LegalEntityHierarchyReportTemplate</summary>
        /// <param name="legalEntityHierarchyReportTemplate">New LegalEntityHierarchyReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(LegalEntityHierarchyReportTemplate legalEntityHierarchyReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of LegalEntityHierarchyReportTemplate</summary>
        /// <param name="legalEntityHierarchyReportTemplate">Updated LegalEntityHierarchyReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(LegalEntityHierarchyReportTemplate legalEntityHierarchyReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of LegalEntityHierarchyReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(LegalEntityHierarchyReportTemplate legalEntityHierarchyReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new PremiumEndOfDayPricingReportTemplate</summary>
        /// <param name="premiumEndOfDayPricingReportTemplate">New PremiumEndOfDayPricingReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(PremiumEndOfDayPricingReportTemplate premiumEndOfDayPricingReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of PremiumEndOfDayPricingReportTemplate</summary>
        /// <param name="premiumEndOfDayPricingReportTemplate">Updated PremiumEndOfDayPricingReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(PremiumEndOfDayPricingReportTemplate premiumEndOfDayPricingReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of PremiumEndOfDayPricingReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(PremiumEndOfDayPricingReportTemplate premiumEndOfDayPricingReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new PremiumPricingReportTemplate</summary>
        /// <param name="premiumPricingReportTemplate">New PremiumPricingReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(PremiumPricingReportTemplate premiumPricingReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of PremiumPricingReportTemplate</summary>
        /// <param name="premiumPricingReportTemplate">Updated PremiumPricingReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(PremiumPricingReportTemplate premiumPricingReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of PremiumPricingReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(PremiumPricingReportTemplate premiumPricingReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new RatingsReportTemplate</summary>
        /// <param name="ratingsReportTemplate">New RatingsReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(RatingsReportTemplate ratingsReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of RatingsReportTemplate</summary>
        /// <param name="ratingsReportTemplate">Updated RatingsReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(RatingsReportTemplate ratingsReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of RatingsReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(RatingsReportTemplate ratingsReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Source Type values for RatingsReportTemplates</summary>
        /// <returns>Collection of RatingSourceTypes</returns>
        System.Threading.Tasks.Task<IDssEnumerable<RatingSourceType>> GetRatingsSourceTypesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new SingleHistoricalPriceReportTemplate</summary>
        /// <param name="singleHistoricalPriceReportTemplate">New SingleHistoricalPriceReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(SingleHistoricalPriceReportTemplate singleHistoricalPriceReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of SingleHistoricalPriceReportTemplate</summary>
        /// <param name="singleHistoricalPriceReportTemplate">Updated SingleHistoricalPriceReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(SingleHistoricalPriceReportTemplate singleHistoricalPriceReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of SingleHistoricalPriceReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(SingleHistoricalPriceReportTemplate singleHistoricalPriceReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new StarmineReportTemplate</summary>
        /// <param name="starmineReportTemplate">New StarmineReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(StarmineReportTemplate starmineReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of StarmineReportTemplate</summary>
        /// <param name="starmineReportTemplate">Updated StarmineReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(StarmineReportTemplate starmineReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of StarmineReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(StarmineReportTemplate starmineReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new SymbolCrossReferenceReportTemplate</summary>
        /// <param name="symbolCrossReferenceReportTemplate">New SymbolCrossReferenceReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(SymbolCrossReferenceReportTemplate symbolCrossReferenceReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of SymbolCrossReferenceReportTemplate</summary>
        /// <param name="symbolCrossReferenceReportTemplate">Updated SymbolCrossReferenceReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(SymbolCrossReferenceReportTemplate symbolCrossReferenceReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of SymbolCrossReferenceReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(SymbolCrossReferenceReportTemplate symbolCrossReferenceReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new CompositeReportTemplate</summary>
        /// <param name="compositeReportTemplate">New CompositeReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(CompositeReportTemplate compositeReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of CompositeReportTemplate</summary>
        /// <param name="compositeReportTemplate">Updated CompositeReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(CompositeReportTemplate compositeReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of CompositeReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(CompositeReportTemplate compositeReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new OwnershipReportTemplate</summary>
        /// <param name="ownershipReportTemplate">New OwnershipReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(OwnershipReportTemplate ownershipReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of OwnershipReportTemplate</summary>
        /// <param name="ownershipReportTemplate">Updated OwnershipReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(OwnershipReportTemplate ownershipReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of OwnershipReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(OwnershipReportTemplate ownershipReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new TrancheFactorHistoryReportTemplate</summary>
        /// <param name="trancheFactorHistoryReportTemplate">New TrancheFactorHistoryReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(TrancheFactorHistoryReportTemplate trancheFactorHistoryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of TrancheFactorHistoryReportTemplate</summary>
        /// <param name="trancheFactorHistoryReportTemplate">Updated TrancheFactorHistoryReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(TrancheFactorHistoryReportTemplate trancheFactorHistoryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of TrancheFactorHistoryReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(TrancheFactorHistoryReportTemplate trancheFactorHistoryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new MBSFactorHistoryReportTemplate</summary>
        /// <param name="mBSFactorHistoryReportTemplate">New MBSFactorHistoryReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(MBSFactorHistoryReportTemplate mBSFactorHistoryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of MBSFactorHistoryReportTemplate</summary>
        /// <param name="mBSFactorHistoryReportTemplate">Updated MBSFactorHistoryReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(MBSFactorHistoryReportTemplate mBSFactorHistoryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of MBSFactorHistoryReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(MBSFactorHistoryReportTemplate mBSFactorHistoryReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new LegalEntityAuditReportTemplate</summary>
        /// <param name="legalEntityAuditReportTemplate">New LegalEntityAuditReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(LegalEntityAuditReportTemplate legalEntityAuditReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of LegalEntityAuditReportTemplate</summary>
        /// <param name="legalEntityAuditReportTemplate">Updated LegalEntityAuditReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(LegalEntityAuditReportTemplate legalEntityAuditReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of LegalEntityAuditReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(LegalEntityAuditReportTemplate legalEntityAuditReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new TechnicalIndicatorsReportTemplate</summary>
        /// <param name="technicalIndicatorsReportTemplate">New TechnicalIndicatorsReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(TechnicalIndicatorsReportTemplate technicalIndicatorsReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of TechnicalIndicatorsReportTemplate</summary>
        /// <param name="technicalIndicatorsReportTemplate">Updated TechnicalIndicatorsReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(TechnicalIndicatorsReportTemplate technicalIndicatorsReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of TechnicalIndicatorsReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(TechnicalIndicatorsReportTemplate technicalIndicatorsReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new FixedIncomeAnalyticsReportTemplate</summary>
        /// <param name="fixedIncomeAnalyticsReportTemplate">New FixedIncomeAnalyticsReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(FixedIncomeAnalyticsReportTemplate fixedIncomeAnalyticsReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of FixedIncomeAnalyticsReportTemplate</summary>
        /// <param name="fixedIncomeAnalyticsReportTemplate">Updated FixedIncomeAnalyticsReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(FixedIncomeAnalyticsReportTemplate fixedIncomeAnalyticsReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of FixedIncomeAnalyticsReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(FixedIncomeAnalyticsReportTemplate fixedIncomeAnalyticsReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new IntradayPricingReportTemplate</summary>
        /// <param name="intradayPricingReportTemplate">New IntradayPricingReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(IntradayPricingReportTemplate intradayPricingReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of IntradayPricingReportTemplate</summary>
        /// <param name="intradayPricingReportTemplate">Updated IntradayPricingReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(IntradayPricingReportTemplate intradayPricingReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of IntradayPricingReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(IntradayPricingReportTemplate intradayPricingReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new EndOfDayPricingReportTemplate</summary>
        /// <param name="endOfDayPricingReportTemplate">New EndOfDayPricingReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(EndOfDayPricingReportTemplate endOfDayPricingReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of EndOfDayPricingReportTemplate</summary>
        /// <param name="endOfDayPricingReportTemplate">Updated EndOfDayPricingReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(EndOfDayPricingReportTemplate endOfDayPricingReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of EndOfDayPricingReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(EndOfDayPricingReportTemplate endOfDayPricingReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new TermsAndConditionsReportTemplate</summary>
        /// <param name="termsAndConditionsReportTemplate">New TermsAndConditionsReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(TermsAndConditionsReportTemplate termsAndConditionsReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of TermsAndConditionsReportTemplate</summary>
        /// <param name="termsAndConditionsReportTemplate">Updated TermsAndConditionsReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(TermsAndConditionsReportTemplate termsAndConditionsReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of TermsAndConditionsReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(TermsAndConditionsReportTemplate termsAndConditionsReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Create a new TimeSeriesReportTemplate</summary>
        /// <param name="timeSeriesReportTemplate">New TimeSeriesReportTemplate</param>
        System.Threading.Tasks.Task CreateAsync(TimeSeriesReportTemplate timeSeriesReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Update this instance of TimeSeriesReportTemplate</summary>
        /// <param name="timeSeriesReportTemplate">Updated TimeSeriesReportTemplate</param>
        System.Threading.Tasks.Task UpdateAsync(TimeSeriesReportTemplate timeSeriesReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Deletes this instance of TimeSeriesReportTemplate</summary>
        System.Threading.Tasks.Task DeleteAsync(TimeSeriesReportTemplate timeSeriesReportTemplate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>Lookback Period values</summary>
        /// <returns>Collection of LookbackPeriod</returns>
        System.Threading.Tasks.Task<IDssEnumerable<ExtractionConditionSelectionItem>> GetLookBackPeriodsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
    }
}
#pragma warning restore 108 // new keyword hiding
#pragma warning restore 114 // new keyword hiding
