using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api
{
    /// <summary>
    /// Provides extensions for the System.Text.StringBuilder class.
    /// </summary>
    public static class UriBuilderExtensions
    {
        /// <summary>
        /// Appends operation parameters to the URI represented by the builder.
        /// </summary>
        /// <param name="uriBuilder">Instance being extended.</param>
        /// <param name="parameters">Enumerable of operation parameters.</param>
        /// <param name="isUriParameter">Determines whether to apply the parameters.</param>
        /// <param name="httpMethod">The http method.</param>
        /// <returns>Builder with parameters appended.</returns>
        /// <exception cref="ArgumentNullException">If the source is null.</exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Exception documented.")]
        public static StringBuilder AppendParameters(
            this StringBuilder uriBuilder, IEnumerable<OperationParameter> parameters, bool isUriParameter, string httpMethod)
        {
            // POST keeps its parameters out of the URI, and so does isUriParameter false;
            // parameters is only enumerated after this check, so a null there throws only when the
            // parameters are actually appended.
            if (!isUriParameter || httpMethod == "POST")
            {
                return uriBuilder;
            }

            // The same quote sign goes on both sides of a string value; bools are written in
            // lowercase. For example, Name "x" with "a" and Flag with true gives "(x='a',
            // Flag=false)" if Flag were false, or "(x='a', Flag=true)" for true. Quotes inside a
            // value are not escaped.
            var allParameters = string.Join(", ", parameters.Select((x, index) =>
                string.Format("{0}={1}{2}{1}",
                    x.Name,
                    x.Value is string ? "\'" : string.Empty,
                    x.Value is bool ? x.Value.ToString().ToLower() : x.Value)));

            // An empty parameter list still adds "()".
            return uriBuilder.AppendFormat("({0})", allParameters);
        }
    }
}
