namespace ValvaTo.Select.Api.EvaluationConnect
{
    using System;

    /// <summary>
    /// Synchronous read-only access to bond price recipes over the EvaluationConnect context.
    /// </summary>
    internal class BondPriceRecipeOperations : ValvaTo.Select.Api.Core.OperationsBaseForHttpODataClient, IBondPriceRecipeOperations
    {
        #region Members

        private readonly EvaluationConnectContext _context;

        #endregion


        #region Constructors

        /// <summary>
        /// A null context is rejected here so later calls cannot fail part way through a request.
        /// </summary>
        public BondPriceRecipeOperations(EvaluationConnectContext context)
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
        /// <returns>
        /// A matching bond price recipe
        /// </returns>
        public BondPriceRecipe Get(string bondPriceRecipeId)
        {
            // The key is a string; it goes to the base helper with no expand option.
            return Get<BondPriceRecipe>(_context, bondPriceRecipeId, null);
        }

        /// <summary>
        /// Gets all bond price recipes.
        /// </summary>
        /// <returns>
        /// A collection of bond price recipes
        /// </returns>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<BondPriceRecipe> GetAll()
        {
            // The cast to string chooses the query option overload; a bare null would be ambiguous
            // with the next page link overload.
            return GetAll<BondPriceRecipe>(_context,  (string)null);
        }

        /// <summary>
        /// Pass the link from a previous page to read the next one.
        /// </summary>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<BondPriceRecipe> GetAll(ValvaTo.Select.Core.RestApi.ResourceLink<BondPriceRecipe> nextPageLink)
        {
            return GetAll<BondPriceRecipe>(_context, nextPageLink);
        }
        #endregion

    }
}
