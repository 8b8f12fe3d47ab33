using System;
using System.CodeDom.Compiler;
using System.Linq;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Api.Search;

namespace ValvaTo.Select.Api.Extractions
{
    using System;
    using System.Collections.Generic;
    using Microsoft.OData.Client;
    using ExtractRequest = ValvaTo.Select.Api.Extractions.ExtractionRequests;
    using Content = ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Core.RestApi;
    
    /// <summary>
    /// Defines a partial class to implement functionality to the ExtractionsContext service proxy class.
    /// </summary>
    public sealed partial class ExtractionsContext
    {
        /// <summary>
        /// There are no comments for IntradayPricingReportTemplates in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<IntradayPricingReportTemplate> IntradayPricingReportTemplates
        {
            get
            {
                if ((this._IntradayPricingReportTemplates == null))
                {
                    this._IntradayPricingReportTemplates = base.CreateQuery<IntradayPricingReportTemplate>("IntradayPricingReportTemplates");
                }
                return this._IntradayPricingReportTemplates;
            }
        }

        /// <summary>
        /// There are no comments for EndOfDayPricingReportTemplates in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<EndOfDayPricingReportTemplate> EndOfDayPricingReportTemplates
        {
            get
            {
                if ((this._EndOfDayPricingReportTemplates == null))
                {
                    this._EndOfDayPricingReportTemplates = base.CreateQuery<EndOfDayPricingReportTemplate>("EndOfDayPricingReportTemplates");
                }
                return this._EndOfDayPricingReportTemplates;
            }
        }

        /// <summary>
        /// There are no comments for TermsAndConditionsReportTemplates in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<TermsAndConditionsReportTemplate> TermsAndConditionsReportTemplates
        {
            get
            {
                if ((this._TermsAndConditionsReportTemplates == null))
                {
                    this._TermsAndConditionsReportTemplates = base.CreateQuery<TermsAndConditionsReportTemplate>("TermsAndConditionsReportTemplates");
                }
                return this._TermsAndConditionsReportTemplates;
            }
        }

        /// <summary>
        /// There are no comments for TimeSeriesReportTemplates in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<TimeSeriesReportTemplate> TimeSeriesReportTemplates
        {
            get
            {
                if ((this._TimeSeriesReportTemplates == null))
                {
                    this._TimeSeriesReportTemplates = base.CreateQuery<TimeSeriesReportTemplate>("TimeSeriesReportTemplates");
                }
                return this._TimeSeriesReportTemplates;
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of RawExtractionResult entities and call to operations exposed in that set.
        /// </summary>
        public IRawExtractionResultOperations RawExtractionResultOperations
        {
            get
            {
                return this._rawExtractionResultOperations ?? (this._rawExtractionResultOperations = new RawExtractionResultOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of RawExtractionResult Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IRawExtractionResultOperationsAsync RawExtractionResultOperationsAsync
        {
            get 
            {
                return this._rawExtractionResultOperationsAsync ?? (this._rawExtractionResultOperationsAsync = new RawExtractionResultOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of OtherFile Data Service entities and call to operations exposed in that set.
        /// </summary>
        public IOtherFileOperations OtherFileOperations
        {
            get
            {
                return this._otherFileOperations ?? (this._otherFileOperations = new OtherFileOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of OtherFile Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IOtherFileOperationsAsync OtherFileOperationsAsync
        {
            get 
            {
                return this._otherFileOperationsAsync ?? (this._otherFileOperationsAsync = new OtherFileOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of ExtractedFile Data Service entities and call to operations exposed in that set.
        /// </summary>
        public IExtractedFileOperations ExtractedFileOperations
        {
            get
            {
                return this._extractedFileOperations ?? (this._extractedFileOperations = new ExtractedFileOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of ExtractedFile Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IExtractedFileOperationsAsync ExtractedFileOperationsAsync
        {
            get 
            {
                return this._extractedFileOperationsAsync ?? (this._extractedFileOperationsAsync = new ExtractedFileOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of ReportExtraction Data Service entities and call to operations exposed in that set.
        /// </summary>
        public IReportExtractionOperations ReportExtractionOperations
        {
            get
            {
                return this._reportExtractionOperations ?? (this._reportExtractionOperations = new ReportExtractionOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of ReportExtraction Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IReportExtractionOperationsAsync ReportExtractionOperationsAsync
        {
            get 
            {
                return this._reportExtractionOperationsAsync ?? (this._reportExtractionOperationsAsync = new ReportExtractionOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of ExchangeType Data Service entities and call to operations exposed in that set.
        /// </summary>
        public IExchangeTypeOperations ExchangeTypeOperations
        {
            get
            {
                return this._exchangeTypeOperations ?? (this._exchangeTypeOperations = new ExchangeTypeOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of ExchangeType Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IExchangeTypeOperationsAsync ExchangeTypeOperationsAsync
        {
            get 
            {
                return this._exchangeTypeOperationsAsync ?? (this._exchangeTypeOperationsAsync = new ExchangeTypeOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of BdfRegion Data Service entities and call to operations exposed in that set.
        /// </summary>
        public IBdfRegionOperations BdfRegionOperations
        {
            get
            {
                return this._bdfRegionOperations ?? (this._bdfRegionOperations = new BdfRegionOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of BdfRegion Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IBdfRegionOperationsAsync BdfRegionOperationsAsync
        {
            get 
            {
                return this._bdfRegionOperationsAsync ?? (this._bdfRegionOperationsAsync = new BdfRegionOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of NewsAttributionType Data Service entities and call to operations exposed in that set.
        /// </summary>
        public INewsAttributionTypeOperations NewsAttributionTypeOperations
        {
            get
            {
                return this._newsAttributionTypeOperations ?? (this._newsAttributionTypeOperations = new NewsAttributionTypeOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of NewsAttributionType Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public INewsAttributionTypeOperationsAsync NewsAttributionTypeOperationsAsync
        {
            get 
            {
                return this._newsAttributionTypeOperationsAsync ?? (this._newsAttributionTypeOperationsAsync = new NewsAttributionTypeOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of NewsCommodityType Data Service entities and call to operations exposed in that set.
        /// </summary>
        public INewsCommodityTypeOperations NewsCommodityTypeOperations
        {
            get
            {
                return this._newsCommodityTypeOperations ?? (this._newsCommodityTypeOperations = new NewsCommodityTypeOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of NewsCommodityType Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public INewsCommodityTypeOperationsAsync NewsCommodityTypeOperationsAsync
        {
            get 
            {
                return this._newsCommodityTypeOperationsAsync ?? (this._newsCommodityTypeOperationsAsync = new NewsCommodityTypeOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of NewsLanguageType Data Service entities and call to operations exposed in that set.
        /// </summary>
        public INewsLanguageTypeOperations NewsLanguageTypeOperations
        {
            get
            {
                return this._newsLanguageTypeOperations ?? (this._newsLanguageTypeOperations = new NewsLanguageTypeOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of NewsLanguageType Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public INewsLanguageTypeOperationsAsync NewsLanguageTypeOperationsAsync
        {
            get 
            {
                return this._newsLanguageTypeOperationsAsync ?? (this._newsLanguageTypeOperationsAsync = new NewsLanguageTypeOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of NewsTopicType Data Service entities and call to operations exposed in that set.
        /// </summary>
        public INewsTopicTypeOperations NewsTopicTypeOperations
        {
            get
            {
                return this._newsTopicTypeOperations ?? (this._newsTopicTypeOperations = new NewsTopicTypeOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of NewsTopicType Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public INewsTopicTypeOperationsAsync NewsTopicTypeOperationsAsync
        {
            get 
            {
                return this._newsTopicTypeOperationsAsync ?? (this._newsTopicTypeOperationsAsync = new NewsTopicTypeOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of RatingSourceType Data Service entities and call to operations exposed in that set.
        /// </summary>
        public IRatingSourceTypeOperations RatingSourceTypeOperations
        {
            get
            {
                return this._ratingSourceTypeOperations ?? (this._ratingSourceTypeOperations = new RatingSourceTypeOperations(this));
            }
        }
        
        /// <summary>
        /// Gets the operations class to maintain the set of RatingSourceType Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IRatingSourceTypeOperationsAsync RatingSourceTypeOperationsAsync
        {
            get 
            {
                return this._ratingSourceTypeOperationsAsync ?? (this._ratingSourceTypeOperationsAsync = new RatingSourceTypeOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of ExtractionConditionSelectionItem Data Service entities and call to operations exposed in that set.
        /// </summary>
        public IExtractionConditionSelectionItemOperations ExtractionConditionSelectionItemOperations
        {
            get
            {
                return this._extractionConditionSelectionItemOperations ?? (this._extractionConditionSelectionItemOperations = new ExtractionConditionSelectionItemOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of ExtractionConditionSelectionItem Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IExtractionConditionSelectionItemOperationsAsync ExtractionConditionSelectionItemOperationsAsync
        {
            get 
            {
                return this._extractionConditionSelectionItemOperationsAsync ?? (this._extractionConditionSelectionItemOperationsAsync = new ExtractionConditionSelectionItemOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of BdfAssetType Data Service entities and call to operations exposed in that set.
        /// </summary>
        public IBdfAssetTypeOperations BdfAssetTypeOperations
        {
            get
            {
                return this._bdfAssetTypeOperations ?? (this._bdfAssetTypeOperations = new BdfAssetTypeOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of BdfAssetType Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IBdfAssetTypeOperationsAsync BdfAssetTypeOperationsAsync
        {
            get 
            {
                return this._bdfAssetTypeOperationsAsync ?? (this._bdfAssetTypeOperationsAsync = new BdfAssetTypeOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of BondScheduleType Data Service entities and call to operations exposed in that set.
        /// </summary>
        public IBondScheduleTypeOperations BondScheduleTypeOperations
        {
            get
            {
                return this._bondScheduleTypeOperations ?? (this._bondScheduleTypeOperations = new BondScheduleTypeOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of BondScheduleType Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IBondScheduleTypeOperationsAsync BondScheduleTypeOperationsAsync
        {
            get 
            {
                return this._bondScheduleTypeOperationsAsync ?? (this._bondScheduleTypeOperationsAsync = new BondScheduleTypeOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of ContentSetType Data Service entities and call to operations exposed in that set.
        /// </summary>
        public IContentSetTypeOperations ContentSetTypeOperations
        {
            get
            {
                return this._contentSetTypeOperations ?? (this._contentSetTypeOperations = new ContentSetTypeOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of ContentSetType Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IContentSetTypeOperationsAsync ContentSetTypeOperationsAsync
        {
            get 
            {
                return this._contentSetTypeOperationsAsync ?? (this._contentSetTypeOperationsAsync = new ContentSetTypeOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of ContentFieldType Data Service entities and call to operations exposed in that set.
        /// </summary>
        public IContentFieldTypeOperations ContentFieldTypeOperations
        {
            get
            {
                return this._contentFieldTypeOperations ?? (this._contentFieldTypeOperations = new ContentFieldTypeOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of ContentFieldType Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IContentFieldTypeOperationsAsync ContentFieldTypeOperationsAsync
        {
            get 
            {
                return this._contentFieldTypeOperationsAsync ?? (this._contentFieldTypeOperationsAsync = new ContentFieldTypeOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of ReportTemplateType Data Service entities and call to operations exposed in that set.
        /// </summary>
        public IReportTemplateTypeOperations ReportTemplateTypeOperations
        {
            get
            {
                return this._reportTemplateTypeOperations ?? (this._reportTemplateTypeOperations = new ReportTemplateTypeOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of ReportTemplateType Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IReportTemplateTypeOperationsAsync ReportTemplateTypeOperationsAsync
        {
            get 
            {
                return this._reportTemplateTypeOperationsAsync ?? (this._reportTemplateTypeOperationsAsync = new ReportTemplateTypeOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of CriteriaList Data Service entities and call to operations exposed in that set.
        /// </summary>
        public ICriteriaListOperations CriteriaListOperations
        {
            get
            {
                return this._criteriaListOperations ?? (this._criteriaListOperations = new CriteriaListOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of CriteriaList Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public ICriteriaListOperationsAsync CriteriaListOperationsAsync
        {
            get 
            {
                return this._criteriaListOperationsAsync ?? (this._criteriaListOperationsAsync = new CriteriaListOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of EntityList Data Service entities and call to operations exposed in that set.
        /// </summary>
        public IEntityListOperations EntityListOperations
        {
            get
            {
                return this._entityListOperations ?? (this._entityListOperations = new EntityListOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of EntityList Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IEntityListOperationsAsync EntityListOperationsAsync
        {
            get 
            {
                return this._entityListOperationsAsync ?? (this._entityListOperationsAsync = new EntityListOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of InstrumentList Data Service entities and call to operations exposed in that set.
        /// </summary>
        public IInstrumentListOperations InstrumentListOperations
        {
            get
            {
                return this._instrumentListOperations ?? (this._instrumentListOperations = new InstrumentListOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of InstrumentList Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IInstrumentListOperationsAsync InstrumentListOperationsAsync
        {
            get 
            {
                return this._instrumentListOperationsAsync ?? (this._instrumentListOperationsAsync = new InstrumentListOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of Schedule Data Service entities and call to operations exposed in that set.
        /// </summary>
        public IScheduleOperations ScheduleOperations
        {
            get
            {
                return this._scheduleOperations ?? (this._scheduleOperations = new ScheduleOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of Schedule Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IScheduleOperationsAsync ScheduleOperationsAsync
        {
            get 
            {
                return this._scheduleOperationsAsync ?? (this._scheduleOperationsAsync = new ScheduleOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of ReportTemplate Data Service entities and call to operations exposed in that set.
        /// </summary>
        public IReportTemplateOperations ReportTemplateOperations
        {
            get
            {
                return this._reportTemplateOperations ?? (this._reportTemplateOperations = new ReportTemplateOperations(this));
            }
        }

        /// <summary>
        /// Gets the operations class to maintain the set of ReportTemplate Data Service Async entities and call to operations exposed in that set.
        /// </summary>
        public IReportTemplateOperationsAsync ReportTemplateOperationsAsync
        {
            get 
            {
                return this._reportTemplateOperationsAsync ?? (this._reportTemplateOperationsAsync = new ReportTemplateOperationsAsync(this));
            }
        }
        /// <summary>
        /// Search for instruments.
        /// </summary>
        /// <param name="identifierType"> Identifier type . Required.</param>
        /// <param name="identifier"> Identifier. Required.</param>
        /// <param name="instrumentTypeGroups"> Array of instrument type groups. Optional if ExchangeCode is specified, otherwise Required.</param>
        /// <param name="preferredIdentifierType"> Preferred identifier type. Optional.</param>
        /// <param name="maxSearchResult"> Max search result. Optional..</param>
        public IDssEnumerable<Content.ValidatedInstrument> InstrumentSearch(Content.IdentifierType identifierType, string identifier, System.Collections.Generic.IEnumerable<Content.InstrumentTypeGroup> instrumentTypeGroups, Content.IdentifierType preferredIdentifierType, int maxSearchResult)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new BodyOperationParameter("IdentifierType", identifierType),
                    new BodyOperationParameter("Identifier", identifier),
                    new BodyOperationParameter("InstrumentTypeGroups", ((instrumentTypeGroups != null) 
                                    ? instrumentTypeGroups.ToArray()
                                    : null)),
                    new BodyOperationParameter("PreferredIdentifierType", preferredIdentifierType),
                    new BodyOperationParameter("MaxSearchResult", maxSearchResult)};
            Uri uri = new Uri("InstrumentSearch", UriKind.Relative);
            return (IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>)Execute<ValvaTo.Select.Api.Content.ValidatedInstrument>(uri, "POST", false, parameters, null);
        }
        
        /// <summary>
        /// Extracts data for requested RICs/ISINs and fields.
        /// </summary>
        /// <param name="extractionRequest"> The extraction request.. Required.</param>
        public IDssEnumerable<ExtractRequest.ExtractionRow> Extract(ExtractRequest.ExtractionRequestBase extractionRequest)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new BodyOperationParameter("ExtractionRequest", extractionRequest)};
            Uri uri = new Uri("Extract", UriKind.Relative);
            return (IDssEnumerable<ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRow>)Execute<ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRow>(uri, "POST", false, parameters, null);
        }
        
        /// <summary>
        /// Starts extracting data for requested RICs/ISINs and fields.
        /// </summary>
        /// <param name="extractionRequest"> The extraction request.. Required.</param>
        public Core.ICollectionAsyncJob<ExtractRequest.ExtractionRow> ExtractStart(ExtractRequest.ExtractionRequestBase extractionRequest)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new BodyOperationParameter("ExtractionRequest", extractionRequest)};
            Uri uri = new Uri("Extract", UriKind.Relative);
            var response = ExecuteStart<ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRow>(uri, "POST", false, parameters, null);
            return response;
        }
        
        /// <summary>
        /// Gets extraction result content for the specified extraction identifier (i.e. TaskInstanced table id).
        /// </summary>
        /// <param name="extractionId"> Extraction identifier. Required.</param>
        public IDssEnumerable<ExtractRequest.ExtractionRow> ExtractResult(string extractionId)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new UriOperationParameter("ExtractionId", extractionId)};
            Uri uri = new Uri("ExtractResult", UriKind.Relative);
            return (IDssEnumerable<ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRow>)Execute<ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRow>(uri, "GET", false, parameters, null);
        }
        
        /// <summary>
        /// Starts getting extraction result content for the specified extraction identifier (i.e. TaskInstanced table id).
        /// </summary>
        /// <param name="extractionId"> Extraction identifier. Required.</param>
        public Core.ICollectionAsyncJob<ExtractRequest.ExtractionRow> ExtractResultStart(string extractionId)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new UriOperationParameter("ExtractionId", extractionId)};
            Uri uri = new Uri("ExtractResult", UriKind.Relative);
            var response = ExecuteStart<ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRow>(uri, "GET", false, parameters, null);
            return response;
        }

        /// <summary>
        /// Extracts data for requested RICs/ISINs and fields, with extractionNotes.
        /// </summary>
        /// <param name="extractionRequest"> The extraction request.. Required.</param>
        public ExtractRequest.ExtractionResult ExtractWithNotes(ExtractRequest.ExtractionRequestBase extractionRequest)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new BodyOperationParameter("ExtractionRequest", extractionRequest)};
            Uri uri = new Uri("ExtractWithNotes", UriKind.Relative);
            IEnumerable<ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionResult> enumerable = Execute<ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionResult>(uri, "POST", true, parameters, null);
            return enumerable == null ? null : enumerable.FirstOrDefault();
        }
        
        /// <summary>
        /// Starts extracting data for requested RICs/ISINs and fields, with extractionNotes.
        /// </summary>
        /// <param name="extractionRequest"> The extraction request.. Required.</param>
        public Core.IAsyncJob<ExtractRequest.ExtractionResult> ExtractWithNotesStart(ExtractRequest.ExtractionRequestBase extractionRequest)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new BodyOperationParameter("ExtractionRequest", extractionRequest)};
            Uri uri = new Uri("ExtractWithNotes", UriKind.Relative);
            var response = ExecuteStart<ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionResult>(uri, "POST", true, parameters, null);
            return response == null ? null : Core.AsyncJobExtensions.FirstOrDefault(response);
        }
        
        /// <summary>
        /// Extracts extraction result content for the specified extraction identifier (i.e. TaskInstanced table id), with extraction notes.
        /// </summary>
        /// <param name="extractionId"> Extraction identifier. Required.</param>
        public ExtractRequest.ExtractionResult ExtractWithNotesResult(string extractionId)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new UriOperationParameter("ExtractionId", extractionId)};
            Uri uri = new Uri("ExtractWithNotesResult", UriKind.Relative);
            IEnumerable<ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionResult> enumerable = Execute<ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionResult>(uri, "GET", true, parameters, null);
            return enumerable == null ? null : enumerable.FirstOrDefault();
        }
        
        /// <summary>
        /// Starts extracting extraction result content for the specified extraction identifier (i.e. TaskInstanced table id), with extraction notes.
        /// </summary>
        /// <param name="extractionId"> Extraction identifier. Required.</param>
        public Core.IAsyncJob<ExtractRequest.ExtractionResult> ExtractWithNotesResultStart(string extractionId)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new UriOperationParameter("ExtractionId", extractionId)};
            Uri uri = new Uri("ExtractWithNotesResult", UriKind.Relative);
            var response = ExecuteStart<ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionResult>(uri, "GET", true, parameters, null);
            return response == null ? null : Core.AsyncJobExtensions.FirstOrDefault(response);
        }
        
        /// <summary>
        /// Extracts raw data, which are before OnCalculate() and OnProcess() methods defined in TimeSeriesReport/TermsAndConditionsReport are applied.
        /// </summary>
        /// <param name="extractionRequest"> Extraction request. Required.</param>
        public ExtractRequest.RawExtractionResult ExtractRaw(ExtractRequest.ExtractionRequestBase extractionRequest)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new BodyOperationParameter("ExtractionRequest", extractionRequest)};
            Uri uri = new Uri("ExtractRaw", UriKind.Relative);
            IEnumerable<ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult> enumerable = Execute<ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult>(uri, "POST", true, parameters, null);
            return enumerable == null ? null : enumerable.FirstOrDefault();
        }
        
        /// <summary>
        /// Starts extracting raw data, which are before OnCalculate() and OnProcess() methods defined in TimeSeriesReport/TermsAndConditionsReport are applied.
        /// </summary>
        /// <param name="extractionRequest"> Extraction request. Required.</param>
        public Core.IAsyncJob<ExtractRequest.RawExtractionResult> ExtractRawStart(ExtractRequest.ExtractionRequestBase extractionRequest)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new BodyOperationParameter("ExtractionRequest", extractionRequest)};
            Uri uri = new Uri("ExtractRaw", UriKind.Relative);
            var response = ExecuteStart<ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult>(uri, "POST", true, parameters, null);
            return response == null ? null : Core.AsyncJobExtensions.FirstOrDefault(response);
        }
        
        /// <summary>
        /// Gets extraction result content for the specified extraction identifier (i.e. TaskInstanced table id). This method reads raw extraction results which are before OnCalculate() and OnProcess() methods defined in TimeSeriesReport/TermsAndConditionsReport are applied.
        /// </summary>
        /// <param name="extractionId"> Extraction identifier. Required.</param>
        public ExtractRequest.RawExtractionResult ExtractRawResult(string extractionId)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new UriOperationParameter("ExtractionId", extractionId)};
            Uri uri = new Uri("ExtractRawResult", UriKind.Relative);
            IEnumerable<ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult> enumerable = Execute<ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult>(uri, "GET", true, parameters, null);
            return enumerable == null ? null : enumerable.FirstOrDefault();
        }
        
        /// <summary>
        /// Starts getting extraction result content for the specified extraction identifier (i.e. TaskInstanced table id). This method reads raw extraction results which are before OnCalculate() and OnProcess() methods defined in TimeSeriesReport/TermsAndConditionsReport are applied.
        /// </summary>
        /// <param name="extractionId"> Extraction identifier. Required.</param>
        public Core.IAsyncJob<ExtractRequest.RawExtractionResult> ExtractRawResultStart(string extractionId)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new UriOperationParameter("ExtractionId", extractionId)};
            Uri uri = new Uri("ExtractRawResult", UriKind.Relative);
            var response = ExecuteStart<ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult>(uri, "GET", true, parameters, null);
            return response == null ? null : Core.AsyncJobExtensions.FirstOrDefault(response);
        }
        
        /// <summary>
        /// Gets ReportTemplate field names of the report template type.
        /// </summary>
        /// <param name="reportTemplateType"> Report template type.</param>
        public IDssEnumerable<string> GetValidExtractionFieldNames(ReportTemplateTypes reportTemplateType)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new UriOperationParameter("ReportTemplateType", reportTemplateType)};
            Uri uri = new Uri("GetValidExtractionFieldNames", UriKind.Relative);
            return (IDssEnumerable<string>)Execute<string>(uri, "GET", false, parameters, null);
        }
        
        /// <summary>
        /// Gets valid extraction field names by ReportTemplateCode.
        /// </summary>
        /// <param name="reportTemplateCode"> Report template code.</param>
        public IDssEnumerable<string> GetValidExtractionFieldNamesForTemplateCode(string reportTemplateCode)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new UriOperationParameter("ReportTemplateCode", reportTemplateCode)};
            Uri uri = new Uri("GetValidExtractionFieldNamesForTemplateCode", UriKind.Relative);
            return (IDssEnumerable<string>)Execute<string>(uri, "GET", false, parameters, null);
        }
        
        /// <summary>
        /// Gets valid content field types for the report template type.
        /// </summary>
        /// <param name="reportTemplateType"> Report template type.</param>
        public IDssEnumerable<ContentFieldType> GetValidContentFieldTypes(ReportTemplateTypes reportTemplateType)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new UriOperationParameter("ReportTemplateType", reportTemplateType)};
            Uri uri = new Uri("GetValidContentFieldTypes", UriKind.Relative);
            return (IDssEnumerable<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>)Execute<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>(uri, "GET", false, parameters, null);
        }
        
        /// <summary>
        /// Gets valid content field types for the specified ReportTemplateCode.
        /// </summary>
        /// <param name="reportTemplateCode"> Report template code.</param>
        public IDssEnumerable<ContentFieldType> GetValidContentFieldTypesForTemplateCode(string reportTemplateCode)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new UriOperationParameter("ReportTemplateCode", reportTemplateCode)};
            Uri uri = new Uri("GetValidContentFieldTypesForTemplateCode", UriKind.Relative);
            return (IDssEnumerable<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>)Execute<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>(uri, "GET", false, parameters, null);
        }
        
        /// <summary>
        /// Gets valid content field types for the specified report template class or extraction request class name.
        /// </summary>
        /// <param name="reportTemplateOrExtractRequestClassName"> Report template or extraction request class name.</param>
        public IDssEnumerable<ContentFieldType> GetValidContentFieldTypesForClass(string reportTemplateOrExtractRequestClassName)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                    new UriOperationParameter("ReportTemplateOrExtractRequestClassName", reportTemplateOrExtractRequestClassName)};
            Uri uri = new Uri("GetValidContentFieldTypesForClass", UriKind.Relative);
            return (IDssEnumerable<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>)Execute<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>(uri, "GET", false, parameters, null);
        }
        
        /// <summary>
        /// Gets historical FID definitions.
        /// </summary>
        public IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalLookupEntry> GetHistoricalFidDefinitions()
        {
            Uri uri = new Uri("GetHistoricalFidDefinitions", UriKind.Relative);
            return (IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalLookupEntry>)Execute<ValvaTo.Select.Api.Search.HistoricalLookupEntry>(uri, "GET", false, null, null);
        }
    }
}
