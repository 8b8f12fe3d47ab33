using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Api.Core;

namespace ValvaTo.Select.Api.Search
{
    public sealed partial class SearchContext : DssDataServiceContext, ISearchContext
    {
        /// <summary>
        /// Gets a set of <see cref="T:ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor" />.
        /// </summary>
        /// <param name="progress">An instance of <see cref="T:System.IProgress`1" /> to provide support for progress notifications.</param>
        /// <param name="cancellationToken">The <see cref="T:System.Threading.CancellationToken" /> token to cancel operation.</param>
        /// <returns>A set of <see cref="T:ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor" /> objects.</returns>
        public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor>> GetGovCorpContributorsAsync(IProgress<HttpAsyncStatus> progress = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The operation name is a relative URI, so the address actually requested depends on
            // the base address this context was built with. The string must match the service
            // operation's name exactly. A typo only shows up when the request is sent, not at
            // compile time.
            Uri uri = new Uri("GetGovCorpContributors", UriKind.Relative);
            // The result of ExecuteAsync is cast explicitly rather than returned as is. If the
            // object it produces does not implement IDssEnumerable of GovCorpContributor, the
            // awaited call throws InvalidCastException here, not at the caller. A null result
            // passes through the cast unchanged.
            return (IDssEnumerable<ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor>)
                (await ExecuteAsync<ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor>(uri, "GET", false, (OperationParameter[])null, null, cancellationToken, progress));
        }

        /// <summary>
        /// Gets a set of <see cref="T:ValvaTo.Select.Api.Content.IndustrySector" />.
        /// </summary>
        /// <param name="progress">An instance of <see cref="T:System.IProgress`1" /> to provide support for progress notifications.</param>
        /// <param name="cancellationToken">The <see cref="T:System.Threading.CancellationToken" /> token to cancel operation.</param>
        /// <returns>A set of <see cref="T:ValvaTo.Select.Api.Content.IndustrySector" /> objects.</returns>
        public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.IndustrySector>> GetIndustrySectorsAsync(IProgress<HttpAsyncStatus> progress = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Progress defaults to null, and the cancellation token defaults to an uncancellable
            // token. Callers may omit both, and ExecuteAsync then receives those defaults
            // unchanged.
            Uri uri = new Uri("GetIndustrySectors", UriKind.Relative);
            // The same call shape is repeated in every method here: "GET", false, no operation
            // parameters and a null string argument. Any of these methods that later needs
            // parameters must pass an OperationParameter array in place of the null rather than
            // change the shared pattern elsewhere.
            return (IDssEnumerable<ValvaTo.Select.Api.Content.IndustrySector>)(await ExecuteAsync<ValvaTo.Select.Api.Content.IndustrySector>(uri, "GET", false, (OperationParameter[])null, null, cancellationToken, progress));
        }

        /// <summary>
        /// Gets a set of <see cref="T:ValvaTo.Select.Api.Content.Equity.EquitySubType" />.
        /// </summary>
        /// <param name="progress">An instance of <see cref="T:System.IProgress`1" /> to provide support for progress notifications.</param>
        /// <param name="cancellationToken">The <see cref="T:System.Threading.CancellationToken" /> token to cancel operation.</param>
        /// <returns>A set of <see cref="T:ValvaTo.Select.Api.Content.Equity.EquitySubType" /> objects.</returns>
        public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.Equity.EquitySubType>> GetEquitySubTypesAsync(IProgress<HttpAsyncStatus> progress = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A new Uri is built on every call rather than cached. The object is cheap and
            // immutable, so sharing one would not change the request.
            Uri uri = new Uri("GetEquitySubTypes", UriKind.Relative);
            // The cancellation token is passed straight through to ExecuteAsync before progress.
            // This argument order differs from this method's own parameter order, so the two must
            // not be swapped when the call is edited.
            return (IDssEnumerable<ValvaTo.Select.Api.Content.Equity.EquitySubType>)
                (await ExecuteAsync<ValvaTo.Select.Api.Content.Equity.EquitySubType>(uri, "GET", false, (OperationParameter[])null, null, cancellationToken, progress));
        }

        /// <summary>
        /// Gets a set of <see cref="T:ValvaTo.Select.Api.Content.MoodyRating" />.
        /// </summary>
        /// <param name="progress">An instance of <see cref="T:System.IProgress`1" /> to provide support for progress notifications.</param>
        /// <param name="cancellationToken">The <see cref="T:System.Threading.CancellationToken" /> token to cancel operation.</param>
        /// <returns>A set of <see cref="T:ValvaTo.Select.Api.Content.MoodyRating" /> objects.</returns>
        public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.MoodyRating>> GetMoodyRatingsAsync(IProgress<HttpAsyncStatus> progress = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // This method follows the same pattern as its neighbours. Progress notifications
            // arrive as HttpAsyncStatus values for the single GET request.
            Uri uri = new Uri("GetMoodyRatings", UriKind.Relative);
            // The second null is written as (string)null here but as a bare null in the other
            // methods. Both pass the same value. The cast only selects the overload taking a
            // string when more than one would accept a bare null.
            return (IDssEnumerable<ValvaTo.Select.Api.Content.MoodyRating>)
                (await ExecuteAsync<ValvaTo.Select.Api.Content.MoodyRating>(uri, "GET", false, (OperationParameter[])null, (string)null, cancellationToken, progress));
        }

        /// <summary>
        /// Gets a set of <see cref="T:ValvaTo.Select.Api.Content.StandardAndPoorsRating" />.
        /// </summary>
        /// <param name="progress">An instance of <see cref="T:System.IProgress`1" /> to provide support for progress notifications.</param>
        /// <param name="cancellationToken">The <see cref="T:System.Threading.CancellationToken" /> token to cancel operation.</param>
        /// <returns>A set of <see cref="T:ValvaTo.Select.Api.Content.StandardAndPoorsRating" /> objects.</returns>
        public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.StandardAndPoorsRating>> GetStandardAndPoorsRatingsAsync(IProgress<HttpAsyncStatus> progress = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The relative URI kind is required. An absolute URI here would bypass the context's
            // base address entirely.
            Uri uri = new Uri("GetStandardAndPoorsRatings", UriKind.Relative);
            // Each call is awaited inside the method instead of returning the task directly. The
            // cast to IDssEnumerable needs the completed result, so the await must stay ahead of
            // it.
            return (IDssEnumerable<ValvaTo.Select.Api.Content.StandardAndPoorsRating>)(
                await ExecuteAsync<ValvaTo.Select.Api.Content.StandardAndPoorsRating>(uri, "GET", false, (OperationParameter[])null, null, cancellationToken, progress));
        }

        /// <summary>
        /// Gets a set of <see cref="T:ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageAgency" />.
        /// </summary>
        /// <param name="progress">An instance of <see cref="T:System.IProgress`1" /> to provide support for progress notifications.</param>
        /// <param name="cancellationToken">The <see cref="T:System.Threading.CancellationToken" /> token to cancel operation.</param>
        /// <returns>A set of <see cref="T:ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageAgency" /> objects.</returns>
        public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageAgency>> GetMortgageAgenciesAsync(IProgress<HttpAsyncStatus> progress = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            Uri uri = new Uri("GetMortgageAgencies", UriKind.Relative);
            // Here too the null string is cast explicitly. This must stay consistent with the
            // ExecuteAsync overload set if a new overload with a different reference-type
            // parameter in that position is ever added.
            return (IDssEnumerable<ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageAgency>)
                (await ExecuteAsync<ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageAgency>(uri, "GET", false, (OperationParameter[])null, (string)null, cancellationToken, progress));
        }

        /// <summary>
        /// Gets a set of <see cref="T:ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgagePoolType" />.
        /// </summary>
        /// <param name="progress">An instance of <see cref="T:System.IProgress`1" /> to provide support for progress notifications.</param>
        /// <param name="cancellationToken">The <see cref="T:System.Threading.CancellationToken" /> token to cancel operation.</param>
        /// <returns>A set of <see cref="T:ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgagePoolType" /> objects.</returns>
        public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgagePoolType>> GetMortgagePoolTypesAsync(IProgress<HttpAsyncStatus> progress = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Like the others, this returns the full reference list in one request. No paging
            // arguments are supplied.
            Uri uri = new Uri("GetMortgagePoolTypes", UriKind.Relative);
            // Nothing from the response is filtered or sorted here. The set is returned in
            // whatever order and size the service and ExecuteAsync yield, including an empty set.
            return (IDssEnumerable<ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgagePoolType>)(
                await ExecuteAsync<ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgagePoolType>(uri, "GET", false, (OperationParameter[])null, null, cancellationToken, progress));
        }

        /// <summary>
        /// Gets a set of <see cref="T:ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsSubGroupType" />.
        /// </summary>
        /// <param name="progress">An instance of <see cref="T:System.IProgress`1" /> to provide support for progress notifications.</param>
        /// <param name="cancellationToken">The <see cref="T:System.Threading.CancellationToken" /> token to cancel operation.</param>
        /// <returns>A set of <see cref="T:ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsSubGroupType" /> objects.</returns>
        public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsSubGroupType>> GetCmoAbsSubGroupTypesAsync(IProgress<HttpAsyncStatus> progress = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The URI text and the generic type argument must name the same entity kind. Pairing a
            // URI with the wrong type argument compiles but fails or misreads data at run time.
            Uri uri = new Uri("GetCmoAbsSubGroupTypes", UriKind.Relative);
            return (IDssEnumerable<ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsSubGroupType>)(
                await ExecuteAsync<ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsSubGroupType>(uri, "GET", false, (OperationParameter[])null, null, cancellationToken, progress));
        }

        /// <summary>
        /// Gets a set of <see cref="T:ValvaTo.Select.Api.Content.AssetCategory" />.
        /// </summary>
        /// <param name="progress">An instance of <see cref="T:System.IProgress`1" /> to provide support for progress notifications.</param>
        /// <param name="cancellationToken">The <see cref="T:System.Threading.CancellationToken" /> token to cancel operation.</param>
        /// <returns>A set of <see cref="T:ValvaTo.Select.Api.Content.AssetCategory" /> objects.</returns>
        public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.AssetCategory>> GetAssetCategoriesAsync(IProgress<HttpAsyncStatus> progress = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The type argument, the cast target and the return type all repeat the same content
            // type. All three must be changed together if this method is pointed at another
            // operation.
            Uri uri = new Uri("GetAssetCategories", UriKind.Relative);
            return (IDssEnumerable<ValvaTo.Select.Api.Content.AssetCategory>)(
                await ExecuteAsync<ValvaTo.Select.Api.Content.AssetCategory>(uri, "GET", false, (OperationParameter[])null, null, cancellationToken, progress));
        }
    }
}
