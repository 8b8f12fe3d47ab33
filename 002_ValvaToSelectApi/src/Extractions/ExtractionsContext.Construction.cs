using System;
using System.CodeDom.Compiler;
using System.Net;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Api.Extractions.ReportExtractions;
using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Constructors, backing fields and service model of the ExtractionsContext, whose other parts
    /// stand in ExtractionsContext.cs, ExtractionsContext.2.cs, ExtractionsContext.Services.cs and
    /// ValvaTo.Select.Api.Extractions.Client.Local.cs.
    /// </summary>
    public sealed partial class ExtractionsContext : DssDataServiceContext, IExtractionsContext
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate> _IntradayPricingReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.EndOfDayPricingReportTemplate> _EndOfDayPricingReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.TermsAndConditionsReportTemplate> _TermsAndConditionsReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate> _TimeSeriesReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.NewsCommodityType> _NewsCommodityTypes;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.NewsLanguageType> _NewsLanguageTypes;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.NewsTopicType> _NewsTopicTypes;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.RatingSourceType> _RatingSourceTypes;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ExtractionConditions.ExtractionConditionSelectionItem> _ExtractionConditionSelectionItems;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.BdfAssetType> _BdfAssetTypes;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.BondScheduleType> _BondScheduleTypes;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentSetType> _ContentSetTypes;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType> _ContentFieldTypes;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType> _ReportTemplateTypes;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaList> _CriteriaLists;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.SubjectLists.EntityList> _EntityLists;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList> _InstrumentLists;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.Schedules.Schedule> _Schedules;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate> _ReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate> _CommoditiesCorrectionsHistoryReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsIsoReportTemplate> _DebtCorporateActionsIsoReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate> _DebtCorporateActionsStandardReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingReportTemplate> _ElektronEndOfDayPricingReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate> _SinglePriceHistoryReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.PriceHistoryReportTemplate> _PriceHistoryReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronTimeseriesReportTemplate> _ElektronTimeseriesReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalReferenceReportTemplate> _HistoricalReferenceReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesReportTemplate> _TickHistoryIntradaySummariesReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate> _TickHistoryRawReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate> _TickHistoryTimeAndSalesReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate> _TickHistoryMarketDepthReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.BondScheduleReportTemplate> _BondScheduleReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsIpoReportTemplate> _CorporateActionsIpoReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsIsoReportTemplate> _CorporateActionsIsoReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsStandardReportTemplate> _CorporateActionsStandardReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesActualReportTemplate> _EstimatesActualReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesDetailReportTemplate> _EstimatesDetailReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesCompanyReportTemplate> _EstimatesFootnotesCompanyReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate> _EstimatesFootnotesDetailReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryReportTemplate> _EstimatesSummaryReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationReportTemplate> _FundAllocationReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityDetailReportTemplate> _LegalEntityDetailReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityHierarchyReportTemplate> _LegalEntityHierarchyReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumEndOfDayPricingReportTemplate> _PremiumEndOfDayPricingReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingReportTemplate> _PremiumPricingReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsReportTemplate> _RatingsReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate> _SingleHistoricalPriceReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate> _StarmineReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.SymbolCrossReferenceReportTemplate> _SymbolCrossReferenceReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate> _CompositeReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.OwnershipReportTemplate> _OwnershipReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.TrancheFactorHistoryReportTemplate> _TrancheFactorHistoryReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.MBSFactorHistoryReportTemplate> _MBSFactorHistoryReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate> _LegalEntityAuditReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.TechnicalIndicatorsReportTemplate> _TechnicalIndicatorsReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplate> _FixedIncomeAnalyticsReportTemplates;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult> _RawExtractionResults;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportExtractions.OtherFile> _OtherFiles;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile> _ExtractedFiles;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction> _ReportExtractions;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ExchangeType> _ExchangeTypes;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.BdfRegion> _BdfRegions;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.NewsAttributionType> _NewsAttributionTypes;

        private RawExtractionResultOperations _rawExtractionResultOperations;
        private RawExtractionResultOperationsAsync _rawExtractionResultOperationsAsync;
        private OtherFileOperations _otherFileOperations;
        private OtherFileOperationsAsync _otherFileOperationsAsync;
        private ExtractedFileOperations _extractedFileOperations;
        private ExtractedFileOperationsAsync _extractedFileOperationsAsync;
        private ReportExtractionOperations _reportExtractionOperations;
        private ReportExtractionOperationsAsync _reportExtractionOperationsAsync;
        private ExchangeTypeOperations _exchangeTypeOperations;
        private ExchangeTypeOperationsAsync _exchangeTypeOperationsAsync;
        private BdfRegionOperations _bdfRegionOperations;
        private BdfRegionOperationsAsync _bdfRegionOperationsAsync;
        private NewsAttributionTypeOperations _newsAttributionTypeOperations;
        private NewsAttributionTypeOperationsAsync _newsAttributionTypeOperationsAsync;
        private NewsCommodityTypeOperations _newsCommodityTypeOperations;
        private NewsCommodityTypeOperationsAsync _newsCommodityTypeOperationsAsync;
        private NewsLanguageTypeOperations _newsLanguageTypeOperations;
        private NewsLanguageTypeOperationsAsync _newsLanguageTypeOperationsAsync;
        private NewsTopicTypeOperations _newsTopicTypeOperations;
        private NewsTopicTypeOperationsAsync _newsTopicTypeOperationsAsync;
        private RatingSourceTypeOperations _ratingSourceTypeOperations;
        private RatingSourceTypeOperationsAsync _ratingSourceTypeOperationsAsync;
        private ExtractionConditionSelectionItemOperations _extractionConditionSelectionItemOperations;
        private ExtractionConditionSelectionItemOperationsAsync _extractionConditionSelectionItemOperationsAsync;
        private BdfAssetTypeOperations _bdfAssetTypeOperations;
        private BdfAssetTypeOperationsAsync _bdfAssetTypeOperationsAsync;
        private BondScheduleTypeOperations _bondScheduleTypeOperations;
        private BondScheduleTypeOperationsAsync _bondScheduleTypeOperationsAsync;
        private ContentSetTypeOperations _contentSetTypeOperations;
        private ContentSetTypeOperationsAsync _contentSetTypeOperationsAsync;
        private ContentFieldTypeOperations _contentFieldTypeOperations;
        private ContentFieldTypeOperationsAsync _contentFieldTypeOperationsAsync;
        private ReportTemplateTypeOperations _reportTemplateTypeOperations;
        private ReportTemplateTypeOperationsAsync _reportTemplateTypeOperationsAsync;
        private CriteriaListOperations _criteriaListOperations;
        private CriteriaListOperationsAsync _criteriaListOperationsAsync;
        private EntityListOperations _entityListOperations;
        private EntityListOperationsAsync _entityListOperationsAsync;
        private InstrumentListOperations _instrumentListOperations;
        private InstrumentListOperationsAsync _instrumentListOperationsAsync;
        private ScheduleOperations _scheduleOperations;
        private ScheduleOperationsAsync _scheduleOperationsAsync;
        private ReportTemplateOperations _reportTemplateOperations;
        private ReportTemplateOperationsAsync _reportTemplateOperationsAsync;

        public ExtractionsContext(Uri serviceRoot, string sessionToken, Func<NetworkCredential> getCredentials, Action<string> tokenChanged, bool sampleMode = false, string clientSessionId = null) :
                base(new Uri(serviceRoot, @"Extractions"), sessionToken, getCredentials, tokenChanged, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        public ExtractionsContext(Uri serviceRoot, string userName, string password, bool sampleMode = false, string clientSessionId = null) :
            base(new Uri(serviceRoot, @"Extractions"), userName, password, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        public ExtractionsContext(Uri serviceRoot, string sessionToken, bool sampleMode = false, string clientSessionId = null) :
            base(new Uri(serviceRoot, @"Extractions"), sessionToken, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ExtractionsContext(Uri serviceRoot, bool sampleMode = false, string clientSessionId = null) :
                base(new Uri(serviceRoot, @"Extractions"), (string)null, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        private void Initialize()
        {
            this.Timeout = 1500;
            this.ResolveName = new Func<Type, string>(this.ResolveNameFromType);
            this.Format.LoadServiceModel = ExtractionsContext.GeneratedEdmModel.GetInstance;
            this.Format.UseJson();
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string ResolveNameFromType(Type clientType)
        {
            return clientType.FullName;
        }

        /// <summary>
        /// There are no comments for RawExtractionResults in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult> RawExtractionResults
        {
            get
            {
                if ((this._RawExtractionResults == null))
                {
                    this._RawExtractionResults = this.CreateQuery<ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult>("RawExtractionResults");
                }
                return this._RawExtractionResults;
            }
        }

        /// <summary>
        /// There are no comments for OtherFiles in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportExtractions.OtherFile> OtherFiles
        {
            get
            {
                if ((this._OtherFiles == null))
                {
                    this._OtherFiles = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportExtractions.OtherFile>("OtherFiles");
                }
                return this._OtherFiles;
            }
        }

        /// <summary>
        /// There are no comments for ExtractedFiles in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile> ExtractedFiles
        {
            get
            {
                if ((this._ExtractedFiles == null))
                {
                    this._ExtractedFiles = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile>("ExtractedFiles");
                }
                return this._ExtractedFiles;
            }
        }

        /// <summary>
        /// There are no comments for ReportExtractions in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction> ReportExtractions
        {
            get
            {
                if ((this._ReportExtractions == null))
                {
                    this._ReportExtractions = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction>("ReportExtractions");
                }
                return this._ReportExtractions;
            }
        }

        /// <summary>
        /// There are no comments for ExchangeTypes in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ExchangeType> ExchangeTypes
        {
            get
            {
                if ((this._ExchangeTypes == null))
                {
                    this._ExchangeTypes = this.CreateQuery<ExchangeType>("ExchangeTypes");
                }
                return this._ExchangeTypes;
            }
        }

        /// <summary>
        /// There are no comments for BdfRegions in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.BdfRegion> BdfRegions
        {
            get
            {
                if ((this._BdfRegions == null))
                {
                    this._BdfRegions = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.BdfRegion>("BdfRegions");
                }
                return this._BdfRegions;
            }
        }

        /// <summary>
        /// There are no comments for NewsAttributionTypes in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.NewsAttributionType> NewsAttributionTypes
        {
            get
            {
                if ((this._NewsAttributionTypes == null))
                {
                    this._NewsAttributionTypes = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.NewsAttributionType>("NewsAttributionTypes");
                }
                return this._NewsAttributionTypes;
            }
        }

        /// <summary>
        /// The Extractions service has no embedded EDMX in this SDK: operations go through the
        /// HttpODataClient, which reads JSON with the type serializers and needs no model. This
        /// minimal model keeps Format.UseJson from loading $metadata over the network; the queryable
        /// sets of this context can build their URIs but cannot read results without the entity
        /// types in a model.
        /// </summary>
        private abstract partial class GeneratedEdmModel
        {
            [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private const string Edmx = "<edmx:Edmx Version=\"4.0\" xmlns:edmx=\"http://docs.oasis-open.org/odata/ns/edmx\">\r\n" +
                "  <edmx:DataServices>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Extractions\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EntityContainer Name=\"ExtractionsContext\" />\r\n" +
                "    </Schema>\r\n" +
                "  </edmx:DataServices>\r\n" +
                "</edmx:Edmx>";
        }
    }
}
