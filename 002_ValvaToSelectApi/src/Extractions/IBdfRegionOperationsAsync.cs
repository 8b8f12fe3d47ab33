/*
 * Asynchronous counterpart of IBdfRegionOperations. It has the same Get and two GetAll shapes,
 * each wrapped in a Task and extended with trailing cancellation and progress parameters.
 */
using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions
{
    public interface IBdfRegionOperationsAsync
    {
        /// <summary>
        /// Callers may omit the last two arguments: the token defaults to CancellationToken.None
        /// and progress to null, so no HttpAsyncStatus reporter is supplied.
        /// </summary>
        System.Threading.Tasks.Task<BdfRegion> GetAsync(string code, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<BdfRegion>> GetAllAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<BdfRegion>> GetAllAsync(ValvaTo.Select.Core.RestApi.ResourceLink<BdfRegion> nextPageLink, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
    }
}
