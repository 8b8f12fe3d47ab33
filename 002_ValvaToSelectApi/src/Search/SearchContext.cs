/*
 * Turns a search service's lookup and search operations into plain methods on a data-service
 * context. Each synchronous lookup builds a relative URI from an operation name, sends it as a GET
 * through the inherited Execute<T> with singleResult set to false, and casts the returned sequence
 * to IDssEnumerable<T>. The three loan lookups do the same work inside Task.Factory.StartNew. The
 * four *SearchAsync methods instead pass a ResourceLink and a SearchContext member to another
 * Execute overload on a worker task. Nothing here stores state, so no method depends on another
 * having been called first.
 */
namespace ValvaTo.Select.Api.Search
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Api.Core;
    using Microsoft.OData.Client;
    using System;
    using System.Threading.Tasks;
    
    
    public sealed partial class SearchContext : global::ValvaTo.Select.Api.DssDataServiceContext, ISearchContext
    {
        /// <summary>
        /// Returns the historical exchange lookup list. It takes no arguments and adds no
        /// filtering, caching or null check of its own, so callers get exactly what Execute
        /// returns.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry> GetHistoricalExchanges()
        {
            // The string must match the service operation name exactly. The Uri constructor
            // accepts any relative text, so a misspelled name compiles and only shows up when the
            // request is sent. UriKind.Relative keeps the address relative so the context resolves
            // it instead of treating it as absolute.
            global::System.Uri requestUri = new System.Uri("GetHistoricalExchanges", System.UriKind.Relative);
            // "GET" with singleResult false asks for a collection of HistoricalLookupEntry. The
            // explicit cast compiles for any return type but throws InvalidCastException at run
            // time if the object Execute returns does not implement IDssEnumerable<T>. Every
            // lookup below relies on the same cast.
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry>)(this.Execute<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Same shape as GetHistoricalExchanges but sends GetHistoricalFutureMonths. All five
        /// historical lookups share HistoricalLookupEntry as their element type, so a caller cannot
        /// tell the lists apart by type and must remember which method produced each one.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry> GetHistoricalFutureMonths()
        {
            global::System.Uri requestUri = new System.Uri("GetHistoricalFutureMonths", System.UriKind.Relative);
            // The generic argument of Execute and the cast target must name the same entry type.
            // Changing one without the other compiles but fails at the cast when the method runs.
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry>)(this.Execute<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Historical instrument types, fetched with the same parameterless GET. Any narrowing of
        /// the list has to happen on the client after the call returns.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry> GetHistoricalInstrumentTypes()
        {
            global::System.Uri requestUri = new System.Uri("GetHistoricalInstrumentTypes", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry>)(this.Execute<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Historical option types. This is a separate operation from GetHistoricalOptionMonths
        /// even though both return HistoricalLookupEntry.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry> GetHistoricalOptionTypes()
        {
            global::System.Uri requestUri = new System.Uri("GetHistoricalOptionTypes", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry>)(this.Execute<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Historical option months. This method keeps no copy of the result, so a caller that
        /// needs the list several times should hold on to the returned sequence rather than call
        /// again.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry> GetHistoricalOptionMonths()
        {
            global::System.Uri requestUri = new System.Uri("GetHistoricalOptionMonths", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry>)(this.Execute<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// GICS industry classifications. From here on each lookup returns a type from the Content
        /// namespace or one of its sub-namespaces instead of the shared search entry type. The
        /// operation name and the generic argument still have to be changed together.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.GicsIndustryClassification> GetGicsIndustryClassifications()
        {
            global::System.Uri requestUri = new System.Uri("GetGicsIndustryClassifications", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.GicsIndustryClassification> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.GicsIndustryClassification>)(this.Execute<global::ValvaTo.Select.Api.Content.GicsIndustryClassification>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// General exchange list. It is a different operation from GetHistoricalExchanges and
        /// GetFuturesAndOptionsExchangeTypes, and each returns its own element type.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.Exchange> GetExchanges()
        {
            global::System.Uri requestUri = new System.Uri("GetExchanges", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.Exchange> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.Exchange>)(this.Execute<global::ValvaTo.Select.Api.Content.Exchange>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Country list, fetched without arguments. No country filter is applied here.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.Country> GetCountries()
        {
            global::System.Uri requestUri = new System.Uri("GetCountries", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.Country> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.Country>)(this.Execute<global::ValvaTo.Select.Api.Content.Country>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// State list. It takes no country argument, so this method does not narrow the list by
        /// country.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.State> GetStates()
        {
            global::System.Uri requestUri = new System.Uri("GetStates", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.State> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.State>)(this.Execute<global::ValvaTo.Select.Api.Content.State>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Currency list typed as Content.Currency. It is not interchangeable with
        /// GetLoanSearchCurrenciesAsync, which calls a different operation, returns SelectionItem
        /// and runs on a worker task.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.Currency> GetCurrencies()
        {
            global::System.Uri requestUri = new System.Uri("GetCurrencies", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.Currency> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.Currency>)(this.Execute<global::ValvaTo.Select.Api.Content.Currency>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// File code list, with the same GET, collection and cast steps as the lookups above.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FileCode> GetFileCodes()
        {
            global::System.Uri requestUri = new System.Uri("GetFileCodes", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FileCode> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FileCode>)(this.Execute<global::ValvaTo.Select.Api.Content.FileCode>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// The element type is Content.TAG while the operation string is "GetTags". Nothing links
        /// the two, so renaming the type or the method leaves the URI text unchanged.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.TAG> GetTags()
        {
            global::System.Uri requestUri = new System.Uri("GetTags", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.TAG> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.TAG>)(this.Execute<global::ValvaTo.Select.Api.Content.TAG>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Business classification list, typed as Content.TrBusinessClassification. It is a
        /// separate operation from the GICS classifications, and the two element types are
        /// unrelated in this code.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.TrBusinessClassification> GetTrBusinessClassifications()
        {
            global::System.Uri requestUri = new System.Uri("GetTrBusinessClassifications", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.TrBusinessClassification> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.TrBusinessClassification>)(this.Execute<global::ValvaTo.Select.Api.Content.TrBusinessClassification>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Gov/corp contributors, from the FixedIncome.GovCorp namespace. GetGovCorpAssetStatuses
        /// and GetGovCorpSubGroups use the same namespace but request different operations.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor> GetGovCorpContributors()
        {
            global::System.Uri requestUri = new System.Uri("GetGovCorpContributors", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor>)(this.Execute<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Industry sector list. It takes no parameters, and the cast rule described for
        /// GetHistoricalExchanges applies here too.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.IndustrySector> GetIndustrySectors()
        {
            global::System.Uri requestUri = new System.Uri("GetIndustrySectors", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.IndustrySector> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.IndustrySector>)(this.Execute<global::ValvaTo.Select.Api.Content.IndustrySector>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Equity sub-types, from the Content.Equity namespace. GetInstrumentSubTypes returns a
        /// different element type from another operation.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.Equity.EquitySubType> GetEquitySubTypes()
        {
            global::System.Uri requestUri = new System.Uri("GetEquitySubTypes", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.Equity.EquitySubType> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.Equity.EquitySubType>)(this.Execute<global::ValvaTo.Select.Api.Content.Equity.EquitySubType>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Moody rating list. It is kept apart from GetStandardAndPoorsRatings because the
        /// operations and element types differ, so combining the two lists needs a mapping written
        /// by the caller.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.MoodyRating> GetMoodyRatings()
        {
            global::System.Uri requestUri = new System.Uri("GetMoodyRatings", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.MoodyRating> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.MoodyRating>)(this.Execute<global::ValvaTo.Select.Api.Content.MoodyRating>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// S&amp;P rating list, built the same way as GetMoodyRatings but with its own operation
        /// name and type.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.StandardAndPoorsRating> GetStandardAndPoorsRatings()
        {
            global::System.Uri requestUri = new System.Uri("GetStandardAndPoorsRatings", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.StandardAndPoorsRating> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.StandardAndPoorsRating>)(this.Execute<global::ValvaTo.Select.Api.Content.StandardAndPoorsRating>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Mortgage agencies, from FixedIncome.Mortgage. GetMortgagePoolTypes is the other lookup
        /// in that namespace.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageAgency> GetMortgageAgencies()
        {
            global::System.Uri requestUri = new System.Uri("GetMortgageAgencies", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageAgency> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageAgency>)(this.Execute<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageAgency>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Mortgage pool types, a separate parameterless GET from the agency list.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgagePoolType> GetMortgagePoolTypes()
        {
            global::System.Uri requestUri = new System.Uri("GetMortgagePoolTypes", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgagePoolType> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgagePoolType>)(this.Execute<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgagePoolType>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// CMO/ABS sub-group types, the only lookup here that uses the FixedIncome.CmoAbs
        /// namespace.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsSubGroupType> GetCmoAbsSubGroupTypes()
        {
            global::System.Uri requestUri = new System.Uri("GetCmoAbsSubGroupTypes", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsSubGroupType> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsSubGroupType>)(this.Execute<global::ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsSubGroupType>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Asset category list, fetched with the same relative-URI GET pattern.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.AssetCategory> GetAssetCategories()
        {
            global::System.Uri requestUri = new System.Uri("GetAssetCategories", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.AssetCategory> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.AssetCategory>)(this.Execute<global::ValvaTo.Select.Api.Content.AssetCategory>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Instrument sub-types typed as Content.InstrumentSubType, which is distinct from
        /// EquitySubType.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.InstrumentSubType> GetInstrumentSubTypes()
        {
            global::System.Uri requestUri = new System.Uri("GetInstrumentSubTypes", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.InstrumentSubType> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.InstrumentSubType>)(this.Execute<global::ValvaTo.Select.Api.Content.InstrumentSubType>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Gov/corp asset statuses. The operation name and generic argument have to stay matched,
        /// as in the other GovCorp lookups.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpAssetStatus> GetGovCorpAssetStatuses()
        {
            global::System.Uri requestUri = new System.Uri("GetGovCorpAssetStatuses", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpAssetStatus> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpAssetStatus>)(this.Execute<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpAssetStatus>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Gov/corp sub-groups. The response is expected as a collection because singleResult is
        /// false.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpSubGroup> GetGovCorpSubGroups()
        {
            global::System.Uri requestUri = new System.Uri("GetGovCorpSubGroups", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpSubGroup> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpSubGroup>)(this.Execute<global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpSubGroup>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// The method name says ExchangeTypes, the element type is FuturesAndOptionsExchange, and
        /// the URI text repeats the method name. Only the URI string decides which operation is
        /// called.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FuturesAndOptionsExchange> GetFuturesAndOptionsExchangeTypes()
        {
            global::System.Uri requestUri = new System.Uri("GetFuturesAndOptionsExchangeTypes", System.UriKind.Relative);
            global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FuturesAndOptionsExchange> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.FuturesAndOptionsExchange>)(this.Execute<global::ValvaTo.Select.Api.Content.FuturesAndOptionsExchange>(requestUri, "GET", false)));
            return result;
        }
        
        /// <summary>
        /// Runs the synchronous, link-based Execute inside Task.Factory.StartNew and awaits it, so
        /// the caller's thread is released while the request runs. If Execute throws, the task
        /// completes with that exception and the await rethrows it to the caller. StartNew
        /// schedules on TaskScheduler.Current, which is the thread pool unless this is called from
        /// a task running on another scheduler.
        /// </summary>
        public async Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.ValidatedInstrument>> InstrumentSearchAsync(ResourceLink<global::ValvaTo.Select.Api.Content.ValidatedInstrument> nextOrDeltaLink = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // SearchContext.GetInstruments is passed along with the link to Execute. Each result type
            // below passes its own member (GetEquityResults, GetFuturesAndOptionsResults,
            // GetBenchmarkResults), so keep each overload paired with the member it uses today.
            return await Task<IDssEnumerable<global::ValvaTo.Select.Api.Content.ValidatedInstrument>>.Factory.StartNew(() => this.Execute(nextOrDeltaLink, SearchContext.GetInstruments));
        }
        
        /// <summary>
        /// Continuation overload for equity searches. It uses SearchContext.GetEquityResults, not
        /// GetInstruments, so it must not be merged with the instrument overload even though the
        /// bodies look alike.
        /// </summary>
        public async Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.EquitySearchResult>> EquitySearchAsync(ResourceLink<EquitySearchResult> nextOrDeltaLink = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The lambda captures the nextOrDeltaLink parameter. If the caller later assigns a
            // different link to its own variable, the request already queued is not affected. The
            // blocking Execute call holds one worker thread for as long as the request takes.
            return await Task<IDssEnumerable<EquitySearchResult>>.Factory.StartNew(() => this.Execute(nextOrDeltaLink, SearchContext.GetEquityResults));
        }
        
        /// <summary>
        /// Continuation overload for futures and options results, paired with SearchContext.GetFuturesAndOptionsResults.
        /// </summary>
        public async Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult>> FuturesAndOptionsSearchAsync(ResourceLink<FuturesAndOptionsSearchResult> nextOrDeltaLink = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The lambda's result must convert to IDssEnumerable<FuturesAndOptionsSearchResult>.
            // The link's type argument, the SearchContext member and StartNew's type argument
            // therefore have to agree, or the method no longer compiles.
            return await Task<IDssEnumerable<FuturesAndOptionsSearchResult>>.Factory.StartNew(() => this.Execute(nextOrDeltaLink, SearchContext.GetFuturesAndOptionsResults));
        }
        
        /// <summary>
        /// Continuation overload for benchmark results, paired with SearchContext.GetBenchmarkResults.
        /// </summary>
        public async Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.BenchmarkSearchResult>> BenchmarkSearchAsync(ResourceLink<BenchmarkSearchResult> nextOrDeltaLink = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Built the same way as the other link-based searches. Awaiting the StartNew task
            // hands back the result of Execute unchanged, with no extra wrapping or conversion.
            return await Task<IDssEnumerable<BenchmarkSearchResult>>.Factory.StartNew(() => this.Execute(nextOrDeltaLink, SearchContext.GetBenchmarkResults));
        }
        /// <summary>
        /// Unlike the link-based searches, this method creates the URI and calls Execute&lt;T&gt;
        /// inside the task body, so both steps run on the worker thread. The result is a list of
        /// SelectionItem rather than a Content type.
        /// </summary>
        public async Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.SelectionItem>> GetLoanSearchFacilityTypesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The outer await completes when the inner task does and passes on either its result
            // or its exception. The returned Task therefore behaves like the worker task itself.
            return await Task<IDssEnumerable<global::ValvaTo.Select.Api.Search.SelectionItem>>.Factory.StartNew(() => 
            {
                global::System.Uri requestUri = new System.Uri("GetLoanSearchFacilityTypes", System.UriKind.Relative);
                // This is the same GET-collection-cast sequence as the synchronous lookups, so an
                // InvalidCastException from the cast surfaces through the awaited task, not at the
                // call site.
                global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.SelectionItem> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.SelectionItem>)(this.Execute<global::ValvaTo.Select.Api.Search.SelectionItem>(requestUri, "GET", false)));
                return result;
            });
        }
        
        /// <summary>
        /// Loan base rates. All three loan lookups share SelectionItem as their element type, so
        /// only the method called tells the caller which list it received.
        /// </summary>
        public async Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.SelectionItem>> GetLoanSearchBaseRatesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return await Task<IDssEnumerable<global::ValvaTo.Select.Api.Search.SelectionItem>>.Factory.StartNew(() => 
            {
                global::System.Uri requestUri = new System.Uri("GetLoanSearchBaseRates", System.UriKind.Relative);
                // Execute is asked for SelectionItem and the cast targets the same type. These two
                // must stay in step if the element type ever changes.
                global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.SelectionItem> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.SelectionItem>)(this.Execute<global::ValvaTo.Select.Api.Search.SelectionItem>(requestUri, "GET", false)));
                return result;
            });
        }
        
        /// <summary>
        /// Loan currencies, a different operation and element type from GetCurrencies. The two
        /// lists cannot be used in place of each other without conversion.
        /// </summary>
        public async Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.SelectionItem>> GetLoanSearchCurrenciesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return await Task<IDssEnumerable<global::ValvaTo.Select.Api.Search.SelectionItem>>.Factory.StartNew(() => 
            {
                global::System.Uri requestUri = new System.Uri("GetLoanSearchCurrencies", System.UriKind.Relative);
                // This is the last of the loan lookups. Like the others it sends "GET" with
                // singleResult false and returns the cast sequence as the task's result.
                global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.SelectionItem> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.SelectionItem>)(this.Execute<global::ValvaTo.Select.Api.Search.SelectionItem>(requestUri, "GET", false)));
                return result;
            });
        }
    }
}
