/*
 * Builds a client context for a search service and exposes each of its actions as a typed method
 * call. Every constructor roots the context at the caller's address plus the relative segment
 * Search, then runs Initialize so the timeout, type-name resolution, model loading and JSON format
 * are set before any request. Each search method wraps its request object as one body parameter
 * and names the action with a relative URI. It hands both to the inherited Execute and casts the
 * result to the typed enumerable the caller reads. Most searches also have an overload that
 * replays a next-or-delta link from earlier results as a POST with no body parameters. Lookup
 * actions are GETs without parameters, and HistoricalBulkSearch alone asks for a single result and
 * unwraps it.
 */
namespace ValvaTo.Select.Api.Search {
    
    
    /// <summary>
    /// There are no comments for SearchContext in the schema.
    /// </summary>
    public sealed partial class SearchContext : DssDataServiceContext, ISearchContext {
        /// <summary>
        /// Initialize a new SearchContext object.
        /// </summary>
        public SearchContext(global::System.Uri serviceRoot, string sessionToken, System.Func<System.Net.NetworkCredential> getCredentials, global::System.Action<string> tokenChanged, bool sampleMode = false, string clientSessionId = null) : 
                base(new System.Uri(serviceRoot, "Search"), sessionToken, getCredentials, tokenChanged, sampleMode, clientSessionId) {
            // Token-and-callbacks constructor: the session token, credential callback and
            // token-changed callback go unchanged to the base, together with the Search-rooted
            // address. That address is built by standard relative resolution, so a root ending in
            // /api/v1/ gives /api/v1/Search, while a root ending in /api/v1 without the slash
            // gives /api/Search. Callers should therefore end the root with a slash. Initialize
            // runs after the base constructor returns, so its assignments replace whatever values
            // the base gave those properties.
            this.Initialize();
        }
        /// <summary>
        /// Initialize a new SearchContext object.
        /// </summary>
        public SearchContext(global::System.Uri serviceRoot, string userName, string password, bool sampleMode = false, string clientSessionId = null) : 
                base(new System.Uri(serviceRoot, "Search"), userName, password, sampleMode, clientSessionId) {
            // Username and password are passed to the base as given, and nothing here checks them
            // for null or emptiness. Like every constructor in this class, this one must end with
            // Initialize. Without it the context would have no JSON format, model loader or name
            // resolver when the action methods below call Execute.
            this.Initialize();
        }
        /// <summary>
        /// Initialize a new SearchContext object.
        /// </summary>
        public SearchContext(global::System.Uri serviceRoot, string sessionToken, bool sampleMode = false, string clientSessionId = null) : 
                base(new System.Uri(serviceRoot, "Search"), sessionToken, sampleMode, clientSessionId) {
            // Token-only variant for callers that already hold a session token and supply no
            // credential callback or change notification. sampleMode and clientSessionId default
            // to false and null, as in the other overloads.
            this.Initialize();
        }
        /// <summary>
        /// Initialize a new SearchContext object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public SearchContext(global::System.Uri serviceRoot, bool sampleMode = false, string clientSessionId = null) : 
                base(new System.Uri(serviceRoot, "Search"), (string)null, sampleMode, clientSessionId) {
            // The (string)null cast gives the missing token a static type of string, so overload
            // resolution picks a base constructor whose second parameter is a string rather than
            // leaving a bare null to match by position.
            this.Initialize();
        }
        /// <summary>
        /// Initialize the context
        /// </summary>
        private void Initialize() {
            // Sets the inherited Timeout to 1500 once, when the context is built. Every action
            // below uses that value unless a caller assigns Timeout again afterwards.
            this.Timeout = 1500;
            // Sends every client-type-to-name lookup through ResolveNameFromType, so the name the
            // context uses for a client class is whatever that method returns.
            this.ResolveName = new global::System.Func<global::System.Type, string>(this.ResolveNameFromType);
            // Supplies the EDM model as a delegate to GeneratedEdmModel.GetInstance rather than
            // building it here. This assignment must come before UseJson on the next line, because
            // UseJson obtains the model through this loader.
            this.Format.LoadServiceModel = new global::System.Func<global::Microsoft.OData.Edm.IEdmModel>(GeneratedEdmModel.GetInstance);
            // Selects JSON as the payload format for every action below, including the
            // parameterless GETs and the link replays.
            this.Format.UseJson();
        }
        /// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string ResolveNameFromType(global::System.Type clientType) {
            // Returns the CLR full name with no namespace translation. For example, the request
            // type ValvaTo.Select.Api.Search.EquitySearchRequest is named exactly that, and a
            // nested class would carry a plus sign between outer and inner names. Renaming or
            // moving a client class therefore changes the name the context reports for it.
            return clientType.FullName;
        }
        #region Actions
        /// <summary>
        /// There are no comments for Action InstrumentSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> InstrumentSearch(ValvaTo.Select.Api.Search.AllInstrumentSearchRequest searchRequest)
        {
            // Wraps the whole request object as one body parameter under the key SearchRequest, so
            // it travels as a single named member of the JSON body rather than as separate fields.
            // Every request-taking search from here through OtcsSearch uses this same key.
            // Renaming it changes the member name the service receives.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest)};
                // Only the action name is given here, as a relative URI. The rest of the address
                // comes from the context, so this method never touches the host or the Search
                // segment.
                global::System.Uri actionUri = new System.Uri("InstrumentSearch", System.UriKind.Relative);
                // POSTs the body and passes false as the single-result flag, asking for a
                // collection of ValidatedInstrument. The explicit cast requires the object Execute
                // returns to implement IDssEnumerable of that type; otherwise an
                // InvalidCastException is thrown here rather than when the caller enumerates.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> obj = (Select.Core.RestApi.IDssEnumerable<Content.ValidatedInstrument>)Execute<ValvaTo.Select.Api.Content.ValidatedInstrument>(actionUri, "POST", false, parameters);
                // A null from Execute passes through the cast and is returned as null, because no
                // null guard is applied on this path, unlike HistoricalBulkSearch further down.
                return obj;
        }
        
        /// <summary>
        /// There are no comments for Action InstrumentSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> InstrumentSearch(Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument> nextOrDeltaLink = null)
        {
            // Link-replay overload: the link must be non-null, since its Url is read without a
            // check. Its Url must also be an absolute address, because the single-argument Uri
            // constructor rejects a relative string with a UriFormatException. Both
            // InstrumentSearch overloads take a reference type, so a bare null literal is an
            // ambiguous call and callers must pass a typed value.
            System.Uri actionUri = new System.Uri(nextOrDeltaLink.Url);
            // Replays the link with POST and a null parameter array, so this method adds nothing
            // beyond the link address itself. The element type stays ValidatedInstrument, matching
            // the first call that produced the link.
            ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>)Execute<ValvaTo.Select.Api.Content.ValidatedInstrument>(actionUri, "POST", false, null);
            return obj;
        }

        /// <summary>
        /// There are no comments for Action EquitySearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.EquitySearchResult> EquitySearch(ValvaTo.Select.Api.Search.EquitySearchRequest searchRequest)
        {
            // Same single-body-parameter shape as InstrumentSearch; only the request type and the
            // action name differ.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest)};
                global::System.Uri actionUri = new System.Uri("EquitySearch", System.UriKind.Relative);
                // The element type here is EquitySearchResult. The generic argument to Execute and
                // the cast target must change together, because a mismatch still compiles (an
                // explicit cast to an interface is always allowed) and only fails at run time.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.EquitySearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.EquitySearchResult>)Execute<ValvaTo.Select.Api.Search.EquitySearchResult>(actionUri, "POST", false, parameters);
                return obj;
        }
        
        /// <summary>
        /// There are no comments for Action EquitySearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.EquitySearchResult> EquitySearch(Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.EquitySearchResult> nextOrDeltaLink = null)
        {
            System.Uri actionUri = new System.Uri(nextOrDeltaLink.Url);
            // The link's element type and the Execute type argument are both EquitySearchResult,
            // so a replayed page is read into the same shape as the first page.
            ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.EquitySearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.EquitySearchResult>)Execute<ValvaTo.Select.Api.Search.EquitySearchResult>(actionUri, "POST", false, null);
            return obj;
        }

        /// <summary>
        /// There are no comments for Action FuturesAndOptionsSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult> FuturesAndOptionsSearch(ValvaTo.Select.Api.Search.FuturesAndOptionsSearchRequest searchRequest)
        {
            // Futures-and-options criteria travel as one SearchRequest member; building this array
            // sends nothing, since the request only goes out inside Execute below.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest)};
                global::System.Uri actionUri = new System.Uri("FuturesAndOptionsSearch", System.UriKind.Relative);
                // Results are read as FuturesAndOptionsSearchResult, a type distinct from the
                // equity and instrument results above.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult>)Execute<ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult>(actionUri, "POST", false, parameters);
                return obj;
        }
        
        /// <summary>
        /// There are no comments for Action FuturesAndOptionsSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult> FuturesAndOptionsSearch(Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult> nextOrDeltaLink = null)
        {
            System.Uri actionUri = new System.Uri(nextOrDeltaLink.Url);
            // Continuation for futures-and-options results, with the same non-null and
            // absolute-URL requirements on the link as the InstrumentSearch replay.
            ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult>)Execute<ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult>(actionUri, "POST", false, null);
            return obj;
        }

        /// <summary>
        /// There are no comments for Action BenchmarkSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.BenchmarkSearchResult> BenchmarkSearch(ValvaTo.Select.Api.Search.BenchmarkSearchRequest searchRequest)
        {
            // Benchmark criteria are sent under the shared SearchRequest key.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest)};
                global::System.Uri actionUri = new System.Uri("BenchmarkSearch", System.UriKind.Relative);
                // Returns BenchmarkSearchResult elements; the collection flag stays false, as for
                // every search except HistoricalBulkSearch.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.BenchmarkSearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.BenchmarkSearchResult>)Execute<ValvaTo.Select.Api.Search.BenchmarkSearchResult>(actionUri, "POST", false, parameters);
                return obj;
        }
        
        /// <summary>
        /// There are no comments for Action BenchmarkSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.BenchmarkSearchResult> BenchmarkSearch(Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.BenchmarkSearchResult> nextOrDeltaLink = null)
        {
            System.Uri actionUri = new System.Uri(nextOrDeltaLink.Url);
            // Benchmark continuation: POST to the link's absolute URL with no body parameters.
            ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.BenchmarkSearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.BenchmarkSearchResult>)Execute<ValvaTo.Select.Api.Search.BenchmarkSearchResult>(actionUri, "POST", false, null);
            return obj;
        }

        /// <summary>
        /// There are no comments for Action LoanSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.LoanSearchResult> LoanSearch(ValvaTo.Select.Api.Search.LoanSearchRequest searchRequest)
        {
            // LoanSearch has no link-replay overload, unlike the searches above it, so callers
            // receive only what this single call returns.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest)};
                global::System.Uri actionUri = new System.Uri("LoanSearch", System.UriKind.Relative);
                // Loan results are read as LoanSearchResult through the same POST-and-cast path.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.LoanSearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.LoanSearchResult>)Execute<ValvaTo.Select.Api.Search.LoanSearchResult>(actionUri, "POST", false, parameters);
                return obj;
        }

        /// <summary>
        /// There are no comments for Action GetLoanSearchFacilityTypes in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem> GetLoanSearchFacilityTypes()
        {
            // Lookup action with no input: a GET with a null parameter array, returning
            // SelectionItem entries. The five GetLoanSearch methods, this one included, differ
            // only in the action name.
            global::System.Uri actionUri = new System.Uri("GetLoanSearchFacilityTypes", System.UriKind.Relative);
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem>)Execute<ValvaTo.Select.Api.Search.SelectionItem>(actionUri, "GET", false, null);
                return obj;
        }

        /// <summary>
        /// There are no comments for Action GetLoanSearchBaseRates in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem> GetLoanSearchBaseRates()
        {
            // Base-rate lookup; it adds no query options or body, so the result depends only on
            // the action name and the context's settings.
            global::System.Uri actionUri = new System.Uri("GetLoanSearchBaseRates", System.UriKind.Relative);
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem>)Execute<ValvaTo.Select.Api.Search.SelectionItem>(actionUri, "GET", false, null);
                return obj;
        }

        /// <summary>
        /// There are no comments for Action GetLoanSearchCurrencies in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem> GetLoanSearchCurrencies()
        {
            // Currency lookup, returning the same SelectionItem element type as the other loan
            // lookups.
            global::System.Uri actionUri = new System.Uri("GetLoanSearchCurrencies", System.UriKind.Relative);
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem>)Execute<ValvaTo.Select.Api.Search.SelectionItem>(actionUri, "GET", false, null);
                return obj;
        }

        /// <summary>
        /// There are no comments for Action GetLoanSearchIndustries in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem> GetLoanSearchIndustries()
        {
            // Industry lookup; the IDssEnumerable cast applies here too, so a returned object that
            // does not implement it throws at this line.
            global::System.Uri actionUri = new System.Uri("GetLoanSearchIndustries", System.UriKind.Relative);
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem>)Execute<ValvaTo.Select.Api.Search.SelectionItem>(actionUri, "GET", false, null);
                return obj;
        }

        /// <summary>
        /// There are no comments for Action GetLoanSearchDomiciles in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem> GetLoanSearchDomiciles()
        {
            // Domicile lookup, the last of the loan lookups that share SelectionItem.
            global::System.Uri actionUri = new System.Uri("GetLoanSearchDomiciles", System.UriKind.Relative);
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem>)Execute<ValvaTo.Select.Api.Search.SelectionItem>(actionUri, "GET", false, null);
                return obj;
        }

        /// <summary>
        /// There are no comments for Action GovCorpSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> GovCorpSearch(ValvaTo.Select.Api.Search.GovCorpSearchRequest searchRequest)
        {
            // Government and corporate criteria go under SearchRequest like the other searches.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest)};
                global::System.Uri actionUri = new System.Uri("GovCorpSearch", System.UriKind.Relative);
                // Returns ValidatedInstrument, the element type also used by InstrumentSearch,
                // MortgageSearch, UsMunicipalSearch and CmoAbsSearch, so callers can process
                // results of all five alike.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>)Execute<ValvaTo.Select.Api.Content.ValidatedInstrument>(actionUri, "POST", false, parameters);
                return obj;
        }
        
        /// <summary>
        /// There are no comments for Action GovCorpSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> GovCorpSearch(Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument> nextOrDeltaLink = null)
        {
            System.Uri actionUri = new System.Uri(nextOrDeltaLink.Url);
            // GovCorp continuation; the link type is ResourceLink of ValidatedInstrument, the same
            // generic type the InstrumentSearch replay takes.
            ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>)Execute<ValvaTo.Select.Api.Content.ValidatedInstrument>(actionUri, "POST", false, null);
            return obj;
        }

        /// <summary>
        /// There are no comments for Action EntitySearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedEntity> EntitySearch(ValvaTo.Select.Api.Search.EntitySearchRequest searchRequest)
        {
            // Entity criteria are wrapped the same way as the instrument searches.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest)};
                global::System.Uri actionUri = new System.Uri("EntitySearch", System.UriKind.Relative);
                // EntitySearch is the only action in this class whose elements are
                // ValidatedEntity.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedEntity> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedEntity>)Execute<ValvaTo.Select.Api.Content.ValidatedEntity>(actionUri, "POST", false, parameters);
                return obj;
        }
        
        /// <summary>
        /// There are no comments for Action EntitySearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedEntity> EntitySearch(Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedEntity> nextOrDeltaLink = null)
        {
            System.Uri actionUri = new System.Uri(nextOrDeltaLink.Url);
            // Entity continuation: the replayed page is read as ValidatedEntity, matching the
            // first call.
            ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedEntity> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedEntity>)Execute<ValvaTo.Select.Api.Content.ValidatedEntity>(actionUri, "POST", false, null);
            return obj;
        }

        /// <summary>
        /// There are no comments for Action FundSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.FundSearchResult> FundSearch(ValvaTo.Select.Api.Search.FundSearchRequest searchRequest)
        {
            // Fund criteria go under the shared SearchRequest key.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest)};
                global::System.Uri actionUri = new System.Uri("FundSearch", System.UriKind.Relative);
                // Returns FundSearchResult elements through the usual collection POST.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.FundSearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.FundSearchResult>)Execute<ValvaTo.Select.Api.Search.FundSearchResult>(actionUri, "POST", false, parameters);
                return obj;
        }
        
        /// <summary>
        /// There are no comments for Action FundSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.FundSearchResult> FundSearch(Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.FundSearchResult> nextOrDeltaLink = null)
        {
            System.Uri actionUri = new System.Uri(nextOrDeltaLink.Url);
            // Fund continuation, with the same non-null and absolute-URL requirements on the link.
            ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.FundSearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.FundSearchResult>)Execute<ValvaTo.Select.Api.Search.FundSearchResult>(actionUri, "POST", false, null);
            return obj;
        }

        /// <summary>
        /// There are no comments for Action CommoditySearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.CommoditySearchResult> CommoditySearch(ValvaTo.Select.Api.Search.CommoditySearchRequest searchRequest)
        {
            // Commodity criteria are wrapped as the single body member.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest)};
                global::System.Uri actionUri = new System.Uri("CommoditySearch", System.UriKind.Relative);
                // Results are read as CommoditySearchResult.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.CommoditySearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.CommoditySearchResult>)Execute<ValvaTo.Select.Api.Search.CommoditySearchResult>(actionUri, "POST", false, parameters);
                return obj;
        }
        
        /// <summary>
        /// There are no comments for Action CommoditySearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.CommoditySearchResult> CommoditySearch(Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.CommoditySearchResult> nextOrDeltaLink = null)
        {
            System.Uri actionUri = new System.Uri(nextOrDeltaLink.Url);
            // Commodity continuation: POST to the link address with a null parameter array.
            ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.CommoditySearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.CommoditySearchResult>)Execute<ValvaTo.Select.Api.Search.CommoditySearchResult>(actionUri, "POST", false, null);
            return obj;
        }

        /// <summary>
        /// There are no comments for Action MortgageSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> MortgageSearch(ValvaTo.Select.Api.Search.MortgageSearchRequest searchRequest)
        {
            // Mortgage criteria go under SearchRequest.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest)};
                global::System.Uri actionUri = new System.Uri("MortgageSearch", System.UriKind.Relative);
                // Mortgage results share ValidatedInstrument with the other instrument-returning
                // searches.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>)Execute<ValvaTo.Select.Api.Content.ValidatedInstrument>(actionUri, "POST", false, parameters);
                return obj;
        }
        
        /// <summary>
        /// There are no comments for Action MortgageSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> MortgageSearch(Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument> nextOrDeltaLink = null)
        {
            System.Uri actionUri = new System.Uri(nextOrDeltaLink.Url);
            // Mortgage continuation; it posts to the link's own URL rather than the MortgageSearch
            // action name.
            ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>)Execute<ValvaTo.Select.Api.Content.ValidatedInstrument>(actionUri, "POST", false, null);
            return obj;
        }

        /// <summary>
        /// There are no comments for Action UsMunicipalSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> UsMunicipalSearch(ValvaTo.Select.Api.Search.UsMunicipalSearchRequest searchRequest)
        {
            // US municipal criteria are wrapped the same way as the other searches.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest)};
                global::System.Uri actionUri = new System.Uri("UsMunicipalSearch", System.UriKind.Relative);
                // Returns ValidatedInstrument elements, like the mortgage and government-corporate
                // searches.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>)Execute<ValvaTo.Select.Api.Content.ValidatedInstrument>(actionUri, "POST", false, parameters);
                return obj;
        }
        
        /// <summary>
        /// There are no comments for Action UsMunicipalSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> UsMunicipalSearch(Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument> nextOrDeltaLink = null)
        {
            System.Uri actionUri = new System.Uri(nextOrDeltaLink.Url);
            // US municipal continuation through the link's absolute URL.
            ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>)Execute<ValvaTo.Select.Api.Content.ValidatedInstrument>(actionUri, "POST", false, null);
            return obj;
        }

        /// <summary>
        /// There are no comments for Action CmoAbsSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> CmoAbsSearch(ValvaTo.Select.Api.Search.CmoAbsSearchRequest searchRequest)
        {
            // CMO/ABS criteria go under the shared SearchRequest key.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest)};
                global::System.Uri actionUri = new System.Uri("CmoAbsSearch", System.UriKind.Relative);
                // CMO/ABS results are read as ValidatedInstrument.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>)Execute<ValvaTo.Select.Api.Content.ValidatedInstrument>(actionUri, "POST", false, parameters);
                return obj;
        }
        
        /// <summary>
        /// There are no comments for Action CmoAbsSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> CmoAbsSearch(Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument> nextOrDeltaLink = null)
        {
            System.Uri actionUri = new System.Uri(nextOrDeltaLink.Url);
            // CMO/ABS continuation; no request object is resent, only the link.
            ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>)Execute<ValvaTo.Select.Api.Content.ValidatedInstrument>(actionUri, "POST", false, null);
            return obj;
        }

        /// <summary>
        /// There are no comments for Action MifidSubclassSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.MifidSubclassSearchResult> MifidSubclassSearch(ValvaTo.Select.Api.Search.MifidSubclassSearchRequest searchRequest)
        {
            // MiFID subclass criteria are wrapped as the single body member.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest)};
                global::System.Uri actionUri = new System.Uri("MifidSubclassSearch", System.UriKind.Relative);
                // Returns MifidSubclassSearchResult elements through the collection POST.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.MifidSubclassSearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.MifidSubclassSearchResult>)Execute<ValvaTo.Select.Api.Search.MifidSubclassSearchResult>(actionUri, "POST", false, parameters);
                return obj;
        }
        
        /// <summary>
        /// There are no comments for Action MifidSubclassSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.MifidSubclassSearchResult> MifidSubclassSearch(Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.MifidSubclassSearchResult> nextOrDeltaLink = null)
        {
            System.Uri actionUri = new System.Uri(nextOrDeltaLink.Url);
            // MiFID subclass continuation, with the same link requirements as the other replays.
            ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.MifidSubclassSearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.MifidSubclassSearchResult>)Execute<ValvaTo.Select.Api.Search.MifidSubclassSearchResult>(actionUri, "POST", false, null);
            return obj;
        }

        /// <summary>
        /// There are no comments for Action OtcsSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.OtcsSearchResult> OtcsSearch(ValvaTo.Select.Api.Search.OtcsSearchRequest searchRequest)
        {
            // OTC criteria are the last to use the SearchRequest key.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest)};
                global::System.Uri actionUri = new System.Uri("OtcsSearch", System.UriKind.Relative);
                // Results are read as OtcsSearchResult.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.OtcsSearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.OtcsSearchResult>)Execute<ValvaTo.Select.Api.Search.OtcsSearchResult>(actionUri, "POST", false, parameters);
                return obj;
        }
        
        /// <summary>
        /// There are no comments for Action OtcsSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.OtcsSearchResult> OtcsSearch(Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.OtcsSearchResult> nextOrDeltaLink = null)
        {
            System.Uri actionUri = new System.Uri(nextOrDeltaLink.Url);
            // OTC continuation: POST to the link URL with a null parameter array.
            ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.OtcsSearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.OtcsSearchResult>)Execute<ValvaTo.Select.Api.Search.OtcsSearchResult>(actionUri, "POST", false, null);
            return obj;
        }

        /// <summary>
        /// There are no comments for Action HistoricalSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalSearchResult> HistoricalSearch(ValvaTo.Select.Api.Search.HistoricalSearchRequest request)
        {
            // From here on the body key is Request rather than SearchRequest; all five actions
            // from HistoricalSearch through ReferenceHistory use it, and none of them has a
            // link-replay overload.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("Request", request)};
                global::System.Uri actionUri = new System.Uri("HistoricalSearch", System.UriKind.Relative);
                // Returns HistoricalSearchResult elements as a collection.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalSearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalSearchResult>)Execute<ValvaTo.Select.Api.Search.HistoricalSearchResult>(actionUri, "POST", false, parameters);
                return obj;
        }
        
        /// <summary>
        /// There are no comments for Action HistoricalBulkSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Api.Search.HistoricalBulkSearchResult HistoricalBulkSearch(ValvaTo.Select.Api.Search.HistoricalBulkSearchRequest request)
        {
            // Bulk historical request, wrapped under the Request key like the other historical
            // actions.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("Request", request)};
                global::System.Uri actionUri = new System.Uri("HistoricalBulkSearch", System.UriKind.Relative);
                // This is the only call that passes true as the single-result flag, and the only
                // one whose cast target is plain IEnumerable rather than IDssEnumerable.
                System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Search.HistoricalBulkSearchResult> response = (System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Search.HistoricalBulkSearchResult>)Execute<ValvaTo.Select.Api.Search.HistoricalBulkSearchResult>(actionUri, "POST", true, parameters);
                // Unwraps the response to one HistoricalBulkSearchResult. A null response gives
                // null, an empty response gives null through FirstOrDefault, and if several
                // elements arrived only the first is kept.
                return response == null ? null : System.Linq.Enumerable.FirstOrDefault(response);
        }
        
        /// <summary>
        /// There are no comments for Action HistoricalCriteriaSearch in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalSearchResult> HistoricalCriteriaSearch(ValvaTo.Select.Api.Search.HistoricalCriteriaSearchRequest request)
        {
            // Criteria-based historical request, sent under the Request key.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("Request", request)};
                global::System.Uri actionUri = new System.Uri("HistoricalCriteriaSearch", System.UriKind.Relative);
                // Shares the HistoricalSearchResult element type with HistoricalSearch, so both
                // return the same element shape even though their request types differ.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalSearchResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalSearchResult>)Execute<ValvaTo.Select.Api.Search.HistoricalSearchResult>(actionUri, "POST", false, parameters);
                return obj;
        }
        
        /// <summary>
        /// There are no comments for Action HistoricalChainResolution in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalChainInstrument> HistoricalChainResolution(ValvaTo.Select.Api.Search.HistoricalChainResolutionRequest request)
        {
            // Chain-resolution request is wrapped as the single Request member.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("Request", request)};
                global::System.Uri actionUri = new System.Uri("HistoricalChainResolution", System.UriKind.Relative);
                // Results are read as HistoricalChainInstrument elements.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalChainInstrument> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalChainInstrument>)Execute<ValvaTo.Select.Api.Search.HistoricalChainInstrument>(actionUri, "POST", false, parameters);
                return obj;
        }
        
        /// <summary>
        /// There are no comments for Action ReferenceHistory in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.ReferenceHistoryResult> ReferenceHistory(ValvaTo.Select.Api.Search.ReferenceHistoryRequest request)
        {
            // Reference-history request, the last action that takes a body.
            Microsoft.OData.Client.OperationParameter[] parameters = new Microsoft.OData.Client.OperationParameter[] {
                    new Microsoft.OData.Client.BodyOperationParameter("Request", request)};
                global::System.Uri actionUri = new System.Uri("ReferenceHistory", System.UriKind.Relative);
                // Returns ReferenceHistoryResult elements through the collection POST.
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.ReferenceHistoryResult> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.ReferenceHistoryResult>)Execute<ValvaTo.Select.Api.Search.ReferenceHistoryResult>(actionUri, "POST", false, parameters);
                return obj;
        }

        /// <summary>
        /// There are no comments for Action GetHistoricalBondTypes in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalLookupEntry> GetHistoricalBondTypes()
        {
            // Historical lookups return HistoricalLookupEntry rather than the SelectionItem used
            // by the loan lookups. All four are GETs with a null parameter array.
            global::System.Uri actionUri = new System.Uri("GetHistoricalBondTypes", System.UriKind.Relative);
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalLookupEntry> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalLookupEntry>)Execute<ValvaTo.Select.Api.Search.HistoricalLookupEntry>(actionUri, "GET", false, null);
                return obj;
        }

        /// <summary>
        /// There are no comments for Action GetHistoricalCountries in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalLookupEntry> GetHistoricalCountries()
        {
            // Country lookup for the historical searches; it has the same shape as the bond-type
            // lookup.
            global::System.Uri actionUri = new System.Uri("GetHistoricalCountries", System.UriKind.Relative);
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalLookupEntry> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalLookupEntry>)Execute<ValvaTo.Select.Api.Search.HistoricalLookupEntry>(actionUri, "GET", false, null);
                return obj;
        }

        /// <summary>
        /// There are no comments for Action GetHistoricalCurrencies in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalLookupEntry> GetHistoricalCurrencies()
        {
            // Currency lookup; it is separate from GetLoanSearchCurrencies and returns
            // HistoricalLookupEntry instead of SelectionItem.
            global::System.Uri actionUri = new System.Uri("GetHistoricalCurrencies", System.UriKind.Relative);
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalLookupEntry> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalLookupEntry>)Execute<ValvaTo.Select.Api.Search.HistoricalLookupEntry>(actionUri, "GET", false, null);
                return obj;
        }

        /// <summary>
        /// There are no comments for Action GetHistoricalDomains in the schema.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalLookupEntry> GetHistoricalDomains()
        {
            // Domain lookup, the last historical lookup; it uses the same GET-and-cast path.
            global::System.Uri actionUri = new System.Uri("GetHistoricalDomains", System.UriKind.Relative);
                ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalLookupEntry> obj = (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalLookupEntry>)Execute<ValvaTo.Select.Api.Search.HistoricalLookupEntry>(actionUri, "GET", false, null);
                return obj;
        }
        #endregion
    }
}
