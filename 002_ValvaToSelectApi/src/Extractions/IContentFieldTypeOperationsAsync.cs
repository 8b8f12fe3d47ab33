/*
 * Asynchronous lookups for ContentFieldType that match IContentFieldTypeOperations. Each member
 * returns a Task and takes a trailing optional CancellationToken plus an
 * IProgress<HttpAsyncStatus> that defaults to null.
 */
using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions
{
    public interface IContentFieldTypeOperationsAsync
    {
        /// <summary>
        /// The code string is the only lookup key this interface offers. To find entries by
        /// anything else, a caller has to go through GetAllAsync.
        /// </summary>
        System.Threading.Tasks.Task<ContentFieldType> GetAsync(string code, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ContentFieldType>> GetAllAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ContentFieldType>> GetAllAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ContentFieldType> nextPageLink, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
    }
}
