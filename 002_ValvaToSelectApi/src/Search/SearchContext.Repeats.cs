// Members moved out of SearchContext.cs: repeats kept out of the build. The built copies are
// the request overloads and LoanSearchAsync in SearchContext.InstrumentSearchesAsync.cs.
namespace ValvaTo.Select.Api.Search
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Api.Core;
    using Microsoft.OData.Client;
    using System;
    using System.Threading.Tasks;
    
    
    public sealed partial class SearchContext : global::ValvaTo.Select.Core.RestApi.DssDataServiceContext, ISearchContext
    {
        /// <summary>
        /// Posts the instrument search request as form content and returns the validated
        /// instruments. The four methods below follow the same steps, each with its own function
        /// name and result type: build the content, queue the call as a task, then cast and return
        /// its result. The cancellation token defaults to none and the progress reporter to null.
        /// </summary>
        public async Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.ValidatedInstrument>> InstrumentSearchAsync(AllInstrumentSearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The request becomes form content here, on the calling thread, before any task is
            // queued. Because the method is async, an exception thrown here faults the returned
            // task instead of escaping from the call itself.
            var content = searchRequest.AsFormContent();
            
            // Task.Factory.StartNew queues the synchronous Execute call on the current task
            // scheduler. The await then hands back its result, or rethrows its exception, once
            // that call has finished.
            return await Task<IDssEnumerable<global::ValvaTo.Select.Api.Content.ValidatedInstrument>>.Factory.StartNew(() => 
            {
                global::System.Uri requestUri = new System.Uri("InstrumentSearch", System.UriKind.Relative);
                // The cast to IDssEnumerable is an explicit reference conversion. If the object
                // that Execute returns does not implement that interface, an InvalidCastException
                // is thrown inside the task and surfaces at the await above.
                global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.ValidatedInstrument> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.ValidatedInstrument>)(this.Execute<global::ValvaTo.Select.Api.Content.ValidatedInstrument>(requestUri, "POST", true, null, body: content)));
                return result;
            });
        }
        
        /// <summary>
        /// Same steps as InstrumentSearchAsync, for an equity search. The request is posted as form
        /// content to the "EquitySearch" function, and the result items are EquitySearchResult.
        /// </summary>
        public async Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.EquitySearchResult>> EquitySearchAsync(EquitySearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            var content = searchRequest.AsFormContent();
            
            return await Task<IDssEnumerable<global::ValvaTo.Select.Api.Search.EquitySearchResult>>.Factory.StartNew(() => 
            {
                global::System.Uri requestUri = new System.Uri("EquitySearch", System.UriKind.Relative);
                // The same explicit cast applies, so a result object lacking IDssEnumerable of
                // EquitySearchResult fails at the await.
                global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.EquitySearchResult> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.EquitySearchResult>)(this.Execute<global::ValvaTo.Select.Api.Search.EquitySearchResult>(requestUri, "POST", true, null, body: content)));
                return result;
            });
        }
        
        /// <summary>
        /// Same steps as InstrumentSearchAsync, posting the futures and options request as form
        /// content to "FuturesAndOptionsSearch". The result items are
        /// FuturesAndOptionsSearchResult.
        /// </summary>
        public async Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult>> FuturesAndOptionsSearchAsync(FuturesAndOptionsSearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            var content = searchRequest.AsFormContent();
            
            return await Task<IDssEnumerable<global::ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult>>.Factory.StartNew(() => 
            {
                global::System.Uri requestUri = new System.Uri("FuturesAndOptionsSearch", System.UriKind.Relative);
                global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult>)(this.Execute<global::ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult>(requestUri, "POST", true, null, body: content)));
                return result;
            });
        }
        
        /// <summary>
        /// Same steps as InstrumentSearchAsync, posting the benchmark request as form content to
        /// "BenchmarkSearch". The result items are BenchmarkSearchResult.
        /// </summary>
        public async Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.BenchmarkSearchResult>> BenchmarkSearchAsync(BenchmarkSearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            var content = searchRequest.AsFormContent();
            
            return await Task<IDssEnumerable<global::ValvaTo.Select.Api.Search.BenchmarkSearchResult>>.Factory.StartNew(() => 
            {
                global::System.Uri requestUri = new System.Uri("BenchmarkSearch", System.UriKind.Relative);
                global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.BenchmarkSearchResult> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.BenchmarkSearchResult>)(this.Execute<global::ValvaTo.Select.Api.Search.BenchmarkSearchResult>(requestUri, "POST", true, null, body: content)));
                return result;
            });
        }
        
        /// <summary>
        /// Same steps as InstrumentSearchAsync, posting the loan request as form content to
        /// "LoanSearch". The result items are LoanSearchResult.
        /// </summary>
        public async Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.LoanSearchResult>> LoanSearchAsync(LoanSearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // As in the other methods, the form content is built before the task starts. A failure
            // here therefore comes back through the returned task, not from the call.
            var content = searchRequest.AsFormContent();
            
            return await Task<IDssEnumerable<global::ValvaTo.Select.Api.Search.LoanSearchResult>>.Factory.StartNew(() => 
            {
                global::System.Uri requestUri = new System.Uri("LoanSearch", System.UriKind.Relative);
                global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.LoanSearchResult> result = ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.LoanSearchResult>)(this.Execute<global::ValvaTo.Select.Api.Search.LoanSearchResult>(requestUri, "POST", true, null, body: content)));
                return result;
            });
        }
        
    }
}
