using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api
{
    /// <summary>
    /// Contains extension methods involving IQueryable<typeparamref name="TElement"/> instances.
    /// </summary>
    public static class QueryableExtensions
    {
        /// <summary>
        /// Sets the segments to include in the response of a query.
        /// </summary>
        /// <param name="this">Instance being extended.</param>
        /// <param name="path">The segments to be expanded.</param>
        /// <returns>A new <see cref="DssClientQuery{TElement}"/> instance.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="this"/> is a <c>null</c> reference.</exception>
        /// <exception cref="NotSupportedException">
        /// <paramref name="this"/> is not a <see cref="DssClientQuery{TElement}"/> instance.
        /// </exception>        
        public static IQueryable<TElement> Expand<TElement>(this IQueryable<TElement> @this, string path)
        {
            // Only a DssClientQuery can take a string expansion, so a plain IQueryable fails in
            // ToDssClientQuery before any path is applied.
            return @this.ToDssClientQuery().Expand(path);
        }
        
        /// <summary>
        /// Sets the segments to include in the response of a query.
        /// </summary>
        /// <typeparam name="TElement">Element type of the <paramref name="this"/> <see cref="IQueryable{TElement}"/>.</typeparam>
        /// <typeparam name="TTarget">Type of the segment to Expand.</typeparam>
        /// <param name="this">Instance being extended.</param>
        /// <param name="navigationPropertyAccessor">Used to determine the path to include in the query.</param>
        /// <returns>A new <see cref="DssClientQuery{TElement}"/> instance.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="this"/> is a <c>null</c> reference.</exception>
        /// <exception cref="NotSupportedException">
        /// <paramref name="this"/> is not a <see cref="DssClientQuery{TElement}"/> instance.
        /// </exception>        
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Exception documented.")]
        public static DssClientQuery<TElement> Expand<TElement, TTarget>(this IQueryable<TElement> @this, Expression<Func<TElement, TTarget>> navigationPropertyAccessor)
        {            
            // The accessor is passed through unchecked; a null accessor is left to
            // DssClientQuery.Expand, while a null or foreign source fails first.
            return @this.ToDssClientQuery().Expand(navigationPropertyAccessor);
        }
        
        /// <summary>
        /// Shared guard for both Expand overloads: it casts and never wraps, so callers that built
        /// their query through another provider get NotSupportedException instead of a silent
        /// no-op.
        /// </summary>
        private static DssClientQuery<TElement> ToDssClientQuery<TElement>(this IQueryable<TElement> @this)
        {            
            if (@this == null)
            {
                throw new ArgumentNullException("this");
            }
            var dssQ = @this as DssClientQuery<TElement>;
            if (dssQ == null)
            {
                throw new NotSupportedException("Extension method is only applicable to Data Service Queries (DssClientQuery).");
            }            
            return dssQ;
        }

        /// <summary>
        /// Returns the query results as enumerable type casted from queryable.
        /// </summary>
        /// <exception cref="ArgumentException">If the queryable is not DataServiceQuery type.</exception>
        public static IEnumerable<T> Execute<T>(this IQueryable<T> queryable)
        {
            // This checks DataServiceQuery, not DssClientQuery, so it accepts a different set of
            // queries from Expand; a null queryable also lands here and raises ArgumentException
            // rather than ArgumentNullException.
            var dataServiceQuery = queryable as DataServiceQuery<T>;
            if (dataServiceQuery == null)
            {
                throw new ArgumentException("queryable must be DataServiceQuery type");
            }

            return dataServiceQuery.Execute();
        }
    }
}
