using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api
{
    /// <summary>
    /// Base implementation of an <see cref="IOrderedQueryable{T}"/> that just wraps
    /// another queryable. Subclasses typically only need to override the GetEnumerator
    /// and dispatching methods.
    /// </summary>
    /// <typeparam name="TElement">The element type to query against.</typeparam>
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "No action required.")]
    public abstract class QueryAdapter<TElement> : IOrderedQueryable<TElement>
    {
        /// <summary>
        /// Kept separate from Adaptee so that further LINQ operators go through this adapter's
        /// provider and keep producing adapters, not bare adaptee queries.
        /// </summary>
        private readonly QueryProviderAdapter _provider;

        /// <summary>
        /// Provides an instance of a <see cref="QueryProviderAdapter"/>.
        /// </summary>
        /// <param name="adaptee">Adaptee to base the new <see cref="QueryProviderAdapter"/> on.</param>
        /// <returns>A new <see cref="QueryProviderAdapter"/>.</returns>        
        protected abstract QueryProviderAdapter CreateProvider(IQueryProvider adaptee);

        /// <summary>
        /// Instantiates a new query adapter. 
        /// </summary>
        /// <param name="provider">Is expected to be a provider with an <see cref="QueryProviderAdapter.Adaptee"/>.</param>
        /// <param name="expression">An expression that associated with a query, typically a method expression.</param>
        /// <exception cref="ArgumentNullException">Either <paramref name="provider"/> or <paramref name="expression"/> is a <c>null</c> reference.</exception>
        protected QueryAdapter(QueryProviderAdapter provider, Expression expression)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }
            if (expression == null)
            {
                throw new ArgumentNullException("expression");
            }
            _provider = provider;
            Expression = expression;
            // The wrapped query is rebuilt from the expression on the inner provider, so Adaptee
            // and Expression describe the same query.
            Adaptee = provider.Adaptee.CreateQuery<TElement>(expression);
        }

        /// <summary>
        /// Instantiates a new query adapter. 
        /// </summary>
        /// <param name="adaptee">The query adaptee to wrap. May not be <c>null</c>.</param>
        /// <exception cref="ArgumentNullException"><paramref name="adaptee"/> is a <c>null</c> reference.</exception>
        /// <exception cref="InvalidOperationException">The expression associated with <paramref name="adaptee"/> is <c>null</c>.</exception>
        protected QueryAdapter(IQueryable<TElement> adaptee)
        {
            if (adaptee == null)
            {
                throw new ArgumentNullException("adaptee");
            }
            Adaptee = adaptee;
            // This calls an abstract member from the base constructor, so the subclass override
            // runs before the subclass's own constructor body, and its fields are not yet set.
            _provider = CreateProvider(adaptee.Provider);
            Expression = adaptee.Expression;
            // Checked after Adaptee and the provider have been assigned; a null expression still
            // throws, but only after CreateProvider has run.
            if (Expression == null)
            {
                throw new InvalidOperationException("Expression cannot be null.");
            }
        }

        /// <summary>Gets the expression tree that is associated with the instance of <see cref="T:System.Linq.IQueryable"></see>.</summary>
        /// <returns>The System.Linq.Expressions.Expression that is associated with this instance of <see cref="T:System.Linq.IQueryable"></see>.</returns>
        public Expression Expression { get; private set; }

        /// <summary>
        /// Wraps (or unwraps iff the adaptee is an adapter) a query.
        /// </summary>
        protected IQueryable<TElement> Adaptee { get; private set; }

        /// <summary>Gets the type of the element(s) that are returned when the expression tree associated with this instance of <see cref="T:System.Linq.IQueryable"></see> is executed.</summary>
        /// <returns>A <see cref="T:System.Type"></see> that represents the type of the element(s) that are returned when the expression tree associated with this object is executed.</returns>
        public Type ElementType
        {
            get { return typeof(TElement); }
        }

        /// <summary>Gets the query provider that is associated with this data source.</summary>
        /// <returns>The <see cref="T:System.Linq.IQueryProvider"></see> that is associated with this data source.</returns>
        public IQueryProvider Provider
        {
            get { return _provider; }
        }

        /// <summary>
        /// Executes the query.
        /// </summary>
        /// <returns>Query result.</returns>
        /// <exception cref="InvalidOperationException">The <see cref="Adaptee"/> is not <see cref="DssClientQuery{TElement}"/>.</exception>
        public virtual IEnumerator<TElement> GetEnumerator()
        {
            // Enumeration goes through the provider's ExecuteQuery, so a subclass that overrides
            // it controls how every enumeration runs.
            return _provider.ExecuteQuery<TElement>(Expression);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Executes the query represented by this instance.
        /// </summary>
        public IEnumerable<TElement> Execute()
        {
            // The cast assumes the provider returns a sequence for this expression; any other
            // result throws InvalidCastException here.
            return (IEnumerable<TElement>)_provider.Execute(Expression);
        }
    }
}
