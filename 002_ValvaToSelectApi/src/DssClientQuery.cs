using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api
{
    /// <summary>
    /// DataServiceQuery extension class to implement IDssResult
    /// </summary>
    /// <typeparam name="TElement"></typeparam>
    public class DssClientQuery<TElement> : QueryAdapter<TElement>, IDssQueryable<TElement>, IDssResult<TElement>
    {
        private readonly IDssDataServiceContext _context;

        /// <exception cref="ArgumentNullException"><paramref name="context"/> is <c>null</c> </exception>
        public DssClientQuery(IDssDataServiceContext context, DssClientQueryProvider provider, Expression expression)
            : base(provider, expression)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            _context = context;
        }

        /// <exception cref="ArgumentNullException"><paramref name="context"/> is <c>null</c> </exception>
        public DssClientQuery(IDssDataServiceContext context, IQueryable<TElement> underlyingQuery)
            : base(underlyingQuery)
        {
            ((DssClientQueryProvider)Provider).Context = context;

            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            _context = context;
        }

        /// <summary>
        /// The address that this query is sent to.
        /// </summary>
        public Uri RequestUri
        {
            get { return ((DataServiceQuery<TElement>)Adaptee).RequestUri; }
        }

        /// <summary>
        /// Every provider made for this query carries the same context, so queries built from it
        /// keep the re-authenticating execution path.
        /// </summary>
        protected override QueryProviderAdapter CreateProvider(IQueryProvider underlyingProvider)
        {
            return new DssClientQueryProvider(underlyingProvider) {Context = _context};
        }

        public DssClientQuery<TElement> Expand(string path)
        {
            return
                CallOnDataServiceQuery(dsq => dsq.Expand(path));
        }

        public DssClientQuery<TElement> Expand<TTarget>(Expression<Func<TElement, TTarget>> navigationPropertyAccessor)
        {
            return
                CallOnDataServiceQuery(dsq => dsq.Expand(navigationPropertyAccessor));
        }

        /// <summary>
        /// Query options such as Expand exist only on DataServiceQuery, so the adaptee is
        /// unwrapped, changed and rewrapped through the provider.
        /// </summary>
        protected DssClientQuery<TElement> CallOnDataServiceQuery(Func<DataServiceQuery<TElement>, DataServiceQuery<TElement>> method, bool ignoreIfNotDataServiceQuery = false)
        {
            var query = Adaptee as DataServiceQuery<TElement>;

            if (query == null)
            {
                // By default a non-DataServiceQuery adaptee throws; with the flag set, this query
                // is returned unchanged and the option is silently not applied.
                if (!ignoreIfNotDataServiceQuery)
                {
                    throw new InvalidOperationException("This operation can only be performed on a DssClientQuery/DataServiceQuery.");
                }

                return this;
            }
            var result = method(query);
            // The cast holds because this provider's CreateQuery always returns a DssClientQuery.
            return (DssClientQuery<TElement>)Provider.CreateQuery<TElement>(result.Expression);
        }

        #region IDssResult implementation

        /// <summary>
        /// Gets the <see cref="NextLink"/> for this page.
        /// </summary>
        ResourceLink IDssResult.NextLink => NextLink;

        /// <summary>
        /// Gets the <see cref="DeltaLink"/> for this page.
        /// </summary>
        ResourceLink IDssResult.DeltaLink => DeltaLink;

        /// <summary>
        /// Gets the <see cref="NextLink"/> for this page.
        /// </summary>
        public ResourceLink<TElement> NextLink { get; private set; }

        /// <summary>
        /// Gets the <see cref="DeltaLink"/> for this page.
        /// </summary>
        public ResourceLink<TElement> DeltaLink { get; private set; }

        /// <summary>
        /// Gets whether there is a further page of results.
        /// </summary>
        public bool HasNextPage { get; private set; }

        /// <summary>
        /// Gets the total number of elements in the result set on the backend service side. If null, the value was
        /// not set.
        /// </summary>
        public int? TotalCount { get; private set; }
        #endregion
    }

    /// <summary>
    /// Wraps the underlying query provider so that enumeration and scalar execution go through the
    /// re-authenticating error handler.
    /// </summary>
    public class DssClientQueryProvider : QueryProviderAdapter
    {
        /// <summary>
        /// Set after construction by the query that owns the provider; it stays null until then.
        /// </summary>
        internal IDssDataServiceContext Context { get; set; }

        /// <exception cref="ArgumentNullException"><paramref name="adaptee"/> is <c>null</c> </exception>
        internal DssClientQueryProvider(IQueryProvider adaptee)
            : base(adaptee)
        { }

        /// <exception cref="ArgumentNullException"><paramref name="expression"/> is <c>null</c> </exception>
        public override IQueryable<TElement> CreateQuery<TElement>(Expression expression)
        {
            if (expression == null)
            {
                throw new ArgumentNullException("expression");
            }
            return new DssClientQuery<TElement>(Context, this, expression);
        }

        protected override Type GetQueryType(Type elementType)
        {
            return typeof(DssClientQuery<>).MakeGenericType(elementType);
        }

        /// <exception cref="ArgumentNullException"><paramref name="expression"/> is <c>null</c> </exception>
        public override IEnumerator<TElement> ExecuteQuery<TElement>(Expression expression)
        {
            if (expression == null)
            {
                throw new ArgumentNullException("expression");
            }

            // The query is built outside the handler; only GetEnumerator, which sends the request,
            // is wrapped and so is retried after re-authentication.
            var query = Adaptee.CreateQuery<TElement>(expression);
            return ErrorHelper.HandleDataServiceExceptionWithReAuthenticate(Context, null, null, () => query.GetEnumerator());
        }

        /// <exception cref="ArgumentNullException"><paramref name="expression"/> is <c>null</c> </exception>
        public override TResult Execute<TResult>(Expression expression)
        {
            if (expression == null)
            {
                throw new ArgumentNullException("expression");
            }
            // Scalar results such as counts or First go through the same re-authentication
            // handling as enumeration.
            return ErrorHelper.HandleDataServiceExceptionWithReAuthenticate(Context, null, null, () => base.Execute<TResult>(expression));
        }
    }
}
