using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Core.HttpOData
{
    /// <summary>
    /// A LINQ query provider for OData resources
    /// </summary>
    public class HttpODataClientQueryProvider : IQueryProvider
    {
        private readonly HttpODataClient _client;
        
        /// <summary>
        /// Create a new query provider
        /// </summary>
        public HttpODataClientQueryProvider(HttpODataClient client)
        {
            if (client == null)
            {
                throw new ArgumentNullException("client");
            }
            this._client = client;
        }

        /// <summary>
        /// Create a composable query for an untyped expression
        /// </summary>
        /// <param name="expression">the query expression containing the constructive parts (i.e. from/where/sortby etc)</param>
        /// <returns></returns>
        public IQueryable CreateQuery(Expression expression)
        {
            // The element type is taken from the expression's type, so a query over IQueryable<X>
            // creates HttpODataClientQuery<X>.
            Type elementType = TypeHelper.GetElementType(expression.Type);
            try
            {
                Type queryType = typeof(HttpODataClientQuery<>).MakeGenericType(elementType);
                return (IQueryable)Activator.CreateInstance(queryType, new object[] { this, expression });
            }
            catch (System.Reflection.TargetInvocationException tie)
            {
                // Reflection wraps constructor exceptions such as ArgumentOutOfRangeException;
                // rethrow the inner one so callers see the real error. This loses the original
                // stack trace.
                throw tie.InnerException;
            }
        }

        /// <summary>
        /// Create a composable query for a typed expression
        /// </summary>
        /// <param name="expression">the query expression containing the constructive parts (i.e. from/where/sortby etc)</param>
        /// <returns>the typed query based on the typed query expression provided </returns>
        public IQueryable<TResult> CreateQuery<TResult>(Expression expression)
        {
            return new HttpODataClientQuery<TResult>(this, expression);
        }

        /// <summary>
        /// Execute the query, untyped
        /// </summary>
        /// <param name="expression"></param>
        /// <returns>the query response</returns>
        public object Execute(Expression expression)
        {
            // Only the typed Execute is supported; untyped execution always throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// The reflected method lookup is cached lazily; PublicationOnly lets racing threads each
        /// compute it, but all of them publish the same MethodInfo.
        /// </summary>
        private static readonly Lazy<System.Reflection.MethodInfo> _clientGetAsyncMethod = new Lazy<System.Reflection.MethodInfo>(() => typeof(HttpODataClient).GetMethod("GetAllAsync", new[] { typeof(string), typeof(System.Threading.CancellationToken), typeof(IProgress<HttpAsyncStatus>) }), System.Threading.LazyThreadSafetyMode.PublicationOnly);
        /// <summary>
        /// Picks the first public InvokeSynchronously overload that returns a value; the void
        /// overload would give no result to hand back.
        /// </summary>
        private static readonly Lazy<System.Reflection.MethodInfo> _invokeSyncMethod = new Lazy<System.Reflection.MethodInfo>(() => typeof(Helper).GetMethods().First(m => m.Name == "InvokeSynchronously" && m.ReturnType != typeof(void)), System.Threading.LazyThreadSafetyMode.PublicationOnly);

        /// <summary>
        /// Execute the query, typed
        /// </summary>
        /// <typeparam name="TResult">the resource type queried on</typeparam>
        /// <param name="expression"></param>
        /// <returns>the query response</returns>
        /// <exception cref="System.Exception">If the server returns an error response that is contined within a separate field</exception>
        public TResult Execute<TResult>(Expression expression)
        {
            // TResult must be a collection type; a scalar result such as Count() has no element
            // type, resolves to null and throws.
            Type resultType = TypeHelper.GetElementType(typeof(TResult));
            if (resultType == null)
            {
                throw new NotSupportedException("Only collections are supported.  TResult must implement IEnumerable.");
            }

            // Only the root query is sent: LINQ operators applied to it are not translated into
            // query options, so they are refused rather than silently ignored.
            if (!(expression is ConstantExpression))
            {
                throw new NotSupportedException("Query operators are not supported.  Enumerate the query as created.");
            }

            // GetAllAsync is generic in the element type, so it is closed over resultType at
            // runtime. For example, TResult = IDssEnumerable<Foo> gives GetAllAsync<Foo>.
            var getAsync = _clientGetAsyncMethod.Value.MakeGenericMethod(resultType);

            // The arguments are empty query options, no cancellation and no progress reporter. The
            // returned Task is cast to Task<TResult>, so GetAllAsync<E> must return exactly that
            // type.
            var task = (System.Threading.Tasks.Task<TResult>)getAsync.Invoke(this._client, new object[] { "", System.Threading.CancellationToken.None, null });
            // The task has already started; the lambda only hands the same task to
            // InvokeSynchronously.
            Func<System.Threading.Tasks.Task<TResult>> method = () => task;

            var invokeSync = _invokeSyncMethod.Value.MakeGenericMethod(new[] { typeof(TResult) });
            try
            {
                return (TResult)invokeSync.Invoke(null, new object[] { method });
            }
            catch (System.Reflection.TargetInvocationException tie)
            {
                //try to replace inner service-based exceptions with meaningful details
                if (tie.InnerException != null)
                {
                    // ExceptionDispatchInfo rethrows the inner exception and keeps its original
                    // stack trace, so the service error replaces the reflection wrapper.
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(tie.InnerException).Throw();
                }
                // Only reached when there is no inner exception; the wrapper is rethrown
                // unchanged.
                throw;

            }
        }
    }
}
