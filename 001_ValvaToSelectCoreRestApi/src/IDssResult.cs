namespace ValvaTo.Select.Core.RestApi
{
    /// <summary>
    /// Interface for object which are returned from an Odata DSS query
    /// (entity returned from query for a single entity, IList for a list)
    /// </summary>
    public interface IDssResult
    {
        /// <summary>
        /// Gets the next page link
        /// </summary>
        ResourceLink NextLink { get; }

        /// <summary>
        /// Gets the delta link
        /// </summary>
        ResourceLink DeltaLink { get; }

        /// <summary>
        /// Gets a value indicating whether this result has next page.
        /// </summary>
        bool HasNextPage { get; }

        /// <summary>
        /// Gets the total number of objects if <see cref="QueryBuilder.Count"/> was set the the query
        /// </summary>
        int? TotalCount { get; }
    }

    /// <summary>
    /// Interface for object which are returned from an Odata DSS query
    /// (entity returned from query for a single entity, IList for a list)
    /// </summary>
    public interface IDssResult<TEntity> : IDssResult
    {
        /// <summary>
        /// Gets the next page link
        /// </summary>
        new ResourceLink<TEntity> NextLink { get; }

        /// <summary>
        /// Gets the delta link
        /// </summary>
        new ResourceLink<TEntity> DeltaLink { get; }
    }
}
