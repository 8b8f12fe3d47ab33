using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Code lookups for news commodity types. Get takes a single code; GetAll lists every supported
    /// type.
    /// </summary>
    public interface INewsCommodityTypeOperations
    {
        NewsCommodityType Get(string code);

        /// <summary>
        /// Gets all supported news commodity types.
        /// </summary>
        IDssEnumerable<NewsCommodityType> GetAll();

        /// <summary>
        /// Gets all supported news commodity types.
        /// </summary>
        IDssEnumerable<NewsCommodityType> GetAll(ResourceLink<NewsCommodityType> nextPageLink);
    }

    /// <summary>
    /// Asynchronous form of the commodity type lookups, with optional cancellation and progress
    /// reporting.
    /// </summary>
    public interface INewsCommodityTypeOperationsAsync
    {
        Task<NewsCommodityType> GetAsync(string code, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// Gets all supported news commodity types.
        /// </summary>
        Task<IDssEnumerable<NewsCommodityType>> GetAllAsync(CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// Gets all supported news commodity types.
        /// </summary>
        Task<IDssEnumerable<NewsCommodityType>> GetAllAsync(ResourceLink<NewsCommodityType> nextPageLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));
    }
}
