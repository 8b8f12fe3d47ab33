namespace ValvaTo.Select.Api.EvaluationConnect
{
    using System;
    using System.Threading.Tasks;
    using System.Threading;

    /// <summary>
    /// Task-based counterpart of BondPriceRecipeOperations; each call forwards its cancellation
    /// token and progress reporter to the base helpers.
    /// </summary>
    internal class BondPriceRecipeOperationsAsync : ValvaTo.Select.Api.Core.OperationsBaseForHttpODataClient, IBondPriceRecipeOperationsAsync
    {
        #region Members

        private readonly EvaluationConnectContext _context;

        #endregion


        #region Constructors

        /// <summary>
        /// A null context is rejected here so later tasks cannot fail part way through a request.
        /// </summary>
        public BondPriceRecipeOperationsAsync(EvaluationConnectContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }
        #endregion

        #region Generated

        /// <summary>
        /// Gets the specified bond price recipe.
        /// </summary>
        /// <param name="bondPriceRecipeId">The bond price recipe Id.</param>
        /// <param name="cancellationToken">A cancellation token that can be used to cancel the http requests that the async operation causes to be sent to the server</param>
        /// <param name="progress">Progress reporting details are made available to clients who invoked the async operation</param>
        /// <returns>
        /// A Task that when finished, returns the matching bond price recipe
        /// </returns>
        public System.Threading.Tasks.Task<BondPriceRecipe> GetAsync(string bondPriceRecipeId, CancellationToken cancellationToken = default(CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null)
        {
            // No expand option is sent; the default token never cancels, and a null progress
            // reporter means no progress is reported.
            return GetAsync<BondPriceRecipe>(_context, bondPriceRecipeId, null, cancellationToken, progress);
        }

        /// <summary>
        /// Gets all bond price recipes.
        /// </summary>
        /// <param name="cancellationToken">A cancellation token that can be used to cancel the http requests that the async operation causes to be sent to the server</param>
        /// <param name="progress">Progress reporting details are made available to clients who invoked the async operation</param>
        /// <returns>
        /// A Task that when finished, returns a collection of bond price recipes
        /// </returns>
        public Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<BondPriceRecipe>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null)
        {
            // The cast to string chooses the query option overload; a bare null would be ambiguous
            // with the next page link overload.
            return GetAllAsync<BondPriceRecipe>(_context,  (string)null, cancellationToken, progress);
        }

        public Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<BondPriceRecipe>> GetAllAsync(ValvaTo.Select.Core.RestApi.ResourceLink<BondPriceRecipe> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null)
        {
            // Pass the link from a previous page to read the next one; the token and progress
            // reporter apply to this page's request only.
            return GetAllAsync<BondPriceRecipe>(_context, nextPageLink, cancellationToken, progress);
        }
        #endregion

    }
}
