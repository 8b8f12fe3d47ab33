/*
 * Declares the asynchronous read calls for BdfAssetType: one lookup by string code and two listing
 * calls that return IDssEnumerable. Each call returns a Task and accepts an optional cancellation
 * token and progress reporter.
 */
using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions
{
    public interface IBdfAssetTypeOperationsAsync
    {
        System.Threading.Tasks.Task<BdfAssetType> GetAsync(string code, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<BdfAssetType>> GetAllAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// Differs from the overload above only by a leading ResourceLink&lt;BdfAssetType&gt;
        /// argument. If omitted, the token and progress default to none and null.
        /// </summary>
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<BdfAssetType>> GetAllAsync(ValvaTo.Select.Core.RestApi.ResourceLink<BdfAssetType> nextPageLink, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
    }
}
