/*
 * Declares the authentication contract on top of the shared data service context: requesting a
 * session token from Credentials and validating a token string, each in a blocking and a
 * task-based form.
 */
using System.CodeDom.Compiler;

namespace ValvaTo.Select.Api.Authentication
{
    using ValvaTo.Select.Api.Core;
    using System;
    using System.Threading.Tasks;
    using Microsoft.OData.Client;
    using OData = Microsoft.OData.Client;
    using ValvaTo.Select.Api.Core.HttpOData;
    using ValvaTo.Select.Core.RestApi.Resilliency;
    using System.Threading;

    public interface IAuthenticationContext : IDssDataServiceContext
    {
        string RequestToken(Credentials credentials);
        ValidateTokenResult ValidateToken(string token);
        /// <summary>
        /// Both trailing parameters are optional; the default token never requests cancellation and
        /// a null progress sends no reports.
        /// </summary>
        Task<string> RequestTokenAsync(Credentials credentials, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
        Task<ValidateTokenResult> ValidateTokenAsync(string token, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
