/*
 * Issues asynchronous reads of Package entities through a StandardExtractionsContext: one by key,
 * all of them (from the start or from a next-page link), and two named GET service operations that
 * each take one URI parameter. Every method forwards the shared context, the cancellation token
 * and the optional progress reporter to helpers inherited from OperationsBaseForHttpODataClient.
 * The context is checked once in the constructor and kept for the object's lifetime.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;

#pragma warning disable 1591

namespace ValvaTo.Select.Api.StandardExtractions
{
	/// <summary>
	///     Provides an Async interface for the operations on entities of type <see cref="Package" /> on ValvaTo Select V18.
	/// </summary>
	/// <seealso cref="Package" />
	internal class PackageOperationsAsync : OperationsBaseForHttpODataClient, IPackageOperationsAsync
	{
		/// <summary>
		/// Shared by every operation; it is set once in the constructor and never replaced.
		/// </summary>
		private readonly StandardExtractionsContext _context;

		public PackageOperationsAsync(StandardExtractionsContext context)
		{
			// Failing here means no later call can reach the helpers with a null context.
			if (context == null)
			{
				throw new ArgumentNullException(nameof(context));
			}
			_context = context;
		}

		public Task<Package> GetAsync(string packageId, CancellationToken cancellationToken = default, IProgress<HttpAsyncStatus> progress = null)
		{
			return GetAsync<Package>(_context, packageId, null, cancellationToken, progress);
		}

		public Task<IDssEnumerable<Package>> GetAllAsync(CancellationToken cancellationToken = default, IProgress<HttpAsyncStatus> progress = null)
		{
			// The cast picks the helper overload that takes a string, not the one that takes a
			// page link.
			return GetAllAsync<Package>(_context, (string)null, cancellationToken, progress);
		}

		public Task<IDssEnumerable<Package>> GetAllAsync(ResourceLink<Package> nextPageLink, CancellationToken cancellationToken = default, IProgress<HttpAsyncStatus> progress = null)
		{
			// Starts from the given next-page link rather than from the first page.
			return GetAllAsync<Package>(_context, nextPageLink, cancellationToken, progress);
		}

		public async Task<Package> GetByVenueIdAsync(string venueId, CancellationToken cancellationToken = default, IProgress<HttpAsyncStatus> progress = null)
		{
			// The venue id travels as a URI parameter named VenueId.
			var operationParams = new OperationParameter[] {new UriOperationParameter("VenueId", venueId)};
			// The relative URI names the service operation to call.
			var uri = new Uri("PackageGetByVenueId", UriKind.Relative);
			var operationResults = await ExecuteAsync<Package>(_context, uri, "GET", true, operationParams, (string)null, cancellationToken, progress);
			// The operation yields a sequence; only its first item is returned, and null comes
			// back when the sequence is empty or the result is null.
			return operationResults?.FirstOrDefault();
		}

		public async Task<IDssEnumerable<Package>> GetPackagesBySubscriptionIdAsync(string id, CancellationToken cancellationToken = default, IProgress<HttpAsyncStatus> progress = null)
		{
			var operationParams = new OperationParameter[] {new UriOperationParameter("Id", id)};
			var uri = new Uri("PackageGetPackagesBySubscriptionId", UriKind.Relative);
			var operationResults = await ExecuteAsync<Package>(_context, uri, "GET", false, operationParams, (string)null, cancellationToken, progress);
			// The sequence is handed back as the paged interface; a null result stays null through
			// the cast.
			return (IDssEnumerable<Package>)operationResults;
		}
	}
}
