using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Core.HttpOData
{
    /// <summary>
    /// A query builder for HttpOData requests exposing a queryable interface
    /// </summary>
    public class HttpODataClientQuery<T> : IOrderedQueryable<T>
    {
        #region ctor
        /// <summary>
        /// Create a new query composer for the specific entity path
        /// </summary>
        public HttpODataClientQuery(HttpODataClient client)
        {
            // The root query wraps itself in a constant expression; each LINQ operator then builds
            // on this node through the provider.
            this.Provider = new HttpODataClientQueryProvider(client);
            // ConstantExpression.Type is the runtime type of this object, which is an
            // IQueryable<T>, so it passes the check in the other constructor.
            this.Expression = Expression.Constant(this);
        }

        /// <summary>
        /// Create a new query composer
        /// </summary>
        public HttpODataClientQuery(HttpODataClientQueryProvider provider, Expression expression)
        {
            if (provider == null)
            {
                throw new System.ArgumentNullException("provider");
            }
            if (expression == null)
            {
                throw new System.ArgumentNullException("expression");
            }
            // Reject expressions whose type is not IQueryable<T>; otherwise enumeration would ask
            // the provider for the wrong element type.
            if (!typeof(IQueryable<T>).IsAssignableFrom(expression.Type))
            {
                throw new System.ArgumentOutOfRangeException("expression");
            }
            this.Provider = provider;
            this.Expression = expression;
        }
        #endregion

        #region members
        /// <summary>
        /// Access to the underlying provider
        /// </summary>
        public IQueryProvider Provider { get; private set; }
        /// <summary>
        /// The provider expression
        /// </summary>
        public Expression Expression { get; private set; }
        /// <summary>
        /// The type of the entity query
        /// </summary>
        public System.Type ElementType
        {
            get { return typeof(T); }
        }
        
        /// <summary>
        /// Enumerator support
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            // Enumeration sends the whole expression to the provider's Execute, which makes the
            // request synchronously and blocks until the data arrives.
            return this.Provider.Execute<IDssEnumerable<T>>(this.Expression).GetEnumerator();
        }
        /// <summary>
        /// Untyped enumerator support
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            // The non-generic path asks for IEnumerable, whose element type comes from TypeHelper
            // rather than from T.
            return this.Provider.Execute<IEnumerable>(this.Expression).GetEnumerator();
        }
        #endregion
    }
}
