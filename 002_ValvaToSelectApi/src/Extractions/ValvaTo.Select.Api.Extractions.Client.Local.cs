namespace ValvaTo.Select.Api.Extractions
{
    public sealed partial class ExtractionsContext : DssDataServiceContext, IExtractionsContext, IDssDataServiceContext
    {
        /// <summary>
        /// There are no comments for NewsCommodityTypes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.NewsCommodityType> NewsCommodityTypes
        {
            get
            {
                if ((this._NewsCommodityTypes == null))
                {
                    this._NewsCommodityTypes = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.NewsCommodityType>("NewsCommodityTypes");
                }
                return this._NewsCommodityTypes;
            }
        }
        
        /// <summary>
        /// There are no comments for NewsLanguageTypes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.NewsLanguageType> NewsLanguageTypes
        {
            get
            {
                if ((this._NewsLanguageTypes == null))
                {
                    this._NewsLanguageTypes = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.NewsLanguageType>("NewsLanguageTypes");
                }
                return this._NewsLanguageTypes;
            }
        }
        
        /// <summary>
        /// There are no comments for NewsTopicTypes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.NewsTopicType> NewsTopicTypes
        {
            get
            {
                if ((this._NewsTopicTypes == null))
                {
                    this._NewsTopicTypes = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.NewsTopicType>("NewsTopicTypes");
                }
                return this._NewsTopicTypes;
            }
        }
        
        /// <summary>
        /// There are no comments for RatingSourceTypes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.RatingSourceType> RatingSourceTypes
        {
            get
            {
                if ((this._RatingSourceTypes == null))
                {
                    this._RatingSourceTypes = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.RatingSourceType>("RatingSourceTypes");
                }
                return this._RatingSourceTypes;
            }
        }
        
        /// <summary>
        /// There are no comments for ExtractionConditionSelectionItems in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ExtractionConditions.ExtractionConditionSelectionItem> ExtractionConditionSelectionItems
        {
            get
            {
                if ((this._ExtractionConditionSelectionItems == null))
                {
                    this._ExtractionConditionSelectionItems = this.CreateQuery<ValvaTo.Select.Api.Extractions.ExtractionConditions.ExtractionConditionSelectionItem>("ExtractionConditionSelectionItems");
                }
                return this._ExtractionConditionSelectionItems;
            }
        }
        
        /// <summary>
        /// There are no comments for BdfAssetTypes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.BdfAssetType> BdfAssetTypes
        {
            get
            {
                if ((this._BdfAssetTypes == null))
                {
                    this._BdfAssetTypes = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.BdfAssetType>("BdfAssetTypes");
                }
                return this._BdfAssetTypes;
            }
        }
        
        /// <summary>
        /// There are no comments for BondScheduleTypes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.BondScheduleType> BondScheduleTypes
        {
            get
            {
                if ((this._BondScheduleTypes == null))
                {
                    this._BondScheduleTypes = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.BondScheduleType>("BondScheduleTypes");
                }
                return this._BondScheduleTypes;
            }
        }
        
        /// <summary>
        /// There are no comments for ContentSetTypes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentSetType> ContentSetTypes
        {
            get
            {
                if ((this._ContentSetTypes == null))
                {
                    this._ContentSetTypes = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentSetType>("ContentSetTypes");
                }
                return this._ContentSetTypes;
            }
        }
        
        /// <summary>
        /// There are no comments for ContentFieldTypes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType> ContentFieldTypes
        {
            get
            {
                if ((this._ContentFieldTypes == null))
                {
                    this._ContentFieldTypes = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>("ContentFieldTypes");
                }
                return this._ContentFieldTypes;
            }
        }
        
        /// <summary>
        /// There are no comments for ReportTemplateTypes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType> ReportTemplateTypes
        {
            get
            {
                if ((this._ReportTemplateTypes == null))
                {
                    this._ReportTemplateTypes = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType>("ReportTemplateTypes");
                }
                return this._ReportTemplateTypes;
            }
        }
        
        /// <summary>
        /// There are no comments for CriteriaLists in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaList> CriteriaLists
        {
            get
            {
                if ((this._CriteriaLists == null))
                {
                    this._CriteriaLists = this.CreateQuery<ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaList>("CriteriaLists");
                }
                return this._CriteriaLists;
            }
        }
        
        /// <summary>
        /// There are no comments for EntityLists in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.SubjectLists.EntityList> EntityLists
        {
            get
            {
                if ((this._EntityLists == null))
                {
                    this._EntityLists = this.CreateQuery<ValvaTo.Select.Api.Extractions.SubjectLists.EntityList>("EntityLists");
                }
                return this._EntityLists;
            }
        }
        
        /// <summary>
        /// There are no comments for InstrumentLists in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList> InstrumentLists
        {
            get
            {
                if ((this._InstrumentLists == null))
                {
                    this._InstrumentLists = this.CreateQuery<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList>("InstrumentLists");
                }
                return this._InstrumentLists;
            }
        }
        
        /// <summary>
        /// There are no comments for Schedules in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.Schedules.Schedule> Schedules
        {
            get
            {
                if ((this._Schedules == null))
                {
                    this._Schedules = this.CreateQuery<ValvaTo.Select.Api.Extractions.Schedules.Schedule>("Schedules");
                }
                return this._Schedules;
            }
        }
        
        /// <summary>
        /// There are no comments for ReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate> ReportTemplates
        {
            get
            {
                if ((this._ReportTemplates == null))
                {
                    this._ReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate>("ReportTemplates");
                }
                return this._ReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for CommoditiesCorrectionsHistoryReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate> CommoditiesCorrectionsHistoryReportTemplates
        {
            get
            {
                if ((this._CommoditiesCorrectionsHistoryReportTemplates == null))
                {
                    this._CommoditiesCorrectionsHistoryReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate>("CommoditiesCorrectionsHistoryReportTemplates");
                }
                return this._CommoditiesCorrectionsHistoryReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for DebtCorporateActionsIsoReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsIsoReportTemplate> DebtCorporateActionsIsoReportTemplates
        {
            get
            {
                if ((this._DebtCorporateActionsIsoReportTemplates == null))
                {
                    this._DebtCorporateActionsIsoReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsIsoReportTemplate>("DebtCorporateActionsIsoReportTemplates");
                }
                return this._DebtCorporateActionsIsoReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for DebtCorporateActionsStandardReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate> DebtCorporateActionsStandardReportTemplates
        {
            get
            {
                if ((this._DebtCorporateActionsStandardReportTemplates == null))
                {
                    this._DebtCorporateActionsStandardReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate>("DebtCorporateActionsStandardReportTemplates");
                }
                return this._DebtCorporateActionsStandardReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for ElektronEndOfDayPricingReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingReportTemplate> ElektronEndOfDayPricingReportTemplates
        {
            get
            {
                if ((this._ElektronEndOfDayPricingReportTemplates == null))
                {
                    this._ElektronEndOfDayPricingReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingReportTemplate>("ElektronEndOfDayPricingReportTemplates");
                }
                return this._ElektronEndOfDayPricingReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for SinglePriceHistoryReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate> SinglePriceHistoryReportTemplates
        {
            get
            {
                if ((this._SinglePriceHistoryReportTemplates == null))
                {
                    this._SinglePriceHistoryReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate>("SinglePriceHistoryReportTemplates");
                }
                return this._SinglePriceHistoryReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for PriceHistoryReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.PriceHistoryReportTemplate> PriceHistoryReportTemplates
        {
            get
            {
                if ((this._PriceHistoryReportTemplates == null))
                {
                    this._PriceHistoryReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.PriceHistoryReportTemplate>("PriceHistoryReportTemplates");
                }
                return this._PriceHistoryReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for ElektronTimeseriesReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronTimeseriesReportTemplate> ElektronTimeseriesReportTemplates
        {
            get
            {
                if ((this._ElektronTimeseriesReportTemplates == null))
                {
                    this._ElektronTimeseriesReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronTimeseriesReportTemplate>("ElektronTimeseriesReportTemplates");
                }
                return this._ElektronTimeseriesReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for HistoricalReferenceReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalReferenceReportTemplate> HistoricalReferenceReportTemplates
        {
            get
            {
                if ((this._HistoricalReferenceReportTemplates == null))
                {
                    this._HistoricalReferenceReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalReferenceReportTemplate>("HistoricalReferenceReportTemplates");
                }
                return this._HistoricalReferenceReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for TickHistoryIntradaySummariesReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesReportTemplate> TickHistoryIntradaySummariesReportTemplates
        {
            get
            {
                if ((this._TickHistoryIntradaySummariesReportTemplates == null))
                {
                    this._TickHistoryIntradaySummariesReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesReportTemplate>("TickHistoryIntradaySummariesReportTemplates");
                }
                return this._TickHistoryIntradaySummariesReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for TickHistoryRawReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate> TickHistoryRawReportTemplates
        {
            get
            {
                if ((this._TickHistoryRawReportTemplates == null))
                {
                    this._TickHistoryRawReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate>("TickHistoryRawReportTemplates");
                }
                return this._TickHistoryRawReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for TickHistoryTimeAndSalesReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate> TickHistoryTimeAndSalesReportTemplates
        {
            get
            {
                if ((this._TickHistoryTimeAndSalesReportTemplates == null))
                {
                    this._TickHistoryTimeAndSalesReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate>("TickHistoryTimeAndSalesReportTemplates");
                }
                return this._TickHistoryTimeAndSalesReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for TickHistoryMarketDepthReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate> TickHistoryMarketDepthReportTemplates
        {
            get
            {
                if ((this._TickHistoryMarketDepthReportTemplates == null))
                {
                    this._TickHistoryMarketDepthReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate>("TickHistoryMarketDepthReportTemplates");
                }
                return this._TickHistoryMarketDepthReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for BondScheduleReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.BondScheduleReportTemplate> BondScheduleReportTemplates
        {
            get
            {
                if ((this._BondScheduleReportTemplates == null))
                {
                    this._BondScheduleReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.BondScheduleReportTemplate>("BondScheduleReportTemplates");
                }
                return this._BondScheduleReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for CorporateActionsIpoReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsIpoReportTemplate> CorporateActionsIpoReportTemplates
        {
            get
            {
                if ((this._CorporateActionsIpoReportTemplates == null))
                {
                    this._CorporateActionsIpoReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsIpoReportTemplate>("CorporateActionsIpoReportTemplates");
                }
                return this._CorporateActionsIpoReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for CorporateActionsIsoReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsIsoReportTemplate> CorporateActionsIsoReportTemplates
        {
            get
            {
                if ((this._CorporateActionsIsoReportTemplates == null))
                {
                    this._CorporateActionsIsoReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsIsoReportTemplate>("CorporateActionsIsoReportTemplates");
                }
                return this._CorporateActionsIsoReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for CorporateActionsStandardReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsStandardReportTemplate> CorporateActionsStandardReportTemplates
        {
            get
            {
                if ((this._CorporateActionsStandardReportTemplates == null))
                {
                    this._CorporateActionsStandardReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsStandardReportTemplate>("CorporateActionsStandardReportTemplates");
                }
                return this._CorporateActionsStandardReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for EstimatesActualReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesActualReportTemplate> EstimatesActualReportTemplates
        {
            get
            {
                if ((this._EstimatesActualReportTemplates == null))
                {
                    this._EstimatesActualReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesActualReportTemplate>("EstimatesActualReportTemplates");
                }
                return this._EstimatesActualReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for EstimatesDetailReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesDetailReportTemplate> EstimatesDetailReportTemplates
        {
            get
            {
                if ((this._EstimatesDetailReportTemplates == null))
                {
                    this._EstimatesDetailReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesDetailReportTemplate>("EstimatesDetailReportTemplates");
                }
                return this._EstimatesDetailReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for EstimatesFootnotesCompanyReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesCompanyReportTemplate> EstimatesFootnotesCompanyReportTemplates
        {
            get
            {
                if ((this._EstimatesFootnotesCompanyReportTemplates == null))
                {
                    this._EstimatesFootnotesCompanyReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesCompanyReportTemplate>("EstimatesFootnotesCompanyReportTemplates");
                }
                return this._EstimatesFootnotesCompanyReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for EstimatesFootnotesDetailReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate> EstimatesFootnotesDetailReportTemplates
        {
            get
            {
                if ((this._EstimatesFootnotesDetailReportTemplates == null))
                {
                    this._EstimatesFootnotesDetailReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate>("EstimatesFootnotesDetailReportTemplates");
                }
                return this._EstimatesFootnotesDetailReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for EstimatesSummaryReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryReportTemplate> EstimatesSummaryReportTemplates
        {
            get
            {
                if ((this._EstimatesSummaryReportTemplates == null))
                {
                    this._EstimatesSummaryReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryReportTemplate>("EstimatesSummaryReportTemplates");
                }
                return this._EstimatesSummaryReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for FundAllocationReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationReportTemplate> FundAllocationReportTemplates
        {
            get
            {
                if ((this._FundAllocationReportTemplates == null))
                {
                    this._FundAllocationReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationReportTemplate>("FundAllocationReportTemplates");
                }
                return this._FundAllocationReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for LegalEntityDetailReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityDetailReportTemplate> LegalEntityDetailReportTemplates
        {
            get
            {
                if ((this._LegalEntityDetailReportTemplates == null))
                {
                    this._LegalEntityDetailReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityDetailReportTemplate>("LegalEntityDetailReportTemplates");
                }
                return this._LegalEntityDetailReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for LegalEntityHierarchyReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityHierarchyReportTemplate> LegalEntityHierarchyReportTemplates
        {
            get
            {
                if ((this._LegalEntityHierarchyReportTemplates == null))
                {
                    this._LegalEntityHierarchyReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityHierarchyReportTemplate>("LegalEntityHierarchyReportTemplates");
                }
                return this._LegalEntityHierarchyReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for PremiumEndOfDayPricingReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumEndOfDayPricingReportTemplate> PremiumEndOfDayPricingReportTemplates
        {
            get
            {
                if ((this._PremiumEndOfDayPricingReportTemplates == null))
                {
                    this._PremiumEndOfDayPricingReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumEndOfDayPricingReportTemplate>("PremiumEndOfDayPricingReportTemplates");
                }
                return this._PremiumEndOfDayPricingReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for PremiumPricingReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingReportTemplate> PremiumPricingReportTemplates
        {
            get
            {
                if ((this._PremiumPricingReportTemplates == null))
                {
                    this._PremiumPricingReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingReportTemplate>("PremiumPricingReportTemplates");
                }
                return this._PremiumPricingReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for RatingsReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsReportTemplate> RatingsReportTemplates
        {
            get
            {
                if ((this._RatingsReportTemplates == null))
                {
                    this._RatingsReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsReportTemplate>("RatingsReportTemplates");
                }
                return this._RatingsReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for SingleHistoricalPriceReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate> SingleHistoricalPriceReportTemplates
        {
            get
            {
                if ((this._SingleHistoricalPriceReportTemplates == null))
                {
                    this._SingleHistoricalPriceReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate>("SingleHistoricalPriceReportTemplates");
                }
                return this._SingleHistoricalPriceReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for StarmineReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate> StarmineReportTemplates
        {
            get
            {
                if ((this._StarmineReportTemplates == null))
                {
                    this._StarmineReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate>("StarmineReportTemplates");
                }
                return this._StarmineReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for SymbolCrossReferenceReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.SymbolCrossReferenceReportTemplate> SymbolCrossReferenceReportTemplates
        {
            get
            {
                if ((this._SymbolCrossReferenceReportTemplates == null))
                {
                    this._SymbolCrossReferenceReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.SymbolCrossReferenceReportTemplate>("SymbolCrossReferenceReportTemplates");
                }
                return this._SymbolCrossReferenceReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for CompositeReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate> CompositeReportTemplates
        {
            get
            {
                if ((this._CompositeReportTemplates == null))
                {
                    this._CompositeReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate>("CompositeReportTemplates");
                }
                return this._CompositeReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for OwnershipReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.OwnershipReportTemplate> OwnershipReportTemplates
        {
            get
            {
                if ((this._OwnershipReportTemplates == null))
                {
                    this._OwnershipReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.OwnershipReportTemplate>("OwnershipReportTemplates");
                }
                return this._OwnershipReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for TrancheFactorHistoryReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.TrancheFactorHistoryReportTemplate> TrancheFactorHistoryReportTemplates
        {
            get
            {
                if ((this._TrancheFactorHistoryReportTemplates == null))
                {
                    this._TrancheFactorHistoryReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.TrancheFactorHistoryReportTemplate>("TrancheFactorHistoryReportTemplates");
                }
                return this._TrancheFactorHistoryReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for MBSFactorHistoryReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.MBSFactorHistoryReportTemplate> MBSFactorHistoryReportTemplates
        {
            get
            {
                if ((this._MBSFactorHistoryReportTemplates == null))
                {
                    this._MBSFactorHistoryReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.MBSFactorHistoryReportTemplate>("MBSFactorHistoryReportTemplates");
                }
                return this._MBSFactorHistoryReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for LegalEntityAuditReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate> LegalEntityAuditReportTemplates
        {
            get
            {
                if ((this._LegalEntityAuditReportTemplates == null))
                {
                    this._LegalEntityAuditReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate>("LegalEntityAuditReportTemplates");
                }
                return this._LegalEntityAuditReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for TechnicalIndicatorsReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.TechnicalIndicatorsReportTemplate> TechnicalIndicatorsReportTemplates
        {
            get
            {
                if ((this._TechnicalIndicatorsReportTemplates == null))
                {
                    this._TechnicalIndicatorsReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.TechnicalIndicatorsReportTemplate>("TechnicalIndicatorsReportTemplates");
                }
                return this._TechnicalIndicatorsReportTemplates;
            }
        }
        
        /// <summary>
        /// There are no comments for FixedIncomeAnalyticsReportTemplates in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<ValvaTo.Select.Api.Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplate> FixedIncomeAnalyticsReportTemplates
        {
            get
            {
                if ((this._FixedIncomeAnalyticsReportTemplates == null))
                {
                    this._FixedIncomeAnalyticsReportTemplates = this.CreateQuery<ValvaTo.Select.Api.Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplate>("FixedIncomeAnalyticsReportTemplates");
                }
                return this._FixedIncomeAnalyticsReportTemplates;
            }
        }
    }
}
