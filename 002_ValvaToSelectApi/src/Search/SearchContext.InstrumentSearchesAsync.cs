#pragma warning disable 1591

namespace ValvaTo.Select.Api.Search
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using ValvaTo.Select.Api.Core;
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Core.RestApi;

    /// <summary>
    /// There are no comments for SearchContext in the schema.
    /// </summary>
    public sealed partial class SearchContext : DssDataServiceContext, ISearchContext
    {
        /// <summary>
        /// Posts an instrument search request.
        /// </summary>
        public async Task<IDssEnumerable<ValidatedInstrument>> InstrumentSearchAsync(AllInstrumentSearchRequest searchRequest, CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            var parameters = new Microsoft.OData.Client.OperationParameter[]
            {
                new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest), 
            };
            Uri addressUri = new Uri("InstrumentSearch", UriKind.Relative);
            return (IDssEnumerable<ValidatedInstrument>)await this.ExecuteAsync<ValidatedInstrument>(addressUri, "POST", false, parameters, null, cancellationToken, progress).ConfigureAwait(false);
        }

        /// <summary>
        /// Fetches the next page of instrument search results.
        /// </summary>
        public async Task<IDssEnumerable<ValidatedInstrument>> InstrumentSearchNextAsync(ResourceLink<ValidatedInstrument> nextOrDeltaLink, CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            Uri addressUri = new Uri(nextOrDeltaLink.Url);

            return (IDssEnumerable<ValidatedInstrument>)await this.ExecuteAsync<ValidatedInstrument>(addressUri, "POST", false, null, null, cancellationToken, progress).ConfigureAwait(false);
        }

        /// <summary>
        /// Posts an equity search request.
        /// </summary>
        public async Task<IDssEnumerable<EquitySearchResult>> EquitySearchAsync(EquitySearchRequest searchRequest, CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            var parameters = new Microsoft.OData.Client.OperationParameter[]
            {
                new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest), 
            };
            Uri addressUri = new Uri("EquitySearch", UriKind.Relative);
            return (IDssEnumerable<EquitySearchResult>)await this.ExecuteAsync<EquitySearchResult>(addressUri, "POST", false, parameters, null, cancellationToken, progress).ConfigureAwait(false);
        }

        /// <summary>
        /// Fetches the next page of equity search results.
        /// </summary>
        public async Task<IDssEnumerable<EquitySearchResult>> EquitySearchNextAsync(ResourceLink<EquitySearchResult> nextOrDeltaLink, CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            Uri addressUri = new Uri(nextOrDeltaLink.Url);

            return (IDssEnumerable<EquitySearchResult>)await this.ExecuteAsync<EquitySearchResult>(addressUri, "POST", false, null, null, cancellationToken, progress).ConfigureAwait(false);
        }

        /// <summary>
        /// Posts a futures and options search request.
        /// </summary>
        public async Task<IDssEnumerable<FuturesAndOptionsSearchResult>> FuturesAndOptionsSearchAsync(FuturesAndOptionsSearchRequest searchRequest, CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            var parameters = new Microsoft.OData.Client.OperationParameter[]
            {
                new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest), 
            };
            Uri addressUri = new Uri("FuturesAndOptionsSearch", UriKind.Relative);
            return (IDssEnumerable<FuturesAndOptionsSearchResult>)await this.ExecuteAsync<FuturesAndOptionsSearchResult>(addressUri, "POST", false, parameters, null, cancellationToken, progress).ConfigureAwait(false);
        }

        /// <summary>
        /// Fetches the next page of futures and options search results.
        /// </summary>
        public async Task<IDssEnumerable<FuturesAndOptionsSearchResult>> FuturesAndOptionsSearchNextAsync(ResourceLink<FuturesAndOptionsSearchResult> nextOrDeltaLink, CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            Uri addressUri = new Uri(nextOrDeltaLink.Url);

            return (IDssEnumerable<FuturesAndOptionsSearchResult>)await this.ExecuteAsync<FuturesAndOptionsSearchResult>(addressUri, "POST", false, null, null, cancellationToken, progress).ConfigureAwait(false);
        }

        /// <summary>
        /// Posts a benchmark search request.
        /// </summary>
        public async Task<IDssEnumerable<BenchmarkSearchResult>> BenchmarkSearchAsync(BenchmarkSearchRequest searchRequest, CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            var parameters = new Microsoft.OData.Client.OperationParameter[]
            {
                new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest), 
            };
            Uri addressUri = new Uri("BenchmarkSearch", UriKind.Relative);
            return (IDssEnumerable<BenchmarkSearchResult>)await this.ExecuteAsync<BenchmarkSearchResult>(addressUri, "POST", false, parameters, null, cancellationToken, progress).ConfigureAwait(false);
        }

        /// <summary>
        /// Fetches the next page of benchmark search results.
        /// </summary>
        public async Task<IDssEnumerable<BenchmarkSearchResult>> BenchmarkSearchNextAsync(ResourceLink<BenchmarkSearchResult> nextOrDeltaLink, CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            Uri addressUri = new Uri(nextOrDeltaLink.Url);

            return (IDssEnumerable<BenchmarkSearchResult>)await this.ExecuteAsync<BenchmarkSearchResult>(addressUri, "POST", false, null, null, cancellationToken, progress).ConfigureAwait(false);
        }

        /// <summary>
        /// Posts a loan search request.
        /// </summary>
        public async Task<IDssEnumerable<LoanSearchResult>> LoanSearchAsync(LoanSearchRequest searchRequest, CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            var parameters = new Microsoft.OData.Client.OperationParameter[]
            {
                new Microsoft.OData.Client.BodyOperationParameter("SearchRequest", searchRequest), 
            };
            Uri addressUri = new Uri("LoanSearch", UriKind.Relative);
            return (IDssEnumerable<LoanSearchResult>)await this.ExecuteAsync<LoanSearchResult>(addressUri, "POST", false, parameters, null, cancellationToken, progress).ConfigureAwait(false);
        }

        /// <summary>
        /// Represents the cached EDM model used to initialize an EdmModel instance.
        /// </summary>
        private abstract partial class GeneratedEdmModel
        {
            /// <summary>
            /// Parsed model instance
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static Microsoft.OData.Edm.IEdmModel ParsedModel = LoadModelFromString();

            /// <summary>
            /// Gets the cached EDM model instance. 
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            public static Microsoft.OData.Edm.IEdmModel GetInstance()
            {
                return ParsedModel;
            }

            /// <summary>
            /// Loads the CSDL model from the string
            /// </summary>
            /// <returns>Returns the instance of the model</returns>
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static Microsoft.OData.Edm.IEdmModel LoadModelFromString()
            {
                global::System.Xml.XmlReader reader = CreateXmlReader(Edmx);
                try
                {
                    return Microsoft.OData.Edm.Csdl.CsdlReader.Parse(reader); 
                }
                finally
                {
                    reader.Dispose(); 
                }
            }

            /// <summary>
            /// Creates a new XmlReader for the specified CSDL.
            /// </summary>
            /// <param name="edmxToParse">The CSDL to read.</param>
            /// <returns>The XmlReader instance</returns>
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static System.Xml.XmlReader CreateXmlReader(string edmxToParse)
            {
                return System.Xml.XmlReader.Create(new System.IO.StringReader(edmxToParse));
            }
        }
    }
}
#pragma warning restore 1591
