using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Code lookups for news attribution types. Get takes a single code; GetAll lists every
    /// supported type.
    /// </summary>
    public interface INewsAttributionTypeOperations
    {
        NewsAttributionType Get(string code);

        /// <summary>
        /// Gets all supported news attribution types.
        /// </summary>
        IDssEnumerable<NewsAttributionType> GetAll();

        /// <summary>
        /// Gets all supported news attribution types.
        /// </summary>
        IDssEnumerable<NewsAttributionType> GetAll(ResourceLink<NewsAttributionType> nextPageLink);
    }

    /// <summary>
    /// Asynchronous form of the attribution type lookups, with optional cancellation and progress
    /// reporting.
    /// </summary>
    public interface INewsAttributionTypeOperationsAsync
    {
        Task<NewsAttributionType> GetAsync(string code, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// Gets all supported news attribution types.
        /// </summary>
        Task<IDssEnumerable<NewsAttributionType>> GetAllAsync(CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// Gets all supported news attribution types.
        /// </summary>
        Task<IDssEnumerable<NewsAttributionType>> GetAllAsync(ResourceLink<NewsAttributionType> nextPageLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));
    }
}
