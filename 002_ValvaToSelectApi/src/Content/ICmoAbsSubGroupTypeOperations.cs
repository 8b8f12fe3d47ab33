/*
 * Declares lookup operations for CmoAbsSubGroupType reference data: fetching one item by code, or
 * an enumerable result either from the start or from a ResourceLink to a further page. The
 * blocking and task-based interfaces mirror each other one to one, and the async forms add an
 * optional cancellation token and progress reporter.
 */
namespace ValvaTo.Select.Api.Content
{
    using ValvaTo.Select.Api.Content.Equity;
    using ValvaTo.Select.Api.Content.FixedIncome.CmoAbs;
    using ValvaTo.Select.Api.Core;
    using System;
    using System.Threading.Tasks;
    using Microsoft.OData.Client;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;

    /// <summary>
    /// OData Actions and Functions for CmoAbsSubGroupType
    /// </summary>
    public  interface ICmoAbsSubGroupTypeOperations
    {
        CmoAbsSubGroupType Get(string code);
        IDssEnumerable<CmoAbsSubGroupType> GetAll();
        /// <summary>
        /// Takes a link to a further page of results instead of starting from the first one.
        /// </summary>
        IDssEnumerable<CmoAbsSubGroupType> GetAll(ResourceLink<CmoAbsSubGroupType> nextPageLink);
    }

    /// <summary>
    /// Asynchronous Client Operations for CmoAbsSubGroupType
    /// </summary>
    public  interface ICmoAbsSubGroupTypeOperationsAsync
    {
        Task<CmoAbsSubGroupType> GetAsync(string code, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<CmoAbsSubGroupType>> GetAllAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<IDssEnumerable<CmoAbsSubGroupType>> GetAllAsync(ResourceLink<CmoAbsSubGroupType> nextPageLink, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
