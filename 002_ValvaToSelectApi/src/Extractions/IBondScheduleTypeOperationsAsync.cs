/*
 * Task-returning version of the BondScheduleType lookups. It mirrors IBondScheduleTypeOperations
 * member for member and adds an optional CancellationToken and IProgress<HttpAsyncStatus> to each
 * call.
 */
using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions
{
    public interface IBondScheduleTypeOperationsAsync
    {
        System.Threading.Tasks.Task<BondScheduleType> GetAsync(string code, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<BondScheduleType>> GetAllAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// Both GetAllAsync overloads default their trailing parameters. A call with only a
        /// ResourceLink therefore resolves here, while a call with no arguments resolves to the
        /// overload above.
        /// </summary>
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<BondScheduleType>> GetAllAsync(ValvaTo.Select.Core.RestApi.ResourceLink<BondScheduleType> nextPageLink, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
    }
}
