using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Code lookups for news topic types. Get takes a single code; GetAll lists every supported
    /// type.
    /// </summary>
    public interface INewsTopicTypeOperations
    {
        NewsTopicType Get(string code);

        /// <summary>
        /// Gets all supported news topic types.
        /// </summary>
        IDssEnumerable<NewsTopicType> GetAll();

        /// <summary>
        /// Gets all supported news topic types.
        /// </summary>
        IDssEnumerable<NewsTopicType> GetAll(ResourceLink<NewsTopicType> nextPageLink);
    }

    /// <summary>
    /// Asynchronous form of the topic type lookups, with optional cancellation and progress
    /// reporting.
    /// </summary>
    public interface INewsTopicTypeOperationsAsync
    {
        Task<NewsTopicType> GetAsync(string code, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// Gets all supported news topic types.
        /// </summary>
        Task<IDssEnumerable<NewsTopicType>> GetAllAsync(CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// Gets all supported news topic types.
        /// </summary>
        Task<IDssEnumerable<NewsTopicType>> GetAllAsync(ResourceLink<NewsTopicType> nextPageLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));
    }
}
