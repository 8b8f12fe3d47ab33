namespace ValvaTo.Select.Api.Quota
{
    
    /// <summary>
    /// The QuotaContext interface provides a RESTful web API for requesting quota.
    /// </summary>
    public interface IQuotaContext : ValvaTo.Select.Api.IDssDataServiceContext
    {
        
        /// <summary>
        /// Get Quota information for the current user.
        /// </summary>
        /// <returns>List of quota defined for the current user.</returns>
        ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Quota.Quota> GetQuotaInformation();
        
        /// <summary>
        /// Get authorized list of RIC codes.
        /// </summary>
        /// <param name="categoryCode">Needed category code.</param>
        /// <returns>Enumeration of RIC codes who has appropriate category code.</returns>
        ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Quota.QuotaRecord> GetAuthorizedRicList(string categoryCode);
        
        /// <summary>
        /// Get Quota information for the current user.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The HTTP progress.</param>
        /// <returns>A [Task{T}](http://msdn.microsoft.com/en-us/library/dd449174) representing the async operation.</returns>
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Quota.Quota>> GetQuotaInformationAsync(System.Threading.CancellationToken cancellationToken = default, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default);
        
        /// <summary>
        /// Get authorized list of RIC codes.
        /// </summary>
        /// <param name="categoryCode">Needed category code.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The HTTP progress.</param>
        /// <returns>A [Task{T}](http://msdn.microsoft.com/en-us/library/dd449174) representing the async operation.</returns>
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Quota.QuotaRecord>> GetAuthorizedRicListAsync(string categoryCode, System.Threading.CancellationToken cancellationToken = default, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default);
    }
}
