// Members moved out of SearchContext.2.cs: repeats kept out of the build. The built copies are
// GetLoanSearchIndustriesAsync, GetLoanSearchDomicilesAsync and the GovCorp/Entity request overloads
// in SearchContext.7.cs, the CmoAbs, MifidSubclass, Otcs and Historical searches in SearchContext.8.cs,
// and HistoricalChainResolutionAsync, ReferenceHistoryAsync and GetHistoricalBondTypesAsync in
// SearchContext.9.cs.
namespace ValvaTo.Select.Api.Search
{
	using System;
	using System.Collections.Generic;
	using ValvaTo.Select.Core.RestApi;

	public sealed partial class SearchContext : DssDataServiceContext, ISearchContext
	{
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem>> GetLoanSearchIndustriesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			// The method is looked up by its name without the Async suffix, so a public method
			// with exactly this name must be reachable from the runtime type. GetMethod throws
			// AmbiguousMatchException if that name is overloaded, so adding an overload under this
			// name would break every call here.
			var methodInfo = this.GetType().GetMethod("GetLoanSearchIndustries");
			// The attributes are collected before the request is sent, so they exist when the
			// catch block adds failure details to them.
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			// The path comes from the service base address and not from the function name, so
			// every operation on this context reports the same path. The method name below is what
			// tells the operations apart.
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			// This string must match the name used in the GetMethod lookup above and the function
			// name passed to the invoke call, so that the telemetry and the request refer to the
			// same operation.
			attributeDataCollection.Add(MetricName.Method, "GetLoanSearchIndustries");

			System.Net.Http.HttpResponseMessage response = null;
			// Cancellation and transport failures both surface as exceptions here. They are
			// recorded and then rethrown, so a caller never gets a partial result from this
			// method.
			try
			{
				// The empty dictionary means the function takes no typed parameters. The null
				// argument means no extra query parameters are applied to the request.
				return await this.InvokeFunctionAsync<ValvaTo.Select.Api.Search.SelectionItem>("GetLoanSearchIndustries", new System.Collections.Generic.Dictionary<string, System.Type> { }, null, cancellationToken, progress);
			}
			catch (Exception exception)
			{
				// The exception is added before the response details, so the telemetry for a
				// failure always carries the exception even when there is no response to describe.
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				// A bare throw keeps the original stack trace, so the caller sees where the call
				// actually failed and not this wrapper.
				throw;
			}
			finally
			{
				// The check runs in finally, so it applies on success, on failure and on
				// cancellation alike. Disposing only a non-null response makes this block safe to
				// run in every one of those cases.
				if (null != response)
				{
					response.Dispose();
				}
			}
		}

		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem>> GetLoanSearchDomicilesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("GetLoanSearchDomiciles");
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "GetLoanSearchDomiciles");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				return await this.InvokeFunctionAsync<ValvaTo.Select.Api.Search.SelectionItem>("GetLoanSearchDomiciles", new System.Collections.Generic.Dictionary<string, System.Type> { }, null, cancellationToken, progress);
			}
			catch (Exception exception)
			{
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				throw;
			}
			finally
			{
				if (null != response)
				{
					response.Dispose();
				}
			}
		}

		/// <summary>
		/// This sends a new search request and returns the first set of results. To get later
		/// results, pass the link carried by the returned collection to the overload that takes a
		/// link.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>> GovCorpSearchAsync(ValvaTo.Select.Api.Search.GovCorpSearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("GovCorpSearch");
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "GovCorpSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// The request object travels as the collection parameter of the function. Its type
				// is the first type argument and the result element type is the second, so the two
				// must stay in that order.
				return await this.InvokeFunctionWithCollectionParameterAsync<ValvaTo.Select.Api.Search.GovCorpSearchRequest, ValvaTo.Select.Api.Content.ValidatedInstrument>("GovCorpSearch", searchRequest, new System.Collections.Generic.Dictionary<string, System.Type> { }, null, cancellationToken, progress);
			}
			catch (Exception exception)
			{
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				throw;
			}
			finally
			{
				if (null != response)
				{
					response.Dispose();
				}
			}
		}

		/// <summary>
		/// This starts an entity search. Later results are fetched through the link overload that
		/// follows.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedEntity>> EntitySearchAsync(ValvaTo.Select.Api.Search.EntitySearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("EntitySearch");
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "EntitySearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				return await this.InvokeFunctionWithCollectionParameterAsync<ValvaTo.Select.Api.Search.EntitySearchRequest, ValvaTo.Select.Api.Content.ValidatedEntity>("EntitySearch", searchRequest, new System.Collections.Generic.Dictionary<string, System.Type> { }, null, cancellationToken, progress);
			}
			catch (Exception exception)
			{
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				throw;
			}
			finally
			{
				if (null != response)
				{
					response.Dispose();
				}
			}
		}

		/// <summary>
		/// This starts an asset-backed securities search. Later results are fetched through the
		/// link overload.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>> CmoAbsSearchAsync(ValvaTo.Select.Api.Search.CmoAbsSearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("CmoAbsSearch");
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "CmoAbsSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				return await this.InvokeFunctionWithCollectionParameterAsync<ValvaTo.Select.Api.Search.CmoAbsSearchRequest, ValvaTo.Select.Api.Content.ValidatedInstrument>("CmoAbsSearch", searchRequest, new System.Collections.Generic.Dictionary<string, System.Type> { }, null, cancellationToken, progress);
			}
			catch (Exception exception)
			{
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				throw;
			}
			finally
			{
				if (null != response)
				{
					response.Dispose();
				}
			}
		}

		/// <summary>
		/// This follows a paging link from an earlier CmoAbsSearch result.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>> CmoAbsSearchAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument> nextOrDeltaLink = default(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("CmoAbsSearch");
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "CmoAbsSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				return await this.InvokeLinkAsync<ValvaTo.Select.Api.Content.ValidatedInstrument>(nextOrDeltaLink, cancellationToken, progress);
			}
			catch (Exception exception)
			{
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				throw;
			}
			finally
			{
				if (null != response)
				{
					response.Dispose();
				}
			}
		}

		/// <summary>
		/// This starts a regulatory subclass search. Later results are fetched through the link
		/// overload.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.MifidSubclassSearchResult>> MifidSubclassSearchAsync(ValvaTo.Select.Api.Search.MifidSubclassSearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("MifidSubclassSearch");
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "MifidSubclassSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				return await this.InvokeFunctionWithCollectionParameterAsync<ValvaTo.Select.Api.Search.MifidSubclassSearchRequest, ValvaTo.Select.Api.Search.MifidSubclassSearchResult>("MifidSubclassSearch", searchRequest, new System.Collections.Generic.Dictionary<string, System.Type> { }, null, cancellationToken, progress);
			}
			catch (Exception exception)
			{
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				throw;
			}
			finally
			{
				if (null != response)
				{
					response.Dispose();
				}
			}
		}

		/// <summary>
		/// This follows a paging link from an earlier MifidSubclassSearch result.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.MifidSubclassSearchResult>> MifidSubclassSearchAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.MifidSubclassSearchResult> nextOrDeltaLink = default(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.MifidSubclassSearchResult>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("MifidSubclassSearch");
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "MifidSubclassSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				return await this.InvokeLinkAsync<ValvaTo.Select.Api.Search.MifidSubclassSearchResult>(nextOrDeltaLink, cancellationToken, progress);
			}
			catch (Exception exception)
			{
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				throw;
			}
			finally
			{
				if (null != response)
				{
					response.Dispose();
				}
			}
		}

		/// <summary>
		/// This starts an OTC instrument search. Later results are fetched through the link
		/// overload.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.OtcsSearchResult>> OtcsSearchAsync(ValvaTo.Select.Api.Search.OtcsSearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("OtcsSearch");
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "OtcsSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				return await this.InvokeFunctionWithCollectionParameterAsync<ValvaTo.Select.Api.Search.OtcsSearchRequest, ValvaTo.Select.Api.Search.OtcsSearchResult>("OtcsSearch", searchRequest, new System.Collections.Generic.Dictionary<string, System.Type> { }, null, cancellationToken, progress);
			}
			catch (Exception exception)
			{
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				throw;
			}
			finally
			{
				if (null != response)
				{
					response.Dispose();
				}
			}
		}

		/// <summary>
		/// This follows a paging link from an earlier OtcsSearch result.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.OtcsSearchResult>> OtcsSearchAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.OtcsSearchResult> nextOrDeltaLink = default(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.OtcsSearchResult>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("OtcsSearch");
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "OtcsSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				return await this.InvokeLinkAsync<ValvaTo.Select.Api.Search.OtcsSearchResult>(nextOrDeltaLink, cancellationToken, progress);
			}
			catch (Exception exception)
			{
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				throw;
			}
			finally
			{
				if (null != response)
				{
					response.Dispose();
				}
			}
		}

		/// <summary>
		/// Unlike the plain searches, this one has no link overload in this class.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalSearchResult>> HistoricalSearchAsync(ValvaTo.Select.Api.Search.HistoricalSearchRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("HistoricalSearch");
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "HistoricalSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// The callback lets the request write its own function parameters onto the
				// outgoing call. The lambda captures the request, so the request must not be null
				// when the call is built.
				return await this.InvokeFunctionWithCollectionParameterAsync<ValvaTo.Select.Api.Search.HistoricalSearchRequest, ValvaTo.Select.Api.Search.HistoricalSearchResult>("HistoricalSearch", request, new System.Collections.Generic.Dictionary<string, System.Type> { }, (x) => request.ApplyFunctionParameters(x), cancellationToken, progress);
			}
			catch (Exception exception)
			{
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				throw;
			}
			finally
			{
				if (null != response)
				{
					response.Dispose();
				}
			}
		}

		/// <summary>
		/// This returns a single result object instead of an enumerable, so there is nothing to
		/// page through.
		/// </summary>
		public async System.Threading.Tasks.Task<ValvaTo.Select.Api.Search.HistoricalBulkSearchResult> HistoricalBulkSearchAsync(ValvaTo.Select.Api.Search.HistoricalBulkSearchRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("HistoricalBulkSearch");
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "HistoricalBulkSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// No parameter callback is passed here, even though the other historical searches
				// pass one. The request is sent only as the collection parameter.
				return await this.InvokeFunctionWithCollectionParameterAsync<ValvaTo.Select.Api.Search.HistoricalBulkSearchRequest, ValvaTo.Select.Api.Search.HistoricalBulkSearchResult>("HistoricalBulkSearch", request, new System.Collections.Generic.Dictionary<string, System.Type> { }, null, cancellationToken, progress);
			}
			catch (Exception exception)
			{
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				throw;
			}
			finally
			{
				if (null != response)
				{
					response.Dispose();
				}
			}
		}

		/// <summary>
		/// This builds on the same function parameter callback as HistoricalSearch and returns the
		/// same result type.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalSearchResult>> HistoricalCriteriaSearchAsync(ValvaTo.Select.Api.Search.HistoricalCriteriaSearchRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("HistoricalCriteriaSearch");
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "HistoricalCriteriaSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				return await this.InvokeFunctionWithCollectionParameterAsync<ValvaTo.Select.Api.Search.HistoricalCriteriaSearchRequest, ValvaTo.Select.Api.Search.HistoricalSearchResult>("HistoricalCriteriaSearch", request, new System.Collections.Generic.Dictionary<string, System.Type> { }, (x) => request.ApplyFunctionParameters(x), cancellationToken, progress);
			}
			catch (Exception exception)
			{
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				throw;
			}
			finally
			{
				if (null != response)
				{
					response.Dispose();
				}
			}
		}

		/// <summary>
		/// This resolves a chain through the request's own function parameters. The results are
		/// chain instruments.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalChainInstrument>> HistoricalChainResolutionAsync(ValvaTo.Select.Api.Search.HistoricalChainResolutionRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("HistoricalChainResolution");
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "HistoricalChainResolution");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				return await this.InvokeFunctionWithCollectionParameterAsync<ValvaTo.Select.Api.Search.HistoricalChainResolutionRequest, ValvaTo.Select.Api.Search.HistoricalChainInstrument>("HistoricalChainResolution", request, new System.Collections.Generic.Dictionary<string, System.Type> { }, (x) => request.ApplyFunctionParameters(x), cancellationToken, progress);
			}
			catch (Exception exception)
			{
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				throw;
			}
			finally
			{
				if (null != response)
				{
					response.Dispose();
				}
			}
		}

		/// <summary>
		/// This asks for reference history. The request applies its own function parameters through
		/// the callback.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.ReferenceHistoryResult>> ReferenceHistoryAsync(ValvaTo.Select.Api.Search.ReferenceHistoryRequest request, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("ReferenceHistory");
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "ReferenceHistory");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				return await this.InvokeFunctionWithCollectionParameterAsync<ValvaTo.Select.Api.Search.ReferenceHistoryRequest, ValvaTo.Select.Api.Search.ReferenceHistoryResult>("ReferenceHistory", request, new System.Collections.Generic.Dictionary<string, System.Type> { }, (x) => request.ApplyFunctionParameters(x), cancellationToken, progress);
			}
			catch (Exception exception)
			{
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				throw;
			}
			finally
			{
				if (null != response)
				{
					response.Dispose();
				}
			}
		}

		/// <summary>
		/// This is a lookup list call with no input, like the loan industry and domicile calls.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.HistoricalLookupEntry>> GetHistoricalBondTypesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("GetHistoricalBondTypes");
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "GetHistoricalBondTypes");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				return await this.InvokeFunctionAsync<ValvaTo.Select.Api.Search.HistoricalLookupEntry>("GetHistoricalBondTypes", new System.Collections.Generic.Dictionary<string, System.Type> { }, null, cancellationToken, progress);
			}
			catch (Exception exception)
			{
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				throw;
			}
			finally
			{
				if (null != response)
				{
					response.Dispose();
				}
			}
		}
	}
}
