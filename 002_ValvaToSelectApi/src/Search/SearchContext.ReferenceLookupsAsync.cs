/*
 * Fetches lists of reference data (option months, industry and business classifications,
 * exchanges, countries, states, currencies, file codes, tags and GovCorp contributors) through the
 * search context. Every method follows one pattern. It builds a relative URI that holds only the
 * operation name and awaits ExecuteAsync with the "GET" verb and the same fixed false and null
 * arguments, passing on the caller's cancellation token and progress reporter. It then casts the
 * result to IDssEnumerable of the requested element type. None of these methods takes query
 * arguments.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Content.FixedIncome.GovCorp;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Search
{
    public sealed partial class SearchContext : DssDataServiceContext, ISearchContext
	{
		/// <summary>
		/// The URI has no query string. The cancellation token and progress reporter go straight to
		/// ExecuteAsync, so cancellation and progress reporting depend entirely on that call.
		/// </summary>
		public async Task<IDssEnumerable<HistoricalLookupEntry>> GetHistoricalOptionMonthsAsync(System.Threading.CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
		{
			// generate the uri
			var uri = new Uri("GetHistoricalOptionMonths", UriKind.Relative);
		
			// execute the uri
			var response = await this.ExecuteAsync<HistoricalLookupEntry>(uri, "GET", false, null, null, cancellationToken, progress);
			// The cast is explicit. A null response passes through as null, and a result that does
			// not implement IDssEnumerable<HistoricalLookupEntry> throws InvalidCastException here
			// rather than later at the caller.
			return (IDssEnumerable<HistoricalLookupEntry>)response;
		}
		
		/// <summary>
		/// Uses the same GET pattern as above; only the operation name and element type differ.
		/// </summary>
		public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.GicsIndustryClassification>> GetGicsIndustryClassificationsAsync(System.Threading.CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
		{
			// generate the uri
			var uri = new Uri("GetGicsIndustryClassifications", UriKind.Relative);
		
			// execute the uri
			var response = await this.ExecuteAsync<ValvaTo.Select.Api.Content.GicsIndustryClassification>(uri, "GET", false, null, null, cancellationToken, progress);
			// Follows the same null and InvalidCastException rules as the cast above, for the GICS
			// element type.
			return (IDssEnumerable<ValvaTo.Select.Api.Content.GicsIndustryClassification>)response;
		}
		
		public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.Exchange>> GetExchangesAsync(System.Threading.CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
		{
			// generate the uri
			var uri = new Uri("GetExchanges", UriKind.Relative);
		
			// execute the uri
			var response = await this.ExecuteAsync<ValvaTo.Select.Api.Content.Exchange>(uri, "GET", false, null, null, cancellationToken, progress);
			// The awaited response is cast to the Exchange element type, so the type argument
			// given to ExecuteAsync and the cast must stay in step.
			return (IDssEnumerable<ValvaTo.Select.Api.Content.Exchange>)response;
		}
		
		public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.Country>> GetCountriesAsync(System.Threading.CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
		{
			// generate the uri
			var uri = new Uri("GetCountries", UriKind.Relative);
		
			// execute the uri
			var response = await this.ExecuteAsync<ValvaTo.Select.Api.Content.Country>(uri, "GET", false, null, null, cancellationToken, progress);
			// If the type argument and cast target ever differ, the cast can fail at run time even
			// though the code compiles.
			return (IDssEnumerable<ValvaTo.Select.Api.Content.Country>)response;
		}
		
		public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.State>> GetStatesAsync(System.Threading.CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
		{
			// generate the uri
			var uri = new Uri("GetStates", UriKind.Relative);
		
			// execute the uri
			var response = await this.ExecuteAsync<ValvaTo.Select.Api.Content.State>(uri, "GET", false, null, null, cancellationToken, progress);
			// Casts to the State element type under the same rules as the other lookups.
			return (IDssEnumerable<ValvaTo.Select.Api.Content.State>)response;
		}
		
		public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.Currency>> GetCurrenciesAsync(System.Threading.CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
		{
			// generate the uri
			var uri = new Uri("GetCurrencies", UriKind.Relative);
		
			// execute the uri
			var response = await this.ExecuteAsync<ValvaTo.Select.Api.Content.Currency>(uri, "GET", false, null, null, cancellationToken, progress);
			// Casts to the Currency element type, matching the type argument passed to
			// ExecuteAsync above.
			return (IDssEnumerable<ValvaTo.Select.Api.Content.Currency>)response;
		}
		
		/// <summary>
		///  Gets List of File Codes.
		/// </summary>
		/// <returns>Returns a list of FileCode</returns>
		public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.FileCode>> GetFileCodesAsync(System.Threading.CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
		{
			// build the uri
			var uri = new Uri("GetFileCodes", UriKind.Relative);
		
			// Execute the operation and return the results
			var response = await this.ExecuteAsync<ValvaTo.Select.Api.Content.FileCode>(uri, "GET", false, null, null, cancellationToken, progress);
			// Uses the same call and cast as the other lookups, although its inline comments are
			// worded differently.
			return (IDssEnumerable<ValvaTo.Select.Api.Content.FileCode>)response;
		}
		
		/// <summary>
		/// The element type is named TAG exactly as declared in the Content namespace.
		/// </summary>
		public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.TAG>> GetTagsAsync(System.Threading.CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
		{
			// generate the uri
			var uri = new Uri("GetTags", UriKind.Relative);
		
			// execute the uri
			var response = await this.ExecuteAsync<ValvaTo.Select.Api.Content.TAG>(uri, "GET", false, null, null, cancellationToken, progress);
			return (IDssEnumerable<ValvaTo.Select.Api.Content.TAG>)response;
		}
		
		public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.TrBusinessClassification>> GetTrBusinessClassificationsAsync(System.Threading.CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
		{
			// generate the uri
			var uri = new Uri("GetTrBusinessClassifications", UriKind.Relative);
		
			// execute the uri
			var response = await this.ExecuteAsync<ValvaTo.Select.Api.Content.TrBusinessClassification>(uri, "GET", false, null, null, cancellationToken, progress);
			return (IDssEnumerable<ValvaTo.Select.Api.Content.TrBusinessClassification>)response;
		}
		
		/// <summary>
		/// The GovCorp contributor type is written fully qualified even though its namespace is
		/// imported; both spellings name the same type.
		/// </summary>
		public async Task<IDssEnumerable<ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor>> GetGovCorpContributorsAsync(System.Threading.CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
		{
			// generate the uri
			var uri = new Uri("GetGovCorpContributors", UriKind.Relative);
		
			// execute the uri
			var response = await this.ExecuteAsync<ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor>(uri, "GET", false, null, null, cancellationToken, progress);
			// As in every method here, the explicit cast is the only check that the response has
			// the expected element type.
			return (IDssEnumerable<ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpContributor>)response;
		}
	}
}
