using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Code lookups for news language types. Get takes a single code; GetAll lists every supported
    /// type.
    /// </summary>
    public interface INewsLanguageTypeOperations
    {
        NewsLanguageType Get(string code);

        /// <summary>
        /// Gets all supported news language types.
        /// </summary>
        IDssEnumerable<NewsLanguageType> GetAll();

        /// <summary>
        /// Gets all supported news language types.
        /// </summary>
        IDssEnumerable<NewsLanguageType> GetAll(ResourceLink<NewsLanguageType> nextPageLink);
    }

    /// <summary>
    /// Asynchronous form of the language type lookups, with optional cancellation and progress
    /// reporting.
    /// </summary>
    public interface INewsLanguageTypeOperationsAsync
    {
        Task<NewsLanguageType> GetAsync(string code, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// Gets all supported news language types.
        /// </summary>
        Task<IDssEnumerable<NewsLanguageType>> GetAllAsync(CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// Gets all supported news language types.
        /// </summary>
        Task<IDssEnumerable<NewsLanguageType>> GetAllAsync(ResourceLink<NewsLanguageType> nextPageLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));
    }
}
