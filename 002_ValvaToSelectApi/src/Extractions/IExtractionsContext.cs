/*
 * Declares the client-side contract for an extractions service: which entity sets can be queried,
 * which operation objects are available, and which extraction calls can be made. Callers get
 * collections through the IDssQueryable properties and per-entity operations through paired
 * synchronous and asynchronous properties. They run extractions through a family of methods that
 * either return data directly, start a job, or fetch results by extraction id. Every blocking call
 * has a Task-returning counterpart that also takes a CancellationToken and an IProgress of
 * Core.HttpAsyncStatus, both optional.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

using ValvaTo.Select.Api.Extractions;
using ValvaTo.Select.Api.Extractions.ExtractionRequests;
using ValvaTo.Select.Api.Extractions.ExtractionConditions;
using ValvaTo.Select.Api.Extractions.SubjectLists;
using ValvaTo.Select.Api.Extractions.ReportExtractions;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Api.Extractions.Schedules;
using ValvaTo.Select.Api.Search;
using ValvaTo.Select.Api.Content;

using ValvaTo.Select.Core.RestApi;

using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Extractions {
    #region Client Context
    /// <summary>
    /// Any implementation must supply every entity set, every operations pair and every extraction
    /// method below, as well as whatever IDssDataServiceContext requires. Code written against this
    /// interface can therefore swap contexts without changing call sites.
    /// </summary>
    public interface IExtractionsContext : IDssDataServiceContext {
    #region EntitySets
        /// <summary>
        /// Each property exposes one entity type as an IDssQueryable collection. The first 22 sets,
        /// ending at ReportTemplates, are the ones that also get an operations pair further down.
        /// </summary>
        IDssQueryable<RawExtractionResult> RawExtractionResults { get; }
        IDssQueryable<OtherFile> OtherFiles { get; }
        IDssQueryable<ExtractedFile> ExtractedFiles { get; }
        IDssQueryable<ReportExtraction> ReportExtractions { get; }
        IDssQueryable<ExchangeType> ExchangeTypes { get; }
        IDssQueryable<BdfRegion> BdfRegions { get; }
        IDssQueryable<NewsAttributionType> NewsAttributionTypes { get; }
        IDssQueryable<NewsCommodityType> NewsCommodityTypes { get; }
        IDssQueryable<NewsLanguageType> NewsLanguageTypes { get; }
        IDssQueryable<NewsTopicType> NewsTopicTypes { get; }
        IDssQueryable<RatingSourceType> RatingSourceTypes { get; }
        /// <summary>
        /// Selection items for extraction conditions are exposed as a queryable set of their own,
        /// beside the lookup-type sets around them.
        /// </summary>
        IDssQueryable<ExtractionConditionSelectionItem> ExtractionConditionSelectionItems { get; }
        IDssQueryable<BdfAssetType> BdfAssetTypes { get; }
        IDssQueryable<BondScheduleType> BondScheduleTypes { get; }
        IDssQueryable<ContentSetType> ContentSetTypes { get; }
        IDssQueryable<ContentFieldType> ContentFieldTypes { get; }
        IDssQueryable<ReportTemplateType> ReportTemplateTypes { get; }
        /// <summary>
        /// Criteria, entity and instrument lists are three separate sets with separate operations
        /// pairs, so a query against one never returns members of another.
        /// </summary>
        IDssQueryable<CriteriaList> CriteriaLists { get; }
        IDssQueryable<EntityList> EntityLists { get; }
        IDssQueryable<InstrumentList> InstrumentLists { get; }
        IDssQueryable<Schedule> Schedules { get; }
        /// <summary>
        /// This is the general template set. The sets that follow each expose a single template
        /// class. None of them has its own operations property, so work on any template kind goes
        /// through ReportTemplateOperations or ReportTemplateOperationsAsync.
        /// </summary>
        IDssQueryable<ReportTemplate> ReportTemplates { get; }
        IDssQueryable<CommoditiesCorrectionsHistoryReportTemplate> CommoditiesCorrectionsHistoryReportTemplates { get; }
        IDssQueryable<DebtCorporateActionsIsoReportTemplate> DebtCorporateActionsIsoReportTemplates { get; }
        IDssQueryable<DebtCorporateActionsStandardReportTemplate> DebtCorporateActionsStandardReportTemplates { get; }
        IDssQueryable<ElektronEndOfDayPricingReportTemplate> ElektronEndOfDayPricingReportTemplates { get; }
        IDssQueryable<SinglePriceHistoryReportTemplate> SinglePriceHistoryReportTemplates { get; }
        IDssQueryable<PriceHistoryReportTemplate> PriceHistoryReportTemplates { get; }
        IDssQueryable<ElektronTimeseriesReportTemplate> ElektronTimeseriesReportTemplates { get; }
        IDssQueryable<HistoricalReferenceReportTemplate> HistoricalReferenceReportTemplates { get; }
        IDssQueryable<TickHistoryIntradaySummariesReportTemplate> TickHistoryIntradaySummariesReportTemplates { get; }
        IDssQueryable<TickHistoryRawReportTemplate> TickHistoryRawReportTemplates { get; }
        IDssQueryable<TickHistoryTimeAndSalesReportTemplate> TickHistoryTimeAndSalesReportTemplates { get; }
        IDssQueryable<TickHistoryMarketDepthReportTemplate> TickHistoryMarketDepthReportTemplates { get; }
        IDssQueryable<BondScheduleReportTemplate> BondScheduleReportTemplates { get; }
        IDssQueryable<CorporateActionsIpoReportTemplate> CorporateActionsIpoReportTemplates { get; }
        IDssQueryable<CorporateActionsIsoReportTemplate> CorporateActionsIsoReportTemplates { get; }
        IDssQueryable<CorporateActionsStandardReportTemplate> CorporateActionsStandardReportTemplates { get; }
        IDssQueryable<EstimatesActualReportTemplate> EstimatesActualReportTemplates { get; }
        IDssQueryable<EstimatesDetailReportTemplate> EstimatesDetailReportTemplates { get; }
        IDssQueryable<EstimatesFootnotesCompanyReportTemplate> EstimatesFootnotesCompanyReportTemplates { get; }
        IDssQueryable<EstimatesFootnotesDetailReportTemplate> EstimatesFootnotesDetailReportTemplates { get; }
        IDssQueryable<EstimatesSummaryReportTemplate> EstimatesSummaryReportTemplates { get; }
        IDssQueryable<FundAllocationReportTemplate> FundAllocationReportTemplates { get; }
        IDssQueryable<LegalEntityDetailReportTemplate> LegalEntityDetailReportTemplates { get; }
        IDssQueryable<LegalEntityHierarchyReportTemplate> LegalEntityHierarchyReportTemplates { get; }
        IDssQueryable<PremiumEndOfDayPricingReportTemplate> PremiumEndOfDayPricingReportTemplates { get; }
        IDssQueryable<PremiumPricingReportTemplate> PremiumPricingReportTemplates { get; }
        IDssQueryable<RatingsReportTemplate> RatingsReportTemplates { get; }
        IDssQueryable<SingleHistoricalPriceReportTemplate> SingleHistoricalPriceReportTemplates { get; }
        IDssQueryable<StarmineReportTemplate> StarmineReportTemplates { get; }
        IDssQueryable<SymbolCrossReferenceReportTemplate> SymbolCrossReferenceReportTemplates { get; }
        IDssQueryable<CompositeReportTemplate> CompositeReportTemplates { get; }
        IDssQueryable<OwnershipReportTemplate> OwnershipReportTemplates { get; }
        IDssQueryable<TrancheFactorHistoryReportTemplate> TrancheFactorHistoryReportTemplates { get; }
        IDssQueryable<MBSFactorHistoryReportTemplate> MBSFactorHistoryReportTemplates { get; }
        IDssQueryable<LegalEntityAuditReportTemplate> LegalEntityAuditReportTemplates { get; }
        IDssQueryable<TechnicalIndicatorsReportTemplate> TechnicalIndicatorsReportTemplates { get; }
        IDssQueryable<FixedIncomeAnalyticsReportTemplate> FixedIncomeAnalyticsReportTemplates { get; }
        IDssQueryable<IntradayPricingReportTemplate> IntradayPricingReportTemplates { get; }
        IDssQueryable<EndOfDayPricingReportTemplate> EndOfDayPricingReportTemplates { get; }
        IDssQueryable<TermsAndConditionsReportTemplate> TermsAndConditionsReportTemplates { get; }
        /// <summary>
        /// This is the last typed template set. Adding a template kind here does not add any
        /// operations member; that would need a separate entry in the Operations region.
        /// </summary>
        IDssQueryable<TimeSeriesReportTemplate> TimeSeriesReportTemplates { get; }

        #endregion EntitySets

    #region Operations
        /// <summary>
        /// Operations come in pairs, one blocking object and one Async object for the same entity.
        /// A caller can pick either style per entity without touching the other.
        /// </summary>
        IRawExtractionResultOperations RawExtractionResultOperations { get; }
        IRawExtractionResultOperationsAsync RawExtractionResultOperationsAsync { get; }

        /// <summary>
        /// The order of the pairs follows the order of the first 22 entity sets above. When adding
        /// an entity, keep both lists in step.
        /// </summary>
        IOtherFileOperations OtherFileOperations { get; }
        IOtherFileOperationsAsync OtherFileOperationsAsync { get; }
        IExtractedFileOperations ExtractedFileOperations { get; }
        IExtractedFileOperationsAsync ExtractedFileOperationsAsync { get; }
        IReportExtractionOperations ReportExtractionOperations { get; }
        IReportExtractionOperationsAsync ReportExtractionOperationsAsync { get; }
        IExchangeTypeOperations ExchangeTypeOperations { get; }
        IExchangeTypeOperationsAsync ExchangeTypeOperationsAsync { get; }
        IBdfRegionOperations BdfRegionOperations { get; }
        IBdfRegionOperationsAsync BdfRegionOperationsAsync { get; }
        INewsAttributionTypeOperations NewsAttributionTypeOperations { get; }
        INewsAttributionTypeOperationsAsync NewsAttributionTypeOperationsAsync { get; }
        INewsCommodityTypeOperations NewsCommodityTypeOperations { get; }
        INewsCommodityTypeOperationsAsync NewsCommodityTypeOperationsAsync { get; }
        INewsLanguageTypeOperations NewsLanguageTypeOperations { get; }
        INewsLanguageTypeOperationsAsync NewsLanguageTypeOperationsAsync { get; }
        INewsTopicTypeOperations NewsTopicTypeOperations { get; }
        INewsTopicTypeOperationsAsync NewsTopicTypeOperationsAsync { get; }
        IRatingSourceTypeOperations RatingSourceTypeOperations { get; }
        IRatingSourceTypeOperationsAsync RatingSourceTypeOperationsAsync { get; }
        IExtractionConditionSelectionItemOperations ExtractionConditionSelectionItemOperations { get; }
        IExtractionConditionSelectionItemOperationsAsync ExtractionConditionSelectionItemOperationsAsync { get; }
        IBdfAssetTypeOperations BdfAssetTypeOperations { get; }
        IBdfAssetTypeOperationsAsync BdfAssetTypeOperationsAsync { get; }
        IBondScheduleTypeOperations BondScheduleTypeOperations { get; }
        IBondScheduleTypeOperationsAsync BondScheduleTypeOperationsAsync { get; }
        IContentSetTypeOperations ContentSetTypeOperations { get; }
        IContentSetTypeOperationsAsync ContentSetTypeOperationsAsync { get; }
        IContentFieldTypeOperations ContentFieldTypeOperations { get; }
        IContentFieldTypeOperationsAsync ContentFieldTypeOperationsAsync { get; }
        IReportTemplateTypeOperations ReportTemplateTypeOperations { get; }
        IReportTemplateTypeOperationsAsync ReportTemplateTypeOperationsAsync { get; }
        ICriteriaListOperations CriteriaListOperations { get; }
        ICriteriaListOperationsAsync CriteriaListOperationsAsync { get; }
        IEntityListOperations EntityListOperations { get; }
        IEntityListOperationsAsync EntityListOperationsAsync { get; }
        IInstrumentListOperations InstrumentListOperations { get; }
        IInstrumentListOperationsAsync InstrumentListOperationsAsync { get; }
        IScheduleOperations ScheduleOperations { get; }
        IScheduleOperationsAsync ScheduleOperationsAsync { get; }
        /// <summary>
        /// This is the last operations pair and the only one covering report templates of every
        /// kind listed above.
        /// </summary>
        IReportTemplateOperations ReportTemplateOperations { get; }
        IReportTemplateOperationsAsync ReportTemplateOperationsAsync { get; }

        /// <summary>
        /// The search takes an identifier with its type, a set of instrument type groups to search
        /// within, the identifier type preferred in results, and maxSearchResult as an Int32 cap on
        /// how many validated instruments come back.
        /// </summary>
        IDssEnumerable<ValidatedInstrument> InstrumentSearch(IdentifierType identifierType, String identifier, IEnumerable<InstrumentTypeGroup> instrumentTypeGroups, IdentifierType preferredIdentifierType, Int32 maxSearchResult);

        /// <summary>
        /// Each extraction style has four members: a direct call taking an ExtractionRequestBase, a
        /// Start variant returning a job, a Result variant taking an extraction id string, and a
        /// ResultStart variant returning a job for that id.
        /// </summary>
        IDssEnumerable<ExtractionRow> Extract(ExtractionRequestBase extractionRequest);
        /// <summary>
        /// Returns an ICollectionAsyncJob of ExtractionRow rather than the rows themselves, so the
        /// caller holds a job object instead of blocking until the rows exist.
        /// </summary>
        Api.Core.ICollectionAsyncJob<ExtractionRow> ExtractStart(ExtractionRequestBase extractionRequest);
        /// <summary>
        /// Looks up rows by extraction id instead of by request. This is the path for fetching the
        /// output of an extraction that was started earlier.
        /// </summary>
        IDssEnumerable<ExtractionRow> ExtractResult(String extractionId);
        Api.Core.ICollectionAsyncJob<ExtractionRow> ExtractResultStart(String extractionId);
        /// <summary>
        /// Unlike Extract, which yields an IDssEnumerable of rows, this style returns one
        /// ExtractionResult object. Its Start variants use IAsyncJob rather than
        /// ICollectionAsyncJob.
        /// </summary>
        ExtractionResult ExtractWithNotes(ExtractionRequestBase extractionRequest);
        Api.Core.IAsyncJob<ExtractionResult> ExtractWithNotesStart(ExtractionRequestBase extractionRequest);
        ExtractionResult ExtractWithNotesResult(String extractionId);
        Api.Core.IAsyncJob<ExtractionResult> ExtractWithNotesResultStart(String extractionId);
        /// <summary>
        /// The raw style returns a RawExtractionResult, the same type exposed by the
        /// RawExtractionResults set and handled by RawExtractionResultOperations.
        /// </summary>
        RawExtractionResult ExtractRaw(ExtractionRequestBase extractionRequest);
        Api.Core.IAsyncJob<RawExtractionResult> ExtractRawStart(ExtractionRequestBase extractionRequest);
        RawExtractionResult ExtractRawResult(String extractionId);
        Api.Core.IAsyncJob<RawExtractionResult> ExtractRawResultStart(String extractionId);
        /// <summary>
        /// Valid field names can be requested by ReportTemplateTypes enum value or by template code
        /// string. The code form covers callers that hold only a string.
        /// </summary>
        IDssEnumerable<String> GetValidExtractionFieldNames(ReportTemplateTypes reportTemplateType);
        IDssEnumerable<String> GetValidExtractionFieldNamesForTemplateCode(String reportTemplateCode);
        /// <summary>
        /// Same two lookup forms as the field-name methods, but these return ContentFieldType
        /// entities instead of plain strings.
        /// </summary>
        IDssEnumerable<ContentFieldType> GetValidContentFieldTypes(ReportTemplateTypes reportTemplateType);
        IDssEnumerable<ContentFieldType> GetValidContentFieldTypesForTemplateCode(String reportTemplateCode);
        /// <summary>
        /// The single string parameter accepts either a report template class name or an extraction
        /// request class name.
        /// </summary>
        IDssEnumerable<ContentFieldType> GetValidContentFieldTypesForClass(String reportTemplateOrExtractRequestClassName);
        /// <summary>
        /// Takes no arguments and returns an IDssEnumerable of HistoricalLookupEntry.
        /// </summary>
        IDssEnumerable<HistoricalLookupEntry> GetHistoricalFidDefinitions();

        /// <summary>
        /// In every Task-returning member, cancellationToken defaults to default, which is
        /// CancellationToken.None, and progress defaults to null. Callers may omit both.
        /// </summary>
        Task<IDssEnumerable<ValidatedInstrument>> InstrumentSearchAsync(IdentifierType identifierType, String identifier, IEnumerable<InstrumentTypeGroup> instrumentTypeGroups, IdentifierType preferredIdentifierType, Int32 maxSearchResult, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// Members ending in Async have a name that differs from the blocking version, so a call
        /// with only the request argument reaches the Task overload without any ambiguity.
        /// </summary>
        Task<IDssEnumerable<ExtractionRow>> ExtractAsync(ExtractionRequestBase extractionRequest, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        Task<Api.Core.ICollectionAsyncJob<ExtractionRow>> ExtractStartAsync(ExtractionRequestBase extractionRequest, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<ExtractionRow>> ExtractResultAsync(String extractionId, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        Task<Api.Core.ICollectionAsyncJob<ExtractionRow>> ExtractResultStartAsync(String extractionId, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        Task<ExtractionResult> ExtractWithNotesAsync(ExtractionRequestBase extractionRequest, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        Task<Api.Core.IAsyncJob<ExtractionResult>> ExtractWithNotesStartAsync(ExtractionRequestBase extractionRequest, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);        
        /// <summary>
        /// This overload shares its name with the blocking ExtractWithNotesResult. A call that
        /// passes only extractionId binds to the blocking version, because C# prefers the candidate
        /// that needs no default arguments. Pass a token or progress to get the Task.
        /// </summary>
        Task<ExtractionResult> ExtractWithNotesResult(String extractionId, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        Task<Api.Core.IAsyncJob<ExtractionResult>> ExtractWithNotesResultStart(String extractionId, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// ExtractRaw, ExtractRawStart, ExtractRawResult and ExtractRawResultStart all share names
        /// with their blocking forms. A call with only the first argument resolves to the
        /// synchronous method, so pass a CancellationToken to reach these.
        /// </summary>
        Task<RawExtractionResult> ExtractRaw(ExtractionRequestBase extractionRequest, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        Task<Api.Core.IAsyncJob<RawExtractionResult>> ExtractRawStart(ExtractionRequestBase extractionRequest, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        Task<RawExtractionResult> ExtractRawResult(String extractionId, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        Task<Api.Core.IAsyncJob<RawExtractionResult>> ExtractRawResultStart(String extractionId, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// Same overload rule as ExtractRaw: GetValidExtractionFieldNames and its template-code
        /// form return Task only when a token or progress argument is given. Otherwise the call
        /// binds to the string enumerable.
        /// </summary>
        Task<IDssEnumerable<String>> GetValidExtractionFieldNames(ReportTemplateTypes reportTemplateType, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<String>> GetValidExtractionFieldNamesForTemplateCode(String reportTemplateCode, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// These three content-field methods carry the Async suffix, so they never collide with
        /// their blocking counterparts during overload resolution.
        /// </summary>
        Task<IDssEnumerable<ContentFieldType>> GetValidContentFieldTypesAsync(ReportTemplateTypes reportTemplateType, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<ContentFieldType>> GetValidContentFieldTypesForTemplateCodeAsync(String reportTemplateCode, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<ContentFieldType>> GetValidContentFieldTypesForClassAsync(String reportTemplateOrExtractRequestClassName, CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// This is the asynchronous form of the historical lookup. Like the other Async members, it
        /// can be called with no arguments at all.
        /// </summary>
        Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalFidDefinitionsAsync(CancellationToken cancellationToken = default, IProgress<Core.HttpAsyncStatus> progress = null);
        #endregion Operations
    }
    #endregion Client Context
}
