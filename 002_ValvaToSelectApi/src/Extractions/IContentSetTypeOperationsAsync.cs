/*
 * Task-returning lookups for ContentSetType that mirror IContentSetTypeOperations. Every member
 * accepts an optional CancellationToken and an optional IProgress<HttpAsyncStatus> after its own
 * arguments.
 */
using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions
{
    public interface IContentSetTypeOperationsAsync
    {
        System.Threading.Tasks.Task<ContentSetType> GetAsync(string code, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// A cancellation token can be passed positionally here because it is the first parameter;
        /// on the ResourceLink overload it must follow the link.
        /// </summary>
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ContentSetType>> GetAllAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ContentSetType>> GetAllAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ContentSetType> nextPageLink, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
    }
}
