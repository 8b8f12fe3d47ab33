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
    /// stand in ExtractionsContext.cs, ExtractionsContext.ExtractOperations.cs, ExtractionsContext.Services.cs and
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
        /// The service model of the Extractions service: the entity sets of the queryable sets and
        /// operations of this context, with the entity, complex and enum types they return.
        /// </summary>
        private abstract partial class GeneratedEdmModel
        {
            [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private const string Edmx = "<edmx:Edmx Version=\"4.0\" xmlns:edmx=\"http://docs.oasis-open.org/odata/ns/edmx\">\r\n" +
                "  <edmx:DataServices>\r\n" +
                "    <Schema Namespace=\"System\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EnumType Name=\"DayOfWeek\">\r\n" +
                "        <Member Name=\"Sunday\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Monday\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Tuesday\" Value=\"2\" />\r\n" +
                "        <Member Name=\"Wednesday\" Value=\"3\" />\r\n" +
                "        <Member Name=\"Thursday\" Value=\"4\" />\r\n" +
                "        <Member Name=\"Friday\" Value=\"5\" />\r\n" +
                "        <Member Name=\"Saturday\" Value=\"6\" />\r\n" +
                "      </EnumType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <ComplexType Name=\"HourMinute\">\r\n" +
                "        <Property Name=\"Hour\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Minute\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Content\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EnumType Name=\"IdentifierType\">\r\n" +
                "        <Member Name=\"NONE\" Value=\"0\" />\r\n" +
                "        <Member Name=\"ZPage\" Value=\"1\" />\r\n" +
                "        <Member Name=\"OPOL\" Value=\"2\" />\r\n" +
                "        <Member Name=\"ChainRIC\" Value=\"3\" />\r\n" +
                "        <Member Name=\"OCCCode\" Value=\"4\" />\r\n" +
                "        <Member Name=\"UnderlyingRIC\" Value=\"5\" />\r\n" +
                "        <Member Name=\"RICRoot\" Value=\"6\" />\r\n" +
                "        <Member Name=\"FacilityId\" Value=\"7\" />\r\n" +
                "        <Member Name=\"LIN\" Value=\"8\" />\r\n" +
                "        <Member Name=\"UserDefined\" Value=\"9\" />\r\n" +
                "        <Member Name=\"FileCode\" Value=\"10\" />\r\n" +
                "        <Member Name=\"Ticker\" Value=\"11\" />\r\n" +
                "        <Member Name=\"LipperID\" Value=\"12\" />\r\n" +
                "        <Member Name=\"MIC\" Value=\"13\" />\r\n" +
                "        <Member Name=\"Sicovam\" Value=\"14\" />\r\n" +
                "        <Member Name=\"LocalCode\" Value=\"15\" />\r\n" +
                "        <Member Name=\"ISMA\" Value=\"16\" />\r\n" +
                "        <Member Name=\"SICC\" Value=\"17\" />\r\n" +
                "        <Member Name=\"Sedol\" Value=\"18\" />\r\n" +
                "        <Member Name=\"CommonCode\" Value=\"19\" />\r\n" +
                "        <Member Name=\"BridgeSymbol\" Value=\"20\" />\r\n" +
                "        <Member Name=\"Wertpapier\" Value=\"21\" />\r\n" +
                "        <Member Name=\"Valoren\" Value=\"22\" />\r\n" +
                "        <Member Name=\"Isin\" Value=\"23\" />\r\n" +
                "        <Member Name=\"Cusip\" Value=\"24\" />\r\n" +
                "        <Member Name=\"Ric\" Value=\"25\" />\r\n" +
                "        <Member Name=\"RcpId\" Value=\"26\" />\r\n" +
                "        <Member Name=\"Duns\" Value=\"27\" />\r\n" +
                "        <Member Name=\"Lei\" Value=\"28\" />\r\n" +
                "        <Member Name=\"BIC\" Value=\"29\" />\r\n" +
                "        <Member Name=\"Cik\" Value=\"30\" />\r\n" +
                "        <Member Name=\"PrimaryRegulatorId\" Value=\"31\" />\r\n" +
                "        <Member Name=\"CompanyRegistrationNumber\" Value=\"32\" />\r\n" +
                "        <Member Name=\"TaxFileId\" Value=\"33\" />\r\n" +
                "        <Member Name=\"OrgId\" Value=\"34\" />\r\n" +
                "        <Member Name=\"Cin\" Value=\"35\" />\r\n" +
                "        <Member Name=\"Sym\" Value=\"36\" />\r\n" +
                "        <Member Name=\"FundLipperId\" Value=\"37\" />\r\n" +
                "        <Member Name=\"Pid\" Value=\"38\" />\r\n" +
                "        <Member Name=\"Pix\" Value=\"39\" />\r\n" +
                "        <Member Name=\"ArgentineAfipCode\" Value=\"40\" />\r\n" +
                "        <Member Name=\"PpnCusip\" Value=\"41\" />\r\n" +
                "        <Member Name=\"FundServ\" Value=\"42\" />\r\n" +
                "        <Member Name=\"ChinaCode\" Value=\"43\" />\r\n" +
                "        <Member Name=\"ORC\" Value=\"44\" />\r\n" +
                "        <Member Name=\"PidQ\" Value=\"45\" />\r\n" +
                "        <Member Name=\"TAG\" Value=\"46\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"InstrumentType\">\r\n" +
                "        <Member Name=\"MortAggregate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"BankLoansIdentifyingFeatures\" Value=\"1\" />\r\n" +
                "        <Member Name=\"BankLoan\" Value=\"2\" />\r\n" +
                "        <Member Name=\"BankQuote\" Value=\"3\" />\r\n" +
                "        <Member Name=\"BankLoanQuote\" Value=\"4\" />\r\n" +
                "        <Member Name=\"Cash\" Value=\"5\" />\r\n" +
                "        <Member Name=\"CMOQuote\" Value=\"6\" />\r\n" +
                "        <Member Name=\"CounterParty\" Value=\"7\" />\r\n" +
                "        <Member Name=\"Derivative\" Value=\"8\" />\r\n" +
                "        <Member Name=\"DerivativeQuote\" Value=\"9\" />\r\n" +
                "        <Member Name=\"Entity\" Value=\"10\" />\r\n" +
                "        <Member Name=\"EquityParty\" Value=\"11\" />\r\n" +
                "        <Member Name=\"EquityQuote\" Value=\"12\" />\r\n" +
                "        <Member Name=\"Equity\" Value=\"13\" />\r\n" +
                "        <Member Name=\"FundClass\" Value=\"14\" />\r\n" +
                "        <Member Name=\"FundIndex\" Value=\"15\" />\r\n" +
                "        <Member Name=\"Fund\" Value=\"16\" />\r\n" +
                "        <Member Name=\"GovCorpBond\" Value=\"17\" />\r\n" +
                "        <Member Name=\"GovCorpChain\" Value=\"18\" />\r\n" +
                "        <Member Name=\"GovCorpParty\" Value=\"19\" />\r\n" +
                "        <Member Name=\"GovCorpQuote\" Value=\"20\" />\r\n" +
                "        <Member Name=\"GovCorpUnderlying\" Value=\"21\" />\r\n" +
                "        <Member Name=\"LipperBenchmark\" Value=\"22\" />\r\n" +
                "        <Member Name=\"MergersAndAcquisitions\" Value=\"23\" />\r\n" +
                "        <Member Name=\"MutualFundQuote\" Value=\"24\" />\r\n" +
                "        <Member Name=\"MortGeneric\" Value=\"25\" />\r\n" +
                "        <Member Name=\"MoneyMarketQuote\" Value=\"26\" />\r\n" +
                "        <Member Name=\"MoneyMarket\" Value=\"27\" />\r\n" +
                "        <Member Name=\"MortPoolQuote\" Value=\"28\" />\r\n" +
                "        <Member Name=\"MortTBAs\" Value=\"29\" />\r\n" +
                "        <Member Name=\"MortgageTBAQuote\" Value=\"30\" />\r\n" +
                "        <Member Name=\"MutualFund\" Value=\"31\" />\r\n" +
                "        <Member Name=\"MuniBond\" Value=\"32\" />\r\n" +
                "        <Member Name=\"MuniChain\" Value=\"33\" />\r\n" +
                "        <Member Name=\"MuniIssue\" Value=\"34\" />\r\n" +
                "        <Member Name=\"MuniParty\" Value=\"35\" />\r\n" +
                "        <Member Name=\"MuniQuote\" Value=\"36\" />\r\n" +
                "        <Member Name=\"Benchmark\" Value=\"37\" />\r\n" +
                "        <Member Name=\"PublicEquityOffering\" Value=\"38\" />\r\n" +
                "        <Member Name=\"MortgagePool\" Value=\"39\" />\r\n" +
                "        <Member Name=\"RIGsPointQuote\" Value=\"40\" />\r\n" +
                "        <Member Name=\"RIGsCurveChain\" Value=\"41\" />\r\n" +
                "        <Member Name=\"CMOTranche\" Value=\"42\" />\r\n" +
                "        <Member Name=\"Unknown\" Value=\"43\" />\r\n" +
                "        <Member Name=\"Commodity\" Value=\"44\" />\r\n" +
                "        <Member Name=\"MifidSubclass\" Value=\"45\" />\r\n" +
                "        <Member Name=\"OtcDerivatives\" Value=\"46\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ValidityStatus\">\r\n" +
                "        <Member Name=\"Valid\" Value=\"0\" />\r\n" +
                "        <Member Name=\"NotFound\" Value=\"1\" />\r\n" +
                "        <Member Name=\"NotAnInstrument\" Value=\"2\" />\r\n" +
                "        <Member Name=\"BadInstrumentType\" Value=\"3\" />\r\n" +
                "        <Member Name=\"IsChainNotInstrument\" Value=\"4\" />\r\n" +
                "        <Member Name=\"InstrumentNotPermitted\" Value=\"5\" />\r\n" +
                "        <Member Name=\"InstrumentNotReviewed\" Value=\"6\" />\r\n" +
                "        <Member Name=\"NotAChain\" Value=\"7\" />\r\n" +
                "        <Member Name=\"ChainOfChains\" Value=\"8\" />\r\n" +
                "        <Member Name=\"NotBeginningOfChain\" Value=\"9\" />\r\n" +
                "        <Member Name=\"IsInstrumentNotChain\" Value=\"10\" />\r\n" +
                "        <Member Name=\"ChainNotPermitted\" Value=\"11\" />\r\n" +
                "        <Member Name=\"ChainNotReviewed\" Value=\"12\" />\r\n" +
                "        <Member Name=\"ChainHasBadLinks\" Value=\"13\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <ComplexType Name=\"EntityIdentifier\" BaseType=\"ValvaTo.Select.Api.Content.SubjectIdentifier\">\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"HistoricalInstrumentIdentifier\" BaseType=\"ValvaTo.Select.Api.Content.InstrumentIdentifier\">\r\n" +
                "        <Property Name=\"RangeStart\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"RangeEnd\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"InstrumentIdentifier\" BaseType=\"ValvaTo.Select.Api.Content.SubjectIdentifier\">\r\n" +
                "        <Property Name=\"Source\" Type=\"Edm.String\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"SubjectIdentifier\">\r\n" +
                "        <Property Name=\"Identifier\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"IdentifierType\" Type=\"ValvaTo.Select.Api.Content.IdentifierType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier2\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier3\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier4\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier5\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier6\" Type=\"Edm.String\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ValidatedEntity\" BaseType=\"ValvaTo.Select.Api.Content.EntityIdentifier\">\r\n" +
                "        <Property Name=\"Key\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Description\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"InstrumentType\" Type=\"ValvaTo.Select.Api.Content.InstrumentType\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ValidatedInstrument\" BaseType=\"ValvaTo.Select.Api.Content.InstrumentIdentifier\">\r\n" +
                "        <Property Name=\"Key\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Description\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"InstrumentType\" Type=\"ValvaTo.Select.Api.Content.InstrumentType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Status\" Type=\"ValvaTo.Select.Api.Content.ValidityStatus\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Extractions\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <ComplexType Name=\"ExtractionLimit\">\r\n" +
                "        <Property Name=\"MaxInstruments\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"MaxEntities\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"MaxInstrumentsPostExpansion\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"Description\" Type=\"Edm.String\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <EntityType Name=\"TypeBase\" Abstract=\"true\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"Code\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"Code\" Type=\"Edm.String\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Description\" Type=\"Edm.String\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityContainer Name=\"ExtractionsContext\">\r\n" +
                "        <EntitySet Name=\"BdfAssetTypes\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.BdfAssetType\" />\r\n" +
                "        <EntitySet Name=\"BdfRegions\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.BdfRegion\" />\r\n" +
                "        <EntitySet Name=\"BondScheduleReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.BondScheduleReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"BondScheduleTypes\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.BondScheduleType\" />\r\n" +
                "        <EntitySet Name=\"CommoditiesCorrectionsHistoryReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"CompositeReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"ContentFieldTypes\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType\" />\r\n" +
                "        <EntitySet Name=\"ContentSetTypes\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ContentSetType\" />\r\n" +
                "        <EntitySet Name=\"CorporateActionsIpoReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsIpoReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"CorporateActionsIsoReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsIsoReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"CorporateActionsStandardReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsStandardReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"CriteriaLists\" EntityType=\"ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaList\" />\r\n" +
                "        <EntitySet Name=\"DebtCorporateActionsIsoReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsIsoReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"DebtCorporateActionsStandardReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"ElektronEndOfDayPricingReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"ElektronTimeseriesReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronTimeseriesReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"EndOfDayPricingReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.EndOfDayPricingReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"EntityLists\" EntityType=\"ValvaTo.Select.Api.Extractions.SubjectLists.EntityList\" />\r\n" +
                "        <EntitySet Name=\"EstimatesActualReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesActualReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"EstimatesDetailReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesDetailReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"EstimatesFootnotesCompanyReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesCompanyReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"EstimatesFootnotesDetailReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"EstimatesSummaryReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"ExchangeTypes\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ExchangeType\" />\r\n" +
                "        <EntitySet Name=\"ExtractedFiles\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile\" />\r\n" +
                "        <EntitySet Name=\"ExtractionConditionSelectionItems\" EntityType=\"ValvaTo.Select.Api.Extractions.ExtractionConditions.ExtractionConditionSelectionItem\" />\r\n" +
                "        <EntitySet Name=\"FixedIncomeAnalyticsReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"FundAllocationReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"HistoricalReferenceReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalReferenceReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"InstrumentLists\" EntityType=\"ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList\" />\r\n" +
                "        <EntitySet Name=\"IntradayPricingReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"LegalEntityAuditReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"LegalEntityDetailReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityDetailReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"LegalEntityHierarchyReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityHierarchyReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"MBSFactorHistoryReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.MBSFactorHistoryReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"NewsAttributionTypes\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.NewsAttributionType\" />\r\n" +
                "        <EntitySet Name=\"NewsCommodityTypes\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.NewsCommodityType\" />\r\n" +
                "        <EntitySet Name=\"NewsLanguageTypes\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.NewsLanguageType\" />\r\n" +
                "        <EntitySet Name=\"NewsTopicTypes\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.NewsTopicType\" />\r\n" +
                "        <EntitySet Name=\"OtherFiles\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportExtractions.OtherFile\" />\r\n" +
                "        <EntitySet Name=\"OwnershipReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.OwnershipReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"PremiumEndOfDayPricingReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumEndOfDayPricingReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"PremiumPricingReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"PriceHistoryReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.PriceHistoryReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"RatingSourceTypes\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RatingSourceType\" />\r\n" +
                "        <EntitySet Name=\"RatingsReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"RawExtractionResults\" EntityType=\"ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult\" />\r\n" +
                "        <EntitySet Name=\"ReportExtractions\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction\" />\r\n" +
                "        <EntitySet Name=\"ReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"ReportTemplateTypes\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType\" />\r\n" +
                "        <EntitySet Name=\"Schedules\" EntityType=\"ValvaTo.Select.Api.Extractions.Schedules.Schedule\" />\r\n" +
                "        <EntitySet Name=\"SingleHistoricalPriceReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"SinglePriceHistoryReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"StarmineReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"SymbolCrossReferenceReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.SymbolCrossReferenceReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"TechnicalIndicatorsReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TechnicalIndicatorsReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"TermsAndConditionsReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TermsAndConditionsReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"TickHistoryIntradaySummariesReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"TickHistoryMarketDepthReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"TickHistoryRawReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"TickHistoryTimeAndSalesReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"TimeSeriesReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"TrancheFactorHistoryReportTemplates\" EntityType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TrancheFactorHistoryReportTemplate\" />\r\n" +
                "        <EntitySet Name=\"InstrumentListItems\" EntityType=\"ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListItem\" />\r\n" +
                "        <EntitySet Name=\"EntityListItems\" EntityType=\"ValvaTo.Select.Api.Extractions.SubjectLists.EntityListItem\" />\r\n" +
                "      </EntityContainer>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Extractions.ExtractionConditions\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EntityType Name=\"ExtractionConditionSelectionItem\" BaseType=\"ValvaTo.Select.Api.Extractions.TypeBase\">\r\n" +
                "      </EntityType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Extractions.ExtractionRequests\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EntityType Name=\"RawExtractionResult\" HasStream=\"true\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"JobId\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"JobId\" Type=\"Edm.String\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Notes\" Type=\"Collection(Edm.String)\" />\r\n" +
                "        <Property Name=\"IdentifierValidationErrors\" Type=\"Collection(ValvaTo.Select.Api.Extractions.SubjectLists.IdentifierValidationError)\" />\r\n" +
                "      </EntityType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Extractions.ReportExtractions\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EnumType Name=\"ExtractedFileType\">\r\n" +
                "        <Member Name=\"Note\" Value=\"0\" />\r\n" +
                "        <Member Name=\"RicMaintenanceNote\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Full\" Value=\"2\" />\r\n" +
                "        <Member Name=\"Partial\" Value=\"3\" />\r\n" +
                "        <Member Name=\"Delta\" Value=\"4\" />\r\n" +
                "        <Member Name=\"Other\" Value=\"5\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ReportExtractionDetailedStatus\">\r\n" +
                "        <Member Name=\"Unknown\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Wait\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Preprocessing\" Value=\"2\" />\r\n" +
                "        <Member Name=\"WaitingForPreExtractCompletion\" Value=\"3\" />\r\n" +
                "        <Member Name=\"Sending\" Value=\"4\" />\r\n" +
                "        <Member Name=\"Sent\" Value=\"5\" />\r\n" +
                "        <Member Name=\"Queued\" Value=\"6\" />\r\n" +
                "        <Member Name=\"Processing\" Value=\"7\" />\r\n" +
                "        <Member Name=\"QueuedForFormatting\" Value=\"8\" />\r\n" +
                "        <Member Name=\"Formatting\" Value=\"9\" />\r\n" +
                "        <Member Name=\"Done\" Value=\"10\" />\r\n" +
                "        <Member Name=\"Fail\" Value=\"11\" />\r\n" +
                "        <Member Name=\"Cancelled\" Value=\"12\" />\r\n" +
                "        <Member Name=\"Retry\" Value=\"13\" />\r\n" +
                "        <Member Name=\"Embargoed\" Value=\"14\" />\r\n" +
                "        <Member Name=\"PendingDelivery\" Value=\"15\" />\r\n" +
                "        <Member Name=\"Delivering\" Value=\"16\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ReportExtractionStatus\">\r\n" +
                "        <Member Name=\"Completed\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Pending\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Processing\" Value=\"2\" />\r\n" +
                "        <Member Name=\"Unknown\" Value=\"3\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EntityType Name=\"ExtractedFile\" HasStream=\"true\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"ExtractedFileId\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"ExtractedFileId\" Type=\"Edm.String\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ReportExtractionId\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"ScheduleId\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"FileType\" Type=\"ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFileType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ExtractedFileName\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"LastWriteTimeUtc\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ContentsExists\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Size\" Type=\"Edm.Int64\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ReceivedDateUtc\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <NavigationProperty Name=\"Extraction\" Type=\"ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"OtherFile\" HasStream=\"true\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"OtherFileId\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"OtherFileId\" Type=\"Edm.String\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"FileName\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"LastWriteTimeUtc\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Size\" Type=\"Edm.Int64\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"FileType\" Type=\"ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFileType\" Nullable=\"false\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"ReportExtraction\" HasStream=\"true\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"ReportExtractionId\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"ReportExtractionId\" Type=\"Edm.String\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ScheduleId\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Status\" Type=\"ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtractionStatus\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DetailedStatus\" Type=\"ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtractionDetailedStatus\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ExtractionDateUtc\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ScheduleName\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"IsTriggered\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ExtractionStartUtc\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"ExtractionEndUtc\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <NavigationProperty Name=\"Files\" Type=\"Collection(ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile)\" />\r\n" +
                "        <NavigationProperty Name=\"FullFile\" Type=\"ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile\" />\r\n" +
                "        <NavigationProperty Name=\"NotesFile\" Type=\"ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile\" />\r\n" +
                "        <NavigationProperty Name=\"RicMaintenanceFile\" Type=\"ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile\" />\r\n" +
                "      </EntityType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Extractions.ReportTemplates\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EnumType Name=\"ContentFieldCapitalizationType\">\r\n" +
                "        <Member Name=\"None\" Value=\"0\" />\r\n" +
                "        <Member Name=\"LowerCase\" Value=\"1\" />\r\n" +
                "        <Member Name=\"NameCase\" Value=\"2\" />\r\n" +
                "        <Member Name=\"UpperCase\" Value=\"3\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ContentFieldDecimalSeparator\">\r\n" +
                "        <Member Name=\"Comma\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Period\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ContentFieldFormatType\">\r\n" +
                "        <Member Name=\"Text\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Number\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Date\" Value=\"2\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ContentFieldJustification\">\r\n" +
                "        <Member Name=\"Center\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Left\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Right\" Value=\"2\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ContentFieldNegativeSignPosition\">\r\n" +
                "        <Member Name=\"Before\" Value=\"0\" />\r\n" +
                "        <Member Name=\"After\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Parentheses\" Value=\"2\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ContentFieldThousandsSeparator\">\r\n" +
                "        <Member Name=\"Comma\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Period\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Space\" Value=\"2\" />\r\n" +
                "        <Member Name=\"None\" Value=\"3\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ContentFieldWidthStyle\">\r\n" +
                "        <Member Name=\"VariableWidth\" Value=\"0\" />\r\n" +
                "        <Member Name=\"FixedWidth\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"CorporateActionsCapitalChangeType\">\r\n" +
                "        <Member Name=\"CapitalChangeAnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"CapitalChangeDealDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"CapitalChangeExDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"EffectiveDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"RecordDate\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"CorporateActionsDividendsType\">\r\n" +
                "        <Member Name=\"DividendAnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"DividendExDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"DividendPayDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"DividendRecordDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"PeriodEndDate\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"CorporateActionsEarningsType\">\r\n" +
                "        <Member Name=\"EarningsAnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"PeriodEndDate\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"CorporateActionsEquityOfferingsType\">\r\n" +
                "        <Member Name=\"AllPendingDeals\" Value=\"0\" />\r\n" +
                "        <Member Name=\"FirstTradingDate\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"CorporateActionsMergersAcquisitionsType\">\r\n" +
                "        <Member Name=\"DealAnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"DealCancelDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"DealCloseDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"DealEffectiveDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"DealRevisedProposalDate\" Value=\"4\" />\r\n" +
                "        <Member Name=\"TenderOfferExpirationDate\" Value=\"5\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"CorporateActionsNominalValueType\">\r\n" +
                "        <Member Name=\"NominalValueDate\" Value=\"0\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"CorporateActionsSharesType\">\r\n" +
                "        <Member Name=\"SharesAmountDate\" Value=\"0\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"CorporateActionsStandardEventsType\">\r\n" +
                "        <Member Name=\"None\" Value=\"0\" />\r\n" +
                "        <Member Name=\"CAP\" Value=\"1\" />\r\n" +
                "        <Member Name=\"DIV\" Value=\"2\" />\r\n" +
                "        <Member Name=\"EAR\" Value=\"3\" />\r\n" +
                "        <Member Name=\"MNA\" Value=\"4\" />\r\n" +
                "        <Member Name=\"NOM\" Value=\"5\" />\r\n" +
                "        <Member Name=\"PEO\" Value=\"6\" />\r\n" +
                "        <Member Name=\"SHO\" Value=\"7\" />\r\n" +
                "        <Member Name=\"VOT\" Value=\"8\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"CorporateActionsStandardYearType\">\r\n" +
                "        <Member Name=\"Current\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Y2013\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Y2012\" Value=\"2\" />\r\n" +
                "        <Member Name=\"Y2011\" Value=\"3\" />\r\n" +
                "        <Member Name=\"Previous\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"CorporateActionsVotingRightsType\">\r\n" +
                "        <Member Name=\"VotingRightsDate\" Value=\"0\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsActivationType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"EffectiveDate\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsAssimilationType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"AvailableDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"ExDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"PaymentDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"RecordDate\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsBankruptcyType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"CourtApprovalDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"EffectiveDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"FilingDate\" Value=\"3\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsBondDefaultType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"EffectiveDate\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsChangeType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"EffectiveDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"PaymentDate\" Value=\"2\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsConsentType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"ExDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"MarketDeadlineDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"MeetingDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"PaymentDate\" Value=\"4\" />\r\n" +
                "        <Member Name=\"RecordDate\" Value=\"5\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsConversionType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"RecordDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"ExDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"PaymentDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"AvailableDate\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsDeactivationType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"EffectiveDate\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsDrawingType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"ExDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"LotteryDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"PaymentDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"RecordDate\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsExchangeType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"AvailableDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"ExDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"MarketDeadlineDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"PaymentDate\" Value=\"4\" />\r\n" +
                "        <Member Name=\"RecordDate\" Value=\"5\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsFinalMaturityType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"AvailableDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"ExDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"PaymentDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"RecordDate\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsFullCallEarlyRedemptionType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"AvailableDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"ExDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"MeetingDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"PaymentDate\" Value=\"4\" />\r\n" +
                "        <Member Name=\"RecordDate\" Value=\"5\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsInterestPaymentType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"ExDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"MarketDeadlineDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"PaymentDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"RecordDate\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsMaturityExtensionType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"MaturityDate\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsMergerType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"AvailableDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"ExDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"MeetingDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"MarketDeadlineDate\" Value=\"4\" />\r\n" +
                "        <Member Name=\"PaymentDate\" Value=\"5\" />\r\n" +
                "        <Member Name=\"RecordDate\" Value=\"6\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsOtherType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"AvailableDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"ExDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"MarketDeadlineDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"PaymentDate\" Value=\"4\" />\r\n" +
                "        <Member Name=\"RecordDate\" Value=\"5\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"AvailableDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"ExDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"PaymentDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"RecordDate\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsPartialRedemptionWithReductionOfNVType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"ExDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"LotteryDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"PaymentDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"RecordDate\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsPutRedemptionType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"AvailableDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"ExDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"MarketDeadlineDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"PaymentDate\" Value=\"4\" />\r\n" +
                "        <Member Name=\"RecordDate\" Value=\"5\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsRepurchaseOfferType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"RecordDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"ExDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"MarketDeadlineDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"PaymentDate\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsStandardBankruptcyType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"BankruptcyOutcomeEffectiveDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"FilingDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"CourtApprovalDate\" Value=\"3\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsStandardEventsType\">\r\n" +
                "        <Member Name=\"None\" Value=\"0\" />\r\n" +
                "        <Member Name=\"BRUP\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsStandardYearType\">\r\n" +
                "        <Member Name=\"Current\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Y2023\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType\">\r\n" +
                "        <Member Name=\"AnnouncementDate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"AvailableDate\" Value=\"1\" />\r\n" +
                "        <Member Name=\"ExDate\" Value=\"2\" />\r\n" +
                "        <Member Name=\"MeetingDate\" Value=\"3\" />\r\n" +
                "        <Member Name=\"MarketDeadlineDate\" Value=\"4\" />\r\n" +
                "        <Member Name=\"PaymentDate\" Value=\"5\" />\r\n" +
                "        <Member Name=\"RecordDate\" Value=\"6\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"EstimateType\">\r\n" +
                "        <Member Name=\"BPS\" Value=\"0\" />\r\n" +
                "        <Member Name=\"CPS\" Value=\"1\" />\r\n" +
                "        <Member Name=\"CPX\" Value=\"2\" />\r\n" +
                "        <Member Name=\"CSH\" Value=\"3\" />\r\n" +
                "        <Member Name=\"DPS\" Value=\"4\" />\r\n" +
                "        <Member Name=\"EBG\" Value=\"5\" />\r\n" +
                "        <Member Name=\"EBI\" Value=\"6\" />\r\n" +
                "        <Member Name=\"EBS\" Value=\"7\" />\r\n" +
                "        <Member Name=\"EBT\" Value=\"8\" />\r\n" +
                "        <Member Name=\"ENT\" Value=\"9\" />\r\n" +
                "        <Member Name=\"EPS\" Value=\"10\" />\r\n" +
                "        <Member Name=\"EPX\" Value=\"11\" />\r\n" +
                "        <Member Name=\"FFO\" Value=\"12\" />\r\n" +
                "        <Member Name=\"GPS\" Value=\"13\" />\r\n" +
                "        <Member Name=\"GRM\" Value=\"14\" />\r\n" +
                "        <Member Name=\"NAV\" Value=\"15\" />\r\n" +
                "        <Member Name=\"NDT\" Value=\"16\" />\r\n" +
                "        <Member Name=\"NET\" Value=\"17\" />\r\n" +
                "        <Member Name=\"OPR\" Value=\"18\" />\r\n" +
                "        <Member Name=\"PRE\" Value=\"19\" />\r\n" +
                "        <Member Name=\"PTG\" Value=\"20\" />\r\n" +
                "        <Member Name=\"REC\" Value=\"21\" />\r\n" +
                "        <Member Name=\"ROA\" Value=\"22\" />\r\n" +
                "        <Member Name=\"ROE\" Value=\"23\" />\r\n" +
                "        <Member Name=\"SAL\" Value=\"24\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"FidDisplayOptions\">\r\n" +
                "        <Member Name=\"Matching\" Value=\"0\" />\r\n" +
                "        <Member Name=\"All\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"FidListOperators\">\r\n" +
                "        <Member Name=\"AND\" Value=\"0\" />\r\n" +
                "        <Member Name=\"OR\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"FixedIncomeRatingSource\" IsFlags=\"true\">\r\n" +
                "        <Member Name=\"None\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Fitch\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Moodys\" Value=\"2\" />\r\n" +
                "        <Member Name=\"StandardAndPoors\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"FundAllocationTypes\">\r\n" +
                "        <Member Name=\"Asset\" Value=\"0\" />\r\n" +
                "        <Member Name=\"InvestmentCountry\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Currency\" Value=\"2\" />\r\n" +
                "        <Member Name=\"IndustrySector\" Value=\"3\" />\r\n" +
                "        <Member Name=\"TopTenHoldings\" Value=\"4\" />\r\n" +
                "        <Member Name=\"FullHoldings\" Value=\"5\" />\r\n" +
                "        <Member Name=\"FullHoldingsWithRatings\" Value=\"6\" />\r\n" +
                "        <Member Name=\"Maturity\" Value=\"7\" />\r\n" +
                "        <Member Name=\"DebtorDomicile\" Value=\"8\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"HistoricalFiscalYearType\">\r\n" +
                "        <Member Name=\"None\" Value=\"0\" />\r\n" +
                "        <Member Name=\"FYNegative1\" Value=\"1\" />\r\n" +
                "        <Member Name=\"FYNegative2\" Value=\"2\" />\r\n" +
                "        <Member Name=\"FYNegative3\" Value=\"3\" />\r\n" +
                "        <Member Name=\"FYNegative4\" Value=\"4\" />\r\n" +
                "        <Member Name=\"FYNegative5\" Value=\"5\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"HistoricalQuarterType\">\r\n" +
                "        <Member Name=\"None\" Value=\"0\" />\r\n" +
                "        <Member Name=\"QNegative1\" Value=\"1\" />\r\n" +
                "        <Member Name=\"QNegative2\" Value=\"2\" />\r\n" +
                "        <Member Name=\"QNegative3\" Value=\"3\" />\r\n" +
                "        <Member Name=\"QNegative4\" Value=\"4\" />\r\n" +
                "        <Member Name=\"QNegative5\" Value=\"5\" />\r\n" +
                "        <Member Name=\"QNegative6\" Value=\"6\" />\r\n" +
                "        <Member Name=\"QNegative7\" Value=\"7\" />\r\n" +
                "        <Member Name=\"QNegative8\" Value=\"8\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"HistoricalSemiAnnualType\">\r\n" +
                "        <Member Name=\"None\" Value=\"0\" />\r\n" +
                "        <Member Name=\"SNegative1\" Value=\"1\" />\r\n" +
                "        <Member Name=\"SNegative2\" Value=\"2\" />\r\n" +
                "        <Member Name=\"SNegative3\" Value=\"3\" />\r\n" +
                "        <Member Name=\"SNegative4\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"IssuerAssetClassType\">\r\n" +
                "        <Member Name=\"AllSupportedAssets\" Value=\"0\" />\r\n" +
                "        <Member Name=\"GovernmentAndCorporateBonds\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Equities\" Value=\"2\" />\r\n" +
                "        <Member Name=\"USMunicipals\" Value=\"3\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"LookbackType\">\r\n" +
                "        <Member Name=\"OneMonth\" Value=\"0\" />\r\n" +
                "        <Member Name=\"ThreeMonths\" Value=\"1\" />\r\n" +
                "        <Member Name=\"FourMonths\" Value=\"2\" />\r\n" +
                "        <Member Name=\"SixMonths\" Value=\"3\" />\r\n" +
                "        <Member Name=\"TwelveMonths\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"LookbackTypeEED\">\r\n" +
                "        <Member Name=\"SevenDays\" Value=\"0\" />\r\n" +
                "        <Member Name=\"OneMonth\" Value=\"1\" />\r\n" +
                "        <Member Name=\"ThreeMonths\" Value=\"2\" />\r\n" +
                "        <Member Name=\"FourMonths\" Value=\"3\" />\r\n" +
                "        <Member Name=\"SixMonths\" Value=\"4\" />\r\n" +
                "        <Member Name=\"TwelveMonths\" Value=\"5\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"PreviewMode\">\r\n" +
                "        <Member Name=\"None\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Content\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Instrument\" Value=\"2\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"RelativeFiscalYearType\">\r\n" +
                "        <Member Name=\"None\" Value=\"0\" />\r\n" +
                "        <Member Name=\"FY1\" Value=\"1\" />\r\n" +
                "        <Member Name=\"FY2\" Value=\"2\" />\r\n" +
                "        <Member Name=\"FY3\" Value=\"3\" />\r\n" +
                "        <Member Name=\"FY4\" Value=\"4\" />\r\n" +
                "        <Member Name=\"FY5\" Value=\"5\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"RelativeQuarterType\">\r\n" +
                "        <Member Name=\"None\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Q1\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Q2\" Value=\"2\" />\r\n" +
                "        <Member Name=\"Q3\" Value=\"3\" />\r\n" +
                "        <Member Name=\"Q4\" Value=\"4\" />\r\n" +
                "        <Member Name=\"Q5\" Value=\"5\" />\r\n" +
                "        <Member Name=\"Q6\" Value=\"6\" />\r\n" +
                "        <Member Name=\"Q7\" Value=\"7\" />\r\n" +
                "        <Member Name=\"Q8\" Value=\"8\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"RelativeSemiAnnualType\">\r\n" +
                "        <Member Name=\"None\" Value=\"0\" />\r\n" +
                "        <Member Name=\"S1\" Value=\"1\" />\r\n" +
                "        <Member Name=\"S2\" Value=\"2\" />\r\n" +
                "        <Member Name=\"S3\" Value=\"3\" />\r\n" +
                "        <Member Name=\"S4\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ReportCompanyType\">\r\n" +
                "        <Member Name=\"Consolidated\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Parent\" Value=\"1\" />\r\n" +
                "        <Member Name=\"ParentAndConsolidated\" Value=\"2\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ReportCompressionType\">\r\n" +
                "        <Member Name=\"None\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Zip\" Value=\"1\" />\r\n" +
                "        <Member Name=\"GZip\" Value=\"2\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ReportDateRangeType\">\r\n" +
                "        <Member Name=\"NoRange\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Init\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Range\" Value=\"2\" />\r\n" +
                "        <Member Name=\"Delta\" Value=\"3\" />\r\n" +
                "        <Member Name=\"Last\" Value=\"4\" />\r\n" +
                "        <Member Name=\"Relative\" Value=\"5\" />\r\n" +
                "        <Member Name=\"PerIdentifier\" Value=\"6\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ReportDebtIsoEventType\">\r\n" +
                "        <Member Name=\"NONE\" Value=\"0\" />\r\n" +
                "        <Member Name=\"ACTV\" Value=\"1\" />\r\n" +
                "        <Member Name=\"BIDS\" Value=\"2\" />\r\n" +
                "        <Member Name=\"BPUT\" Value=\"3\" />\r\n" +
                "        <Member Name=\"BRUP\" Value=\"4\" />\r\n" +
                "        <Member Name=\"CHAN\" Value=\"5\" />\r\n" +
                "        <Member Name=\"CONS\" Value=\"6\" />\r\n" +
                "        <Member Name=\"CONV\" Value=\"7\" />\r\n" +
                "        <Member Name=\"DFLT\" Value=\"8\" />\r\n" +
                "        <Member Name=\"DLST\" Value=\"9\" />\r\n" +
                "        <Member Name=\"DRAW\" Value=\"10\" />\r\n" +
                "        <Member Name=\"EXOF\" Value=\"11\" />\r\n" +
                "        <Member Name=\"EXTM\" Value=\"12\" />\r\n" +
                "        <Member Name=\"MCAL\" Value=\"13\" />\r\n" +
                "        <Member Name=\"PRED\" Value=\"14\" />\r\n" +
                "        <Member Name=\"PCAL\" Value=\"15\" />\r\n" +
                "        <Member Name=\"PARI\" Value=\"16\" />\r\n" +
                "        <Member Name=\"REDM\" Value=\"17\" />\r\n" +
                "        <Member Name=\"OTHR\" Value=\"18\" />\r\n" +
                "        <Member Name=\"TEND\" Value=\"19\" />\r\n" +
                "        <Member Name=\"INTR\" Value=\"20\" />\r\n" +
                "        <Member Name=\"MRGR\" Value=\"21\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ReportDelimiter\">\r\n" +
                "        <Member Name=\"None\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Pipe\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Semicolon\" Value=\"2\" />\r\n" +
                "        <Member Name=\"Space\" Value=\"3\" />\r\n" +
                "        <Member Name=\"Tab\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ReportDeliveryType\">\r\n" +
                "        <Member Name=\"None\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Ftp\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Sftp\" Value=\"2\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ReportHeaderFieldType\">\r\n" +
                "        <Member Name=\"EndTime\" Value=\"0\" />\r\n" +
                "        <Member Name=\"RowCount\" Value=\"1\" />\r\n" +
                "        <Member Name=\"StartTime\" Value=\"2\" />\r\n" +
                "        <Member Name=\"User\" Value=\"3\" />\r\n" +
                "        <Member Name=\"Timezone\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ReportIsoEventType\">\r\n" +
                "        <Member Name=\"ACTV\" Value=\"0\" />\r\n" +
                "        <Member Name=\"BIDS\" Value=\"1\" />\r\n" +
                "        <Member Name=\"BONU\" Value=\"2\" />\r\n" +
                "        <Member Name=\"BPUT\" Value=\"3\" />\r\n" +
                "        <Member Name=\"BRUP\" Value=\"4\" />\r\n" +
                "        <Member Name=\"CAPD\" Value=\"5\" />\r\n" +
                "        <Member Name=\"CAPG\" Value=\"6\" />\r\n" +
                "        <Member Name=\"CAPI\" Value=\"7\" />\r\n" +
                "        <Member Name=\"CHAN\" Value=\"8\" />\r\n" +
                "        <Member Name=\"CMET\" Value=\"9\" />\r\n" +
                "        <Member Name=\"CONV\" Value=\"10\" />\r\n" +
                "        <Member Name=\"DECR\" Value=\"11\" />\r\n" +
                "        <Member Name=\"DFLT\" Value=\"12\" />\r\n" +
                "        <Member Name=\"DLST\" Value=\"13\" />\r\n" +
                "        <Member Name=\"DRCA\" Value=\"14\" />\r\n" +
                "        <Member Name=\"DRIP\" Value=\"15\" />\r\n" +
                "        <Member Name=\"DVCA\" Value=\"16\" />\r\n" +
                "        <Member Name=\"DVOP\" Value=\"17\" />\r\n" +
                "        <Member Name=\"DVSE\" Value=\"18\" />\r\n" +
                "        <Member Name=\"EXOF\" Value=\"19\" />\r\n" +
                "        <Member Name=\"EXRI\" Value=\"20\" />\r\n" +
                "        <Member Name=\"EXTM\" Value=\"21\" />\r\n" +
                "        <Member Name=\"EXWA\" Value=\"22\" />\r\n" +
                "        <Member Name=\"INCR\" Value=\"23\" />\r\n" +
                "        <Member Name=\"INTR\" Value=\"24\" />\r\n" +
                "        <Member Name=\"LIQU\" Value=\"25\" />\r\n" +
                "        <Member Name=\"MCAL\" Value=\"26\" />\r\n" +
                "        <Member Name=\"MEET\" Value=\"27\" />\r\n" +
                "        <Member Name=\"MRGR\" Value=\"28\" />\r\n" +
                "        <Member Name=\"ODLT\" Value=\"29\" />\r\n" +
                "        <Member Name=\"OMET\" Value=\"30\" />\r\n" +
                "        <Member Name=\"OTHR\" Value=\"31\" />\r\n" +
                "        <Member Name=\"PARI\" Value=\"32\" />\r\n" +
                "        <Member Name=\"PCAL\" Value=\"33\" />\r\n" +
                "        <Member Name=\"PPMT\" Value=\"34\" />\r\n" +
                "        <Member Name=\"PRIO\" Value=\"35\" />\r\n" +
                "        <Member Name=\"REDM\" Value=\"36\" />\r\n" +
                "        <Member Name=\"REDO\" Value=\"37\" />\r\n" +
                "        <Member Name=\"RHDI\" Value=\"38\" />\r\n" +
                "        <Member Name=\"RHTS\" Value=\"39\" />\r\n" +
                "        <Member Name=\"SHPR\" Value=\"40\" />\r\n" +
                "        <Member Name=\"SOFF\" Value=\"41\" />\r\n" +
                "        <Member Name=\"SPLF\" Value=\"42\" />\r\n" +
                "        <Member Name=\"SPLR\" Value=\"43\" />\r\n" +
                "        <Member Name=\"SUSP\" Value=\"44\" />\r\n" +
                "        <Member Name=\"TEND\" Value=\"45\" />\r\n" +
                "        <Member Name=\"XMET\" Value=\"46\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ReportOutputFormat\">\r\n" +
                "        <Member Name=\"CommaSeparatedValues\" Value=\"0\" />\r\n" +
                "        <Member Name=\"DelimitedValues\" Value=\"1\" />\r\n" +
                "        <Member Name=\"IsoFormat\" Value=\"2\" />\r\n" +
                "        <Member Name=\"Xml\" Value=\"3\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ShareAmountChoice\">\r\n" +
                "        <Member Name=\"None\" Value=\"0\" />\r\n" +
                "        <Member Name=\"All\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Default\" Value=\"2\" />\r\n" +
                "        <Member Name=\"Subset\" Value=\"3\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ShareAmountType\">\r\n" +
                "        <Member Name=\"Authorised\" Value=\"0\" />\r\n" +
                "        <Member Name=\"CloselyHeld\" Value=\"1\" />\r\n" +
                "        <Member Name=\"FreeFloat\" Value=\"2\" />\r\n" +
                "        <Member Name=\"Issued\" Value=\"3\" />\r\n" +
                "        <Member Name=\"Listed\" Value=\"4\" />\r\n" +
                "        <Member Name=\"Outstanding\" Value=\"5\" />\r\n" +
                "        <Member Name=\"Treasure\" Value=\"6\" />\r\n" +
                "        <Member Name=\"Unclassified\" Value=\"7\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"TickHistoryExtractByMode\">\r\n" +
                "        <Member Name=\"Ric\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Entity\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"TickHistoryMarketDepthViewOptions\">\r\n" +
                "        <Member Name=\"RawMarketByPrice\" Value=\"0\" />\r\n" +
                "        <Member Name=\"RawMarketByOrder\" Value=\"1\" />\r\n" +
                "        <Member Name=\"RawMarketMaker\" Value=\"2\" />\r\n" +
                "        <Member Name=\"LegacyLevel2\" Value=\"3\" />\r\n" +
                "        <Member Name=\"NormalizedLL2\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"TickHistoryRawDomain\">\r\n" +
                "        <Member Name=\"MarketPrice\" Value=\"0\" />\r\n" +
                "        <Member Name=\"MarketByOrder\" Value=\"1\" />\r\n" +
                "        <Member Name=\"MarketByPrice\" Value=\"2\" />\r\n" +
                "        <Member Name=\"MarketMaker\" Value=\"3\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"TickHistorySort\">\r\n" +
                "        <Member Name=\"SingleByRic\" Value=\"0\" />\r\n" +
                "        <Member Name=\"SingleByTimestamp\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"TickHistorySummaryInterval\">\r\n" +
                "        <Member Name=\"OneSecond\" Value=\"0\" />\r\n" +
                "        <Member Name=\"FiveSeconds\" Value=\"1\" />\r\n" +
                "        <Member Name=\"OneMinute\" Value=\"2\" />\r\n" +
                "        <Member Name=\"FiveMinutes\" Value=\"3\" />\r\n" +
                "        <Member Name=\"TenMinutes\" Value=\"4\" />\r\n" +
                "        <Member Name=\"FifteenMinutes\" Value=\"5\" />\r\n" +
                "        <Member Name=\"OneHour\" Value=\"6\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"TickHistoryTimeOptions\">\r\n" +
                "        <Member Name=\"LocalExchangeTime\" Value=\"0\" />\r\n" +
                "        <Member Name=\"GmtUtc\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"TickHistoryTimeRangeMode\">\r\n" +
                "        <Member Name=\"Inclusive\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Window\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <ComplexType Name=\"BondScheduleCondition\">\r\n" +
                "        <Property Name=\"BondScheduleTypeCodes\" Type=\"Collection(Edm.String)\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"CommoditiesCorrectionsHistoryCondition\">\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"QueryStartDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"QueryEndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"DaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"CompositeCondition\">\r\n" +
                "        <Property Name=\"ScalableCurrency\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ContentField\">\r\n" +
                "        <Property Name=\"FieldName\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Justification\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldJustification\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Label\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Width\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"WidthStyle\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldWidthStyle\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Format\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldFormat\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ContentFieldDateFormat\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldFormat\">\r\n" +
                "        <Property Name=\"DateFormat\" Type=\"Edm.String\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ContentFieldFormat\" Abstract=\"true\">\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ContentFieldNumberFormat\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldFormat\">\r\n" +
                "        <Property Name=\"DecimalPlaces\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"DecimalSeparator\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldDecimalSeparator\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IntegerPlaces\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"UseLeadingZero\" Type=\"Edm.Boolean\" />\r\n" +
                "        <Property Name=\"NegativeSignPosition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldNegativeSignPosition\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ThousandSeparator\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldThousandsSeparator\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"UseThousandSeparator\" Type=\"Edm.Boolean\" />\r\n" +
                "        <Property Name=\"UseTrailingZero\" Type=\"Edm.Boolean\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ContentFieldTextFormat\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldFormat\">\r\n" +
                "        <Property Name=\"Capitalization\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldCapitalizationType\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"CorporateActionsIpoCondition\">\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"PreviousDays\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"QueryStartDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"NextDays\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"QueryEndDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludeInstrumentsWithNoEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludeNullDates\" Type=\"Edm.Boolean\" />\r\n" +
                "        <Property Name=\"ExchangeTypes\" Type=\"Collection(Edm.String)\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"CorporateActionsIsoCondition\">\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"PendingEventsPreviousDays\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"PendingEventsPreviousMonths\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"PendingEventsHours\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"PendingEventsMinutes\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"ReportIsoEvents\" Type=\"Collection(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportIsoEventType)\" />\r\n" +
                "        <Property Name=\"CorporateActionsStandardYearType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsStandardYearType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludeNonPendingEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"GrossAmountOnlyForPaymentEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ExcludeNilPaidFromPaymentEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludeCusipCinsIn35B\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Wrap35BLines\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"CorporateActionsStandardCondition\">\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"PreviousDays\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"QueryStartDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"NextDays\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"QueryEndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"PendingEventsHours\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"PendingEventsMinutes\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"IncludeInstrumentsWithNoEvents\" Type=\"Edm.Boolean\" />\r\n" +
                "        <Property Name=\"IncludeNullDates\" Type=\"Edm.Boolean\" />\r\n" +
                "        <Property Name=\"ExcludeDeletedEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludeCapitalChangeEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludeDividendEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludeEarningsEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludeMergersAndAcquisitionsEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludeNominalValueEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludePublicEquityOfferingsEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludeSharesOutstandingEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludeVotingRightsEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"CorporateActionsCapitalChangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsCapitalChangeType\" />\r\n" +
                "        <Property Name=\"CorporateActionsDividendsType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsDividendsType\" />\r\n" +
                "        <Property Name=\"CorporateActionsEarningsType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsEarningsType\" />\r\n" +
                "        <Property Name=\"CorporateActionsEquityOfferingsType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsEquityOfferingsType\" />\r\n" +
                "        <Property Name=\"CorporateActionsMergersAcquisitionsType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsMergersAcquisitionsType\" />\r\n" +
                "        <Property Name=\"CorporateActionsNominalValueType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsNominalValueType\" />\r\n" +
                "        <Property Name=\"CorporateActionsSharesType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsSharesType\" />\r\n" +
                "        <Property Name=\"CorporateActionsStandardEventsType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsStandardEventsType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"CorporateActionsVotingRightsType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsVotingRightsType\" />\r\n" +
                "        <Property Name=\"ShareAmountChoice\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ShareAmountChoice\" />\r\n" +
                "        <Property Name=\"ShareAmountTypes\" Type=\"Collection(ValvaTo.Select.Api.Extractions.ReportTemplates.ShareAmountType)\" />\r\n" +
                "        <Property Name=\"ExcludeHistoricalEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"LastEntityOnly\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"DebtCorporateActionsIsoCondition\">\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"PreviousDays\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"QueryStartDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"NextDays\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"QueryEndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"IncludeInstrumentsWithNoEvents\" Type=\"Edm.Boolean\" />\r\n" +
                "        <Property Name=\"IncludeNullDates\" Type=\"Edm.Boolean\" />\r\n" +
                "        <Property Name=\"ExcludeDeletedEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"PendingEventsPreviousDays\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"PendingEventsPreviousMonths\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"IncludeNonPendingEvents\" Type=\"Edm.Boolean\" />\r\n" +
                "        <Property Name=\"PendingEventsHours\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"PendingEventsMinutes\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"ReportIsoEvents\" Type=\"Collection(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDebtIsoEventType)\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsStandardYearType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardYearType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludeCusipCinsIn35B\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Wrap35BLines\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludeBankruptcyEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsBankruptcyType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsBankruptcyType\" />\r\n" +
                "        <Property Name=\"LastUpdate\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludeActivationEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsActivationType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsActivationType\" />\r\n" +
                "        <Property Name=\"IncludeDeactivationEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsDeactivationType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsDeactivationType\" />\r\n" +
                "        <Property Name=\"IncludeBondDefaultEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsBondDefaultType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsBondDefaultType\" />\r\n" +
                "        <Property Name=\"IncludeConsentEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsConsentType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsConsentType\" />\r\n" +
                "        <Property Name=\"IncludeChangeEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsChangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsChangeType\" />\r\n" +
                "        <Property Name=\"IncludeOtherEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsOtherType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsOtherType\" />\r\n" +
                "        <Property Name=\"IncludePutRedemptionEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsPutRedemptionType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsPutRedemptionType\" />\r\n" +
                "        <Property Name=\"IncludeDrawingEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsDrawingType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsDrawingType\" />\r\n" +
                "        <Property Name=\"IncludeFullCallEarlyRedemptionEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsFullCallEarlyRedemptionType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsFullCallEarlyRedemptionType\" />\r\n" +
                "        <Property Name=\"IncludePartialRedemptionWithReductionOfNVEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsPartialRedemptionWithReductionOfNVType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsPartialRedemptionWithReductionOfNVType\" />\r\n" +
                "        <Property Name=\"IncludeFinalMaturityEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsFinalMaturityType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsFinalMaturityType\" />\r\n" +
                "        <Property Name=\"IncludeExchangeEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsExchangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsExchangeType\" />\r\n" +
                "        <Property Name=\"IncludePartialRedemptionWithoutReductionOfNVEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType\" />\r\n" +
                "        <Property Name=\"IncludeAssimilationEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsAssimilationType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsAssimilationType\" />\r\n" +
                "        <Property Name=\"IncludeRepurchaseOfferEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsRepurchaseOfferType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsRepurchaseOfferType\" />\r\n" +
                "        <Property Name=\"IncludeConversionEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsConversionType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsConversionType\" />\r\n" +
                "        <Property Name=\"IncludeMaturityExtensionEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsMaturityExtensionType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsMaturityExtensionType\" />\r\n" +
                "        <Property Name=\"IncludeTenderAcquisitionTakeoverPurchaseOfferEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsTenderAcquisitionTakeoverPurchaseOfferType\" />\r\n" +
                "        <Property Name=\"IncludeInterestPaymentEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsInterestPaymentType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsInterestPaymentType\" />\r\n" +
                "        <Property Name=\"IncludeMergerEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsMergerType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsMergerType\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"DebtCorporateActionsStandardCondition\">\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"PreviousDays\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"QueryStartDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"NextDays\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"QueryEndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"PendingEventsHours\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"PendingEventsMinutes\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"IncludeInstrumentsWithNoEvents\" Type=\"Edm.Boolean\" />\r\n" +
                "        <Property Name=\"IncludeNullDates\" Type=\"Edm.Boolean\" />\r\n" +
                "        <Property Name=\"ExcludeDeletedEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ExcludeHistoricalEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsStandardEventsType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardEventsType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludeBankruptcyEvents\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DebtCorporateActionsStandardBankruptcyType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardBankruptcyType\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ElektronEndOfDayPricingCondition\">\r\n" +
                "        <Property Name=\"AdjustedPrices\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Lookback\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.LookbackTypeEED\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ElektronTimeseriesCondition\">\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"StartDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"EndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"QueryStartDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"QueryEndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"DaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeStartDaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeEndDaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"LastEntityOnly\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"EndOfDayPricingReportCondition\">\r\n" +
                "        <Property Name=\"ScalableCurrency\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"EstimatesActualCondition\">\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"FiscalYearFrom\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalFiscalYearType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"QuarterFrom\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalQuarterType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"SemiAnnualFrom\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalSemiAnnualType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"FiscalYearTo\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalFiscalYearType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"QuarterTo\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalQuarterType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"SemiAnnualTo\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalSemiAnnualType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ReportCompanyType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompanyType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ExcludeRestatedActuals\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"EstimateTypes\" Type=\"Collection(ValvaTo.Select.Api.Extractions.ReportTemplates.EstimateType)\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"EstimatesDetailCondition\">\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"FiscalYearFrom\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"QuarterFrom\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"SemiAnnualFrom\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"FiscalYearTo\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"QuarterTo\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"SemiAnnualTo\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ReportCompanyType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompanyType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"EstimateTypes\" Type=\"Collection(ValvaTo.Select.Api.Extractions.ReportTemplates.EstimateType)\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"EstimatesFootnotesCompanyCondition\">\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"EstimatesFootnotesDetailCondition\">\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"FiscalYearFrom\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"QuarterFrom\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"SemiAnnualFrom\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"FiscalYearTo\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"QuarterTo\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"SemiAnnualTo\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ReportCompanyType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompanyType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"EstimateTypes\" Type=\"Collection(ValvaTo.Select.Api.Extractions.ReportTemplates.EstimateType)\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"EstimatesSummaryCondition\">\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"FiscalYearFrom\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"QuarterFrom\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"SemiAnnualFrom\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"FiscalYearTo\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"QuarterTo\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"SemiAnnualTo\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ReportCompanyType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompanyType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"EstimateTypes\" Type=\"Collection(ValvaTo.Select.Api.Extractions.ReportTemplates.EstimateType)\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"FundAllocationCondition\">\r\n" +
                "        <Property Name=\"FundAllocationTypes\" Type=\"Collection(ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationTypes)\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"HistoricalReferenceCondition\">\r\n" +
                "        <Property Name=\"StartDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"EndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"QueryStartDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"QueryEndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"DaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeStartDaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeEndDaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"IntradayPricingCondition\">\r\n" +
                "        <Property Name=\"OnlyNonEmbargoedData\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ScalableCurrency\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"LegalEntityDetailCondition\">\r\n" +
                "        <Property Name=\"DeltaDays\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"LegalEntityHierarchyCondition\">\r\n" +
                "        <Property Name=\"DeltaDays\" Type=\"Edm.Int32\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"PremiumEndOfDayPricingCondition\">\r\n" +
                "        <Property Name=\"IntradayFixedIncomePremiumEndOfDay\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IncludeIntradayPricing\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ScalableCurrency\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"PremiumPricingCondition\">\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"PriceHistoryCondition\">\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"QueryStartDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"QueryEndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"DaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeStartDaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeEndDaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"AdjustedPrices\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"LastEntityOnly\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"RatingLevel\">\r\n" +
                "        <Property Name=\"IsIssue\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IsIssuer\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IssuerOutlookScopeCodeFilter\" Type=\"Edm.String\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"RatingsCondition\">\r\n" +
                "        <Property Name=\"RatingLevel\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RatingLevel\" />\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"QueryStartDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"QueryEndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"IncludeInstrumentsWithNoRatings\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"RatingSourcesCodes\" Type=\"Collection(Edm.String)\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ReportHeaderField\">\r\n" +
                "        <Property Name=\"Number\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"FieldType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderFieldType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Justification\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldJustification\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"LineNumber\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"UserData\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Width\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"WidthStyle\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldWidthStyle\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Label\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"ShowThousandsSeparator\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"SingleHistoricalPriceCondition\">\r\n" +
                "        <Property Name=\"PriceDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"LookBackPeriod\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.LookbackType\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"SinglePriceHistoryCondition\">\r\n" +
                "        <Property Name=\"EndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"Lookback\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.LookbackType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"AdjustedPrices\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"LastEntityOnly\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"SymbolCrossReferenceCondition\">\r\n" +
                "        <Property Name=\"IdentifierTypes\" Type=\"Collection(ValvaTo.Select.Api.Content.IdentifierType)\" />\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"SpecificDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"AllXRefIdentifierTypes\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"TermsAndConditionsCondition\">\r\n" +
                "        <Property Name=\"IssuerAssetClassType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.IssuerAssetClassType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ExcludeWarrants\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"StartDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"FixedIncomeRatingSources\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.FixedIncomeRatingSource\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"UseRelativeAnalytics\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"TickHistoryIntradaySummariesCondition\">\r\n" +
                "        <Property Name=\"SortBy\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySort\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"MessageTimeStampIn\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeOptions\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"TimeRangeMode\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeRangeMode\" />\r\n" +
                "        <Property Name=\"QueryStartDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"QueryEndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"DaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeStartDaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeEndDaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeStartTime\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"RelativeEndTime\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"DateRangeTimeZone\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"SummaryInterval\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySummaryInterval\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Preview\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.PreviewMode\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ExtractBy\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryExtractByMode\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"TimebarPersistence\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DisplaySourceRIC\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"TickHistoryMarketDepthCondition\">\r\n" +
                "        <Property Name=\"View\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthViewOptions\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"NumberOfLevels\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"SortBy\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySort\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"MessageTimeStampIn\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeOptions\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"TimeRangeMode\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeRangeMode\" />\r\n" +
                "        <Property Name=\"QueryStartDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"QueryEndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"DaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeStartDaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeEndDaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeStartTime\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"RelativeEndTime\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"DateRangeTimeZone\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Preview\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.PreviewMode\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ExtractBy\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryExtractByMode\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DisplaySourceRIC\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"TickHistoryRawCondition\">\r\n" +
                "        <Property Name=\"SortBy\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySort\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"MessageTimeStampIn\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeOptions\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"TimeRangeMode\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeRangeMode\" />\r\n" +
                "        <Property Name=\"QueryStartDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"QueryEndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"DaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeStartDaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeEndDaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeStartTime\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"RelativeEndTime\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"DateRangeTimeZone\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"DomainCode\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawDomain\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Preview\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.PreviewMode\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ExtractBy\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryExtractByMode\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Fids\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"DisplaySourceRIC\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"FidListOperator\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.FidListOperators\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"FidDisplayOption\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.FidDisplayOptions\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"TickHistoryTimeAndSalesCondition\">\r\n" +
                "        <Property Name=\"SortBy\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySort\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"MessageTimeStampIn\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeOptions\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"TimeRangeMode\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeRangeMode\" />\r\n" +
                "        <Property Name=\"ApplyCorrectionsAndCancellations\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ReportDateRangeType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"QueryStartDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"QueryEndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"DaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeStartDaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeEndDaysAgo\" Type=\"Edm.Int32\" />\r\n" +
                "        <Property Name=\"RelativeStartTime\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"RelativeEndTime\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"DateRangeTimeZone\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Preview\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.PreviewMode\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ExtractBy\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryExtractByMode\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DisplaySourceRIC\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"TimeSeriesCondition\">\r\n" +
                "        <Property Name=\"LastPriceOnly\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"StartDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"EndDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"LookBackPeriod\" Type=\"Edm.String\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <EntityType Name=\"BdfAssetType\" BaseType=\"ValvaTo.Select.Api.Extractions.TypeBase\">\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"BdfRegion\" BaseType=\"ValvaTo.Select.Api.Extractions.TypeBase\">\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"BondScheduleReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.BondScheduleCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"BondScheduleType\" BaseType=\"ValvaTo.Select.Api.Extractions.TypeBase\">\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"CommoditiesCorrectionsHistoryReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CommoditiesCorrectionsHistoryCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"CompositeReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"ContentFieldType\" BaseType=\"ValvaTo.Select.Api.Extractions.TypeBase\">\r\n" +
                "        <Property Name=\"FormatType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldFormatType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"FieldGroup\" Type=\"Edm.String\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"ContentSetType\" BaseType=\"ValvaTo.Select.Api.Extractions.TypeBase\">\r\n" +
                "        <Property Name=\"SupportsInstrumentInputs\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"SupportsLegalEntityInputs\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"CorporateActionsIpoReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsIpoCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"CorporateActionsIsoReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsIsoCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"CorporateActionsStandardReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsStandardCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"DebtCorporateActionsIsoReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsIsoCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"DebtCorporateActionsStandardReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"ElektronEndOfDayPricingReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"ElektronTimeseriesReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronTimeseriesCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"EndOfDayPricingReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.EndOfDayPricingReportCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"EstimatesActualReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesActualCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"EstimatesDetailReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesDetailCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"EstimatesFootnotesCompanyReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesCompanyCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"EstimatesFootnotesDetailReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"EstimatesSummaryReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"ExchangeType\" BaseType=\"ValvaTo.Select.Api.Extractions.TypeBase\">\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"FixedIncomeAnalyticsReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"FundAllocationReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"HistoricalReferenceReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalReferenceCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"IntradayPricingReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"LegalEntityAuditReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"LegalEntityDetailReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityDetailCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"LegalEntityHierarchyReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityHierarchyCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"MBSFactorHistoryReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"NewsAttributionType\" BaseType=\"ValvaTo.Select.Api.Extractions.TypeBase\">\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"NewsCommodityType\" BaseType=\"ValvaTo.Select.Api.Extractions.TypeBase\">\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"NewsLanguageType\" BaseType=\"ValvaTo.Select.Api.Extractions.TypeBase\">\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"NewsTopicType\" BaseType=\"ValvaTo.Select.Api.Extractions.TypeBase\">\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"OwnershipReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"PremiumEndOfDayPricingReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumEndOfDayPricingCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"PremiumPricingReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"PriceHistoryReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.PriceHistoryCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"RatingSourceType\" BaseType=\"ValvaTo.Select.Api.Extractions.TypeBase\">\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"RatingsReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"ReportTemplate\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"ReportTemplateId\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"ReportTemplateId\" Type=\"Edm.String\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ShowColumnHeaders\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"CompressionType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"CreateDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"LastChangedDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"OutputFormat\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ReportFieldCount\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Delimiter\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"DeliveryType\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Destination\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"TemplateTypeCode\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Headers\" Type=\"Collection(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField)\" />\r\n" +
                "        <Property Name=\"Trailers\" Type=\"Collection(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField)\" />\r\n" +
                "        <Property Name=\"ContentFields\" Type=\"Collection(ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField)\" />\r\n" +
                "        <NavigationProperty Name=\"Type\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType\" />\r\n" +
                "        <NavigationProperty Name=\"Schedules\" Type=\"Collection(ValvaTo.Select.Api.Extractions.Schedules.Schedule)\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"ReportTemplateType\" BaseType=\"ValvaTo.Select.Api.Extractions.TypeBase\">\r\n" +
                "        <Property Name=\"Limit\" Type=\"ValvaTo.Select.Api.Extractions.ExtractionLimit\" />\r\n" +
                "        <Property Name=\"Permissions\" Type=\"Collection(Edm.String)\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"SingleHistoricalPriceReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"SinglePriceHistoryReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"StarmineReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"SymbolCrossReferenceReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.SymbolCrossReferenceCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"TechnicalIndicatorsReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"TermsAndConditionsReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TermsAndConditionsCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"TickHistoryIntradaySummariesReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"TickHistoryMarketDepthReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"TickHistoryRawReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"TickHistoryTimeAndSalesReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"TimeSeriesReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "        <Property Name=\"Condition\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesCondition\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"TrancheFactorHistoryReportTemplate\" BaseType=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\">\r\n" +
                "      </EntityType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Extractions.Schedules\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <ComplexType Name=\"CompositeExtendedTriggerInformation\" BaseType=\"ValvaTo.Select.Api.Extractions.Schedules.EndOfDayExtendedTriggerInformation\">\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"DataAvailabilityTrigger\" BaseType=\"ValvaTo.Select.Api.Extractions.Schedules.ScheduleTrigger\">\r\n" +
                "        <Property Name=\"ExtendedInformation\" Type=\"ValvaTo.Select.Api.Extractions.Schedules.ExtendedTriggerInformation\" />\r\n" +
                "        <Property Name=\"TimeOut\" Type=\"ValvaTo.Select.Api.Extractions.Schedules.DataAvailabilityTriggerTimeout\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"DataAvailabilityTriggerTimeout\">\r\n" +
                "        <Property Name=\"TriggerTimeoutUserTime\" Type=\"ValvaTo.Select.Api.HourMinute\" />\r\n" +
                "        <Property Name=\"TriggerTimeoutDayOffset\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ElektronEndOfDayPricingExtendedTriggerInformation\" BaseType=\"ValvaTo.Select.Api.Extractions.Schedules.ExtendedTriggerInformation\">\r\n" +
                "        <Property Name=\"IsErrorCorrected\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"EndOfDayExtendedTriggerInformation\" BaseType=\"ValvaTo.Select.Api.Extractions.Schedules.ExtendedTriggerInformation\">\r\n" +
                "        <Property Name=\"IsErrorCorrected\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IsDelta\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ExtendedTriggerInformation\" Abstract=\"true\">\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ImmediateTrigger\" BaseType=\"ValvaTo.Select.Api.Extractions.Schedules.ScheduleTrigger\">\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"MonthlyRecurrence\" BaseType=\"ValvaTo.Select.Api.Extractions.Schedules.ScheduleRecurrence\">\r\n" +
                "        <Property Name=\"MonthlyDay\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"PremiumPricingExtendedTriggerInformation\" BaseType=\"ValvaTo.Select.Api.Extractions.Schedules.ExtendedTriggerInformation\">\r\n" +
                "        <Property Name=\"WaitForToleranceData\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ScheduleRecurrence\" Abstract=\"true\">\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ScheduleTrigger\">\r\n" +
                "        <Property Name=\"LimitReportToTodaysData\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"SingleRecurrence\" BaseType=\"ValvaTo.Select.Api.Extractions.Schedules.ScheduleRecurrence\">\r\n" +
                "        <Property Name=\"ExtractionDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"IsImmediate\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"TechnicalIndicatorsExtendedTriggerInformation\" BaseType=\"ValvaTo.Select.Api.Extractions.Schedules.ExtendedTriggerInformation\">\r\n" +
                "        <Property Name=\"IsErrorCorrected\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"UseRelativeAnalytics\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"TimeTrigger\" BaseType=\"ValvaTo.Select.Api.Extractions.Schedules.ScheduleTrigger\">\r\n" +
                "        <Property Name=\"At\" Type=\"Collection(ValvaTo.Select.Api.HourMinute)\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"WeeklyRecurrence\" BaseType=\"ValvaTo.Select.Api.Extractions.Schedules.ScheduleRecurrence\">\r\n" +
                "        <Property Name=\"Days\" Type=\"Collection(System.DayOfWeek)\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <EntityType Name=\"Schedule\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"ScheduleId\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"ScheduleId\" Type=\"Edm.String\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"OutputFileName\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"TimeZone\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Recurrence\" Type=\"ValvaTo.Select.Api.Extractions.Schedules.ScheduleRecurrence\" />\r\n" +
                "        <Property Name=\"Trigger\" Type=\"ValvaTo.Select.Api.Extractions.Schedules.ScheduleTrigger\" />\r\n" +
                "        <Property Name=\"UserId\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"CreateDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"LastChangeDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"HmcDirectoryId\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Origin\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"RequestCorrelationID\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"ListId\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"ReportTemplateId\" Type=\"Edm.String\" />\r\n" +
                "        <NavigationProperty Name=\"ReportTemplate\" Type=\"ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate\" />\r\n" +
                "        <NavigationProperty Name=\"PendingExtractions\" Type=\"Collection(ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction)\" />\r\n" +
                "        <NavigationProperty Name=\"CompletedExtractions\" Type=\"Collection(ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction)\" />\r\n" +
                "        <NavigationProperty Name=\"LastExtraction\" Type=\"ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction\" />\r\n" +
                "        <NavigationProperty Name=\"NextExtraction\" Type=\"ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction\" />\r\n" +
                "      </EntityType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Extractions.SubjectLists\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EnumType Name=\"BooleanValue\">\r\n" +
                "        <Member Name=\"Yes\" Value=\"0\" />\r\n" +
                "        <Member Name=\"No\" Value=\"1\" />\r\n" +
                "        <Member Name=\"All\" Value=\"2\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"CriteriaListType\">\r\n" +
                "        <Member Name=\"Commodities\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Loans\" Value=\"1\" />\r\n" +
                "        <Member Name=\"DTC\" Value=\"2\" />\r\n" +
                "        <Member Name=\"MifidSubclass\" Value=\"3\" />\r\n" +
                "        <Member Name=\"FixedIncomeNewIssuance\" Value=\"4\" />\r\n" +
                "        <Member Name=\"PubliclyTradedPartnership\" Value=\"5\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"MultiValueOperator\">\r\n" +
                "        <Member Name=\"In\" Value=\"0\" />\r\n" +
                "        <Member Name=\"NotIn\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"RangeOperator\">\r\n" +
                "        <Member Name=\"Equal\" Value=\"0\" />\r\n" +
                "        <Member Name=\"NotEqual\" Value=\"1\" />\r\n" +
                "        <Member Name=\"GreaterThan\" Value=\"2\" />\r\n" +
                "        <Member Name=\"GreaterThanOrEqual\" Value=\"3\" />\r\n" +
                "        <Member Name=\"LessThan\" Value=\"4\" />\r\n" +
                "        <Member Name=\"LessThanOrEqual\" Value=\"5\" />\r\n" +
                "        <Member Name=\"Between\" Value=\"6\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <ComplexType Name=\"BooleanFilter\" BaseType=\"ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter\">\r\n" +
                "        <Property Name=\"Value\" Type=\"ValvaTo.Select.Api.Extractions.SubjectLists.BooleanValue\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"CriteriaListFilter\" Abstract=\"true\">\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"DateRangeFilter\" BaseType=\"ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter\">\r\n" +
                "        <Property Name=\"Op\" Type=\"ValvaTo.Select.Api.Extractions.SubjectLists.RangeOperator\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Max\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"Min\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"Value\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"IdentifierValidationError\">\r\n" +
                "        <Property Name=\"Identifier\" Type=\"ValvaTo.Select.Api.Content.SubjectIdentifier\" />\r\n" +
                "        <Property Name=\"Message\" Type=\"Edm.String\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"MultiValueFilter\" BaseType=\"ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter\">\r\n" +
                "        <Property Name=\"Op\" Type=\"ValvaTo.Select.Api.Extractions.SubjectLists.MultiValueOperator\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Values\" Type=\"Collection(Edm.String)\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"RangeFilter\" BaseType=\"ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter\">\r\n" +
                "        <Property Name=\"Op\" Type=\"ValvaTo.Select.Api.Extractions.SubjectLists.RangeOperator\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Max\" Type=\"Edm.Decimal\" />\r\n" +
                "        <Property Name=\"Min\" Type=\"Edm.Decimal\" />\r\n" +
                "        <Property Name=\"Value\" Type=\"Edm.Decimal\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"SingleValueFilter\" BaseType=\"ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter\">\r\n" +
                "        <Property Name=\"Value\" Type=\"Edm.String\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <EntityType Name=\"CriteriaList\" BaseType=\"ValvaTo.Select.Api.Extractions.SubjectLists.SubjectList\">\r\n" +
                "        <Property Name=\"Type\" Type=\"ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"PreferredIdentifierType\" Type=\"ValvaTo.Select.Api.Content.IdentifierType\" />\r\n" +
                "        <Property Name=\"Created\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Modified\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Filters\" Type=\"Collection(ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter)\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"EntityList\" BaseType=\"ValvaTo.Select.Api.Extractions.SubjectLists.SubjectList\">\r\n" +
                "        <Property Name=\"Count\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Created\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Modified\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <NavigationProperty Name=\"Items\" Type=\"Collection(ValvaTo.Select.Api.Extractions.SubjectLists.EntityListItem)\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"EntityListItem\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"EntityListItemKey\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"ListId\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Identifier\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"IdentifierType\" Type=\"ValvaTo.Select.Api.Content.IdentifierType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier2\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier3\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier4\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier5\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier6\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Order\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Description\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"EntityListItemKey\" Type=\"Edm.String\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"EntityKey\" Type=\"Edm.String\" />\r\n" +
                "        <NavigationProperty Name=\"EntityList\" Type=\"ValvaTo.Select.Api.Extractions.SubjectLists.EntityList\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"InstrumentList\" BaseType=\"ValvaTo.Select.Api.Extractions.SubjectLists.SubjectList\">\r\n" +
                "        <Property Name=\"Count\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Created\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Modified\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <NavigationProperty Name=\"Items\" Type=\"Collection(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListItem)\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"InstrumentListItem\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"InstrumentListItemKey\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"ListId\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Identifier\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"IdentifierType\" Type=\"ValvaTo.Select.Api.Content.IdentifierType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Source\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier2\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier3\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier4\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier5\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier6\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Order\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Description\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"InstrumentListItemKey\" Type=\"Edm.String\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"InstrumentKey\" Type=\"Edm.String\" />\r\n" +
                "        <NavigationProperty Name=\"InstrumentList\" Type=\"ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"SubjectList\" Abstract=\"true\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"ListId\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"ListId\" Type=\"Edm.String\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "      </EntityType>\r\n" +
                "    </Schema>\r\n" +
                "  </edmx:DataServices>\r\n" +
                "</edmx:Edmx>";
        }
    }
}
