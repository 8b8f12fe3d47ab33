using System;
using System.Linq;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using Microsoft.OData;
using Microsoft.OData.Edm;
using Newtonsoft.Json; 

namespace ValvaTo.Select.Api.StandardExtractions
{
       /// <summary>
    /// Encapsulates all processing associated with entities and collections belonging to a package delivery
    /// </summary>
    internal class UserPackageDeliveryOperationsAsync : OperationsBaseForHttpODataClient, IUserPackageDeliveryOperationsAsync
    {
               /// <summary>
               /// This context is shared by every call on this instance. Entities passed to
               /// GetReadStreamAsync must come from a context that has not been disposed.
               /// </summary>
               private readonly StandardExtractionsContext _context;

        /// <summary>
        /// Create an instance using the supplied context
        /// </summary>
        /// <param name="context">API context used for the request.</param>
        public UserPackageDeliveryOperationsAsync(StandardExtractionsContext context)
        {
            // A null context is rejected here, at construction. Without this check it would
            // surface later as a failure inside each operation.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }
        
                /// <summary>
                /// Gets a single object
                /// </summary>
                /// <param name="packageDeliveryId">The packageDelivery id of the UserPackageDelivery to return</param>
                /// <param name="cancellationToken">The cancellation token for this calling this method.</param>
                /// <param name="progress">An IProgress&lt;HttpAsyncStatus&gt; to receive status updates for this long-running method.</param>
                /// <returns>A task of type UserPackageDelivery</returns>
                public Task<UserPackageDelivery> GetAsync(string packageDeliveryId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
                {
                    // The null argument means no extra query options, so the entity is fetched
                    // only by its key.
                    return GetAsync<UserPackageDelivery>(_context, packageDeliveryId, null, cancellationToken, progress);
                }
        
                /// <summary>
                /// Gets all UserPackageDeliverys
                /// </summary>
                /// <param name="cancellationToken">The cancellation token for this calling this method.</param>
                /// <param name="progress">An IProgress&lt;HttpAsyncStatus&gt; to receive status updates for this long-running method.</param>
                /// <returns>A task of type Task&lt;IDssEnumerable&lt;UserPackageDelivery&gt;&gt;</returns>
                public Task<IDssEnumerable<UserPackageDelivery>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
                {
                    // A null link asks for the first page. Later pages are fetched with the
                    // overload that takes a link.
                    return GetAllAsync<UserPackageDelivery>(_context, (string)null, cancellationToken, progress);
                }
        
                /// <summary>
                /// Gets all UserPackageDeliverys, using the supplied IDssEnumerable nextPageLink 
                /// </summary>        
                /// <param name="nextPageLink">An IDssEnumerable implementor representing the next page of data to be retrieved</param>
                /// <param name="cancellationToken">The cancellation token for this calling this method.</param>
                /// <param name="progress">An IProgress&lt;HttpAsyncStatus&gt; to receive status updates for this long-running method.</param>
                /// <returns>A task of type Task&lt;IDssEnumerable&lt;UserPackageDelivery&gt;&gt;</returns>
                public Task<IDssEnumerable<UserPackageDelivery>> GetAllAsync(ResourceLink<UserPackageDelivery> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
                {
                    // Passing null here behaves like the parameterless overload and returns the
                    // first page.
                    return GetAllAsync<UserPackageDelivery>(_context, nextPageLink, cancellationToken, progress);
                }
        
                /// <summary>
                /// Gets a stream of the UserPackageDelivery METADATA only.
                /// </summary>
                /// <remarks>Callers must pass a UserPackageDelivery object that was retrieved from a context that is not disposed. Otherwise, this function will fail. This function will return all headers and stream metadata associated with the Read Stream property of this entity.</remarks>
                /// <param name="userPackageDelivery">The entity from which to retrieve stream information.</param>
                /// <param name="byteOffset">If set, the number of bytes to advance the stream by in the incoming response and read from. This is used for resuming downloads that were not completed.</param>
                /// <param name="cancellationToken">The cancellation token for this calling this method.</param>
                /// <param name="progress">An IProgress&lt;HttpAsyncStatus&gt; to receive status updates for this long-running method.</param>
                /// <returns>A task of type DssStreamResponse that can be used to read this UserPackageDelivery object's content data.</returns>
                /// <example>To read the stream of a UserPackageDelivery:
                /// using (var userPackageDelivery = await userPackageDeliveriesApi.GetAsync(userPackageDeliveryId)};
                /// using (EntityPropertyStreamReader reader = await userPackageDeliveriesApi.GetReadStreamAsync(userPackageDelivery))
                /// {
                ///     Stream userPackageDeliveryStream = reader.Stream;
                ///     // Read from userPackageDeliveryStream to get the UserPackageDelivery's content
                /// }</example>
                public Task<DssStreamResponse> GetReadStreamAsync(UserPackageDelivery userPackageDelivery, long? byteOffset = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
                {
                    // This overload uses the entity that is already tracked, so it needs the live
                    // context. byteOffset lets an interrupted download resume from that position.
                    return GetStreamAsync(_context, userPackageDelivery, byteOffset, cancellationToken, progress);
                }
        
                /// <summary>
                /// Gets a stream of the UserPackageDelivery METADATA only.
                /// </summary>
                /// <param name="packageDeliveryId">The id of the userPackageDelivery to retrieve stream information from.</param>
                /// <param name="byteOffset">If set, the number of bytes to advance the stream by in the incoming response and read from. This is used for resuming downloads that were not completed.</param>
                /// <param name="cancellationToken">The cancellation token for this calling this method.</param>
                /// <param name="progress">An IProgress&lt;HttpAsyncStatus&gt; to receive status updates for this long-running method.</param>
                /// <returns>A Task that can be used to read this UserPackageDelivery object's content data.</returns>
                /// <example>To read the ReadStream of a UserPackageDelivery:
                /// using (EntityPropertyStreamReader reader = await userPackageDeliveriesApi.GetReadStreamAsync(userPackageDelivery))
                /// {
                ///     Stream userPackageDeliveryStream = reader.Stream;
                ///     // Read from userPackageDeliveryStream to get the UserPackageDelivery's content
                /// }</example>
                public Task<DssStreamResponse> GetReadStreamAsync(string packageDeliveryId, long? byteOffset = null, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
                {
                    // This overload needs only the id, so it does not depend on a tracked entity.
                    // A null byteOffset reads from the start.
                    return GetStreamAsync<UserPackageDelivery>(_context, packageDeliveryId, byteOffset, cancellationToken, progress);
                }
        
    /// <summary>
    /// ExecuteAsync UserPackageDeliveryGetUserPackageDeliveriesByPackageId to the system
    /// </summary>
    /// <param name="packageId"></param>
    /// <param name="cancellationToken">The cancellation token for this calling this method.</param>
    /// <param name="progress">An IProgress&lt;HttpAsyncStatus&gt; to receive status updates for this long-running method.</param>
    /// <returns>A single instance of ValvaTo.Select.Core.RestApi.IDssEnumerable of type System.Linq.IQueryable`UserPackageDelivery</returns>
          public async Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>> GetUserPackageDeliveriesByPackageIdAsync(string packageId,CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
          {
               // The package id is sent as a URI parameter of a GET call. A null id is passed on
               // as given; this method does not check it.
               OperationParameter[] parameters = new OperationParameter[] {
                   new UriOperationParameter("PackageId", packageId)
                    };
               // The relative link names the service function. It is resolved against the
               // context's service root, so it must not start with a slash or carry a host.
               Uri actionLink = new Uri("UserPackageDeliveryGetUserPackageDeliveriesByPackageId", UriKind.Relative);
               // The arguments are the "GET" verb, then false, the parameter array and then null.
               // The overload that takes a next or delta link passes null instead of the parameter
               // array, because that link already carries the query.
               var result = await this.ExecuteAsync<ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>(_context, actionLink, "GET", false, parameters, null, cancellationToken, progress);
               // The cast relies on ExecuteAsync returning an IDssEnumerable for this entity type.
               // If it returns anything else, the cast throws InvalidCastException instead of
               // returning null.
               return (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>)result;
          }

    /// <summary>
    /// ExecuteAsync UserPackageDeliveryGetUserPackageDeliveriesByPackageId to the system to get the next or delta page using a supplied next or delta link
    /// </summary>
    /// <param name="nextOrDeltaLink">The next or delta link to be returned</param>
    /// <param name="cancellationToken">The cancellation token for this calling this method.</param>
    /// <param name="progress">An IProgress&lt;HttpAsyncStatus&gt; to receive status updates for this long-running method.</param>
    /// <returns>A single instance of ValvaTo.Select.Core.RestApi.IDssEnumerable of type System.Linq.IQueryable`UserPackageDelivery</returns>
          public async Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>> GetUserPackageDeliveriesByPackageIdAsync(ResourceLink<UserPackageDelivery> nextOrDeltaLink,CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
          {
               // The link's Url is treated as an absolute URI. A relative or null Url makes the
               // Uri constructor throw before any request is sent. A null nextOrDeltaLink throws
               // NullReferenceException here.
               Uri actionLink = new Uri(nextOrDeltaLink.Url);
               // No parameters are passed, because the server-issued link already encodes the
               // package id and the paging or delta position. Adding the original parameters again
               // could make the query conflict.
               var result = await this.ExecuteAsync<ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>(_context, actionLink, "GET", false, null, null, cancellationToken, progress);
               // This follows the same cast rule as the first page. A link obtained from a
               // different function still returns UserPackageDelivery items, but the server
               // decides what they contain.
               return (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>)result;
          }

    /// <summary>
    /// ExecuteAsync UserPackageDeliveryGetUserPackageDeliveriesByDateRange to the system
    /// </summary>
    /// <param name="subscriptionId"></param>
    /// <param name="fromDate"></param>
    /// <param name="toDate"></param>
    /// <param name="cancellationToken">The cancellation token for this calling this method.</param>
    /// <param name="progress">An IProgress&lt;HttpAsyncStatus&gt; to receive status updates for this long-running method.</param>
    /// <returns>A single instance of ValvaTo.Select.Core.RestApi.IDssEnumerable of type System.Linq.IQueryable`UserPackageDelivery</returns>
          public async Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>> GetUserPackageDeliveriesByDateRangeAsync(string subscriptionId, DateTimeOffset? fromDate, DateTimeOffset? toDate,CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
          {
               // All three values go out as URI parameters in this order. The nullable dates are
               // passed through as they are, so a null bound is sent as a null parameter rather
               // than being left out. The code does not check that fromDate is earlier than
               // toDate.
               OperationParameter[] parameters = new OperationParameter[] {
                   new UriOperationParameter("SubscriptionId", subscriptionId),
                   new UriOperationParameter("FromDate", fromDate),
                   new UriOperationParameter("ToDate", toDate)
                    };
               // This is relative to the service root, like the by-package function, and it is a
               // different function name with its own parameter set.
               Uri actionLink = new Uri("UserPackageDeliveryGetUserPackageDeliveriesByDateRange", UriKind.Relative);
               // A GET with parameters is sent in the same way as the by-package query. Only the
               // function name and the parameters differ.
               var result = await this.ExecuteAsync<ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>(_context, actionLink, "GET", false, parameters, null, cancellationToken, progress);
               return (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>)result;
          }

    /// <summary>
    /// ExecuteAsync UserPackageDeliveryGetUserPackageDeliveriesByDateRange to the system to get the next or delta page using a supplied next or delta link
    /// </summary>
    /// <param name="nextOrDeltaLink">The next or delta link to be returned</param>
    /// <param name="cancellationToken">The cancellation token for this calling this method.</param>
    /// <param name="progress">An IProgress&lt;HttpAsyncStatus&gt; to receive status updates for this long-running method.</param>
    /// <returns>A single instance of ValvaTo.Select.Core.RestApi.IDssEnumerable of type System.Linq.IQueryable`UserPackageDelivery</returns>
          public async Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>> GetUserPackageDeliveriesByDateRangeAsync(ResourceLink<UserPackageDelivery> nextOrDeltaLink,CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
          {
               // This has the same requirement as the other continuation method. The Url must be
               // absolute and taken from a previous page returned by this date-range function.
               Uri actionLink = new Uri(nextOrDeltaLink.Url);
               // The subscription and the date bounds are not sent again. The continuation link
               // carries them.
               var result = await this.ExecuteAsync<ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>(_context, actionLink, "GET", false, null, null, cancellationToken, progress);
               return (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>)result;
          }
}
}
