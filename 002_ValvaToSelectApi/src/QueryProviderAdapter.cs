using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api
{
    /// <summary>
    /// Base implementation of a query provider that wraps another <see cref="IQueryProvider"/>.
    /// Subclasses only need to override methods - CreateQuery and CreateQueryAdapter, for example.
    /// </summary>
    public abstract class QueryProviderAdapter : IQueryProvider
    {
        /// <summary>
        /// Given an element type, determines a queryable type.
        /// </summary>
        /// <param name="elementType">The output type will be an IQueryable over this type.</param>
        /// <returns>An IQueryable type to instantiate.</returns>
        protected abstract Type GetQueryType(Type elementType);    
        
        /// <summary>
        /// Applies a <see cref="Expression"/> to the <see cref="Adaptee"/>'s. This only checks
        /// assumptions, forwards (i.e. delegates) calls to the <see cref="Adaptee"/>,
        /// and wraps results (where necessary) so further queries after this call are supported.
        /// </summary>
        /// <typeparam name="TElement">Element type of the Expression resolving to an IQueryable{TElement}.</typeparam>       
        /// <param name="expression">Expression representing this query (i.e. IQueryable method and parameters).</param>
        /// <returns>A new IQueryable.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="expression"/> is a <c>null</c> reference.</exception>
        public abstract IQueryable<TElement> CreateQuery<TElement>(Expression expression);
        
        /// <summary>
        /// Instantiates an instance of this class.
        /// </summary>
        /// <param name="adaptee">Instance being adapted (i.e. wrapped).</param>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected QueryProviderAdapter(IQueryProvider adaptee)
        {
            Adaptee = adaptee;
        }

        /// <summary>
        /// Query provider to wrap.
        /// </summary>
        protected internal IQueryProvider Adaptee { get; private set; }

        /// <summary>
        /// Applies a <see cref="Expression"/> to the <see cref="Adaptee"/>'s. This only checks
        /// assumptions, forwards (i.e. delegates) calls to the <see cref="Adaptee"/>,
        /// and wraps results (where necessary) so further queries after this call are supported.
        /// </summary>        
        /// <param name="expression">Expression representing this query (i.e. IQueryable method and parameters).</param>
        /// <returns>A new IQueryable.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="expression"/> is a <c>null</c> reference.</exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Exception documented.")]        
        public IQueryable CreateQuery(Expression expression)
        {
            if (expression == null)
            {
                throw new ArgumentNullException("expression");
            }        

            // The element type comes from the expression's result type; an expression that does
            // not yield a sequence is rejected before any constructor lookup.
            var elementType = TypeHelper.GetSequenceType(expression.Type);
            if (elementType == null)
            {
                throw new InvalidOperationException("CreateQuery can only be called for expressions that return IEnumerable.");
            }

            // The query type named by GetQueryType must have a public constructor taking (this
            // provider's exact runtime type, Expression). Otherwise GetConstructor returns null
            // and Invoke throws NullReferenceException.
            var queryType = GetQueryType(elementType);                        
            var parameters = new object[] { this, expression };
            var parameterTypes = new[] {GetType(), typeof(Expression)};
            var constructor = queryType.GetConstructor(BindingFlags.Public | BindingFlags.Instance, null, parameterTypes, null);
            return (IQueryable) constructor.Invoke(parameters);
        }

        /// <summary>
        /// Applies a <see cref="Expression"/> to the <see cref="Adaptee"/> and wraps the result.
        /// </summary>
        /// <typeparam name="TElement">Result element type.</typeparam>        
        /// <param name="expression">Expression potentially resolving to type <see cref="IEnumerable{TElement}"/>.</param>
        /// <returns>An <see cref="IEnumerable{TElement}"/> of type <typeparamref name="TElement"/>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="expression"/> is a <c>null</c> reference.</exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public virtual IEnumerator<TElement> ExecuteQuery<TElement>(Expression expression)
        {
            if (expression == null)
            {
                throw new ArgumentNullException("expression");
            }
            // Each call builds a new inner query from the expression, so every enumeration runs
            // the request again instead of reusing earlier results.
            var result = Adaptee.CreateQuery<TElement>(expression);
            return result.GetEnumerator();
        }

        /// <summary>
        /// Executes the given expression against the target provider, typically modifies the expression first
        /// before forwarding the request to the underlying provider. <c>Execute</c> represents calls to methods
        /// that do not return <see cref="System.Linq.IQueryable"/> objects, such as <c>Max</c>, <c>Count</c>.
        /// </summary>
        /// <typeparam name="TResult">The generic type parameter of the element type of the expression.</typeparam>        
        /// <param name="expression">The query represented by the expression. May not be <c>null</c>.</param>
        /// <returns>The original query result.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="expression"/> is a <c>null</c> reference.</exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Exception documented")]
        public virtual TResult Execute<TResult>(Expression expression)
        {
            if (expression == null)
            {
                throw new ArgumentNullException("expression");
            }
            return Adaptee.Execute<TResult>(expression);
        }

        /// <summary>
        /// Executes the given expression against the target provider, typically modifies the expression first
        /// before forwarding the request to the underlying provider. <c>Execute</c> represents calls to methods
        /// that do not return <see cref="System.Linq.IQueryable"/> objects, such as <c>Max</c>, <c>Count</c>.
        /// </summary>        
        /// <param name="expression">The query represented by the expression. May not be <c>null</c>.</param>
        /// <returns>The original query result.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="expression"/> is a <c>null</c> reference.</exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Exception documented.")]
        public object Execute(Expression expression)
        {
            if (expression == null)
            {
                throw new ArgumentNullException("expression");
            }
            // Forwards to the static helper with the adaptee, so the element type is worked out
            // from the expression itself rather than passed in.
            return Execute(Adaptee, expression);
        }
        
        /// <summary>
        /// Executes an expression tree using the given provider, deducing the element type from the expression and
        /// calling the appropriate Execute method on the query provider interface.
        /// </summary>
        /// <param name="provider">An instance of <see cref="IQueryProvider"/>. May not be <c>null</c>, not checked.</param>
        /// <param name="expression">An instance of <see cref="Expression"/>. May not be <c>null</c>, not checked.</param>
        /// <returns>The result of application the specified expression tree to the specified provider instance.</returns>
        protected static object Execute(IQueryProvider provider, Expression expression)
        {

            var elementType = TypeHelper.GetElementType(expression.Type);
            return Execute(elementType, provider, expression);            
        }

        /// <summary>
        /// Executes an expression tree using the given provider on a known element type and interface.
        /// </summary>
        /// <param name="elementType">The element type of the expression.</param>
        /// <param name="provider">An instance of <see cref="IQueryProvider"/>. May not be <c>null</c>, not checked.</param>
        /// <param name="expression">An instance of <see cref="Expression"/>. May not be <c>null</c>, not checked.</param>
        /// <returns>The result of application the specified expression tree to the specified provider instance.</returns>
        protected static object Execute(Type elementType, IQueryProvider provider, Expression expression)
        {
            // A scalar result, such as Count or Max, is executed directly.
            if (TypeHelper.FindIEnumerable(expression.Type) == null)
            {
                return provider.Execute(expression);
            }

            // The sequence path also ends up in the non-generic IQueryProvider.Execute, only
            // through reflection; elementType is not used by either path.
            var executeMethod = typeof(IQueryProvider).GetMethod("Execute", new[] { typeof(Expression) });
            return executeMethod.Invoke(provider, new object[] { expression });
        }
    }
}
