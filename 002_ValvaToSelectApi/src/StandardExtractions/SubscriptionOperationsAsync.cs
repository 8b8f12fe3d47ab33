/*
 * Issues asynchronous reads of Subscription entities through a StandardExtractionsContext: one by
 * key, or all of them from the start or from a next-page link. Each method passes the shared
 * context, the cancellation token and the progress reporter to inherited helpers.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;

#pragma warning disable 1591

namespace ValvaTo.Select.Api.StandardExtractions
{
	/// <summary>
	///     Provides an Async interface for the operations on entities of type <see cref="Subscription" /> on ValvaTo Select
	///     V18.
	/// </summary>
	/// <seealso cref="Subscription" />
	internal class SubscriptionOperationsAsync : OperationsBaseForHttpODataClient, ISubscriptionOperationsAsync
	{
		/// <summary>
		/// Set once in the constructor and used by every call.
		/// </summary>
		private readonly StandardExtractionsContext _context;

		public SubscriptionOperationsAsync(StandardExtractionsContext context)
		{
			// Rejecting null here keeps every later call working on a real context.
			if (context == null)
			{
				throw new ArgumentNullException(nameof(context));
			}
			_context = context;
		}

		public Task<Subscription> GetAsync(string subscriptionId, CancellationToken cancellationToken = default, IProgress<HttpAsyncStatus> progress = null)
		{
			return GetAsync<Subscription>(_context, subscriptionId, null, cancellationToken, progress);
		}

		public Task<IDssEnumerable<Subscription>> GetAllAsync(CancellationToken cancellationToken = default, IProgress<HttpAsyncStatus> progress = null)
		{
			// The cast picks the string overload of the helper instead of the page-link one.
			return GetAllAsync<Subscription>(_context, (string)null, cancellationToken, progress);
		}

		public Task<IDssEnumerable<Subscription>> GetAllAsync(ResourceLink<Subscription> nextPageLink, CancellationToken cancellationToken = default, IProgress<HttpAsyncStatus> progress = null)
		{
			// Continues from the given link instead of from the first page.
			return GetAllAsync<Subscription>(_context, nextPageLink, cancellationToken, progress);
		}
	}
}
