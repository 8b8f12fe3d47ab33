// Members moved out of SearchContext.AssetSearchesAsync.cs: repeats kept out of the build. The built copies are
// the CmoAbs, MifidSubclass and Otcs request overloads and the Historical searches in
// SearchContext.CmoAbsMifidOtcsAndHistoricalSearchesAsync.cs, and HistoricalChainResolutionAsync, ReferenceHistoryAsync and
// GetHistoricalBondTypesAsync in SearchContext.HistoricalChainAndLookupsAsync.cs.
namespace ValvaTo.Select.Api.Search
{
	using System;
	using System.Collections.Generic;
	using ValvaTo.Select.Core.RestApi;

	public sealed partial class SearchContext : DssDataServiceContext, ISearchContext
	{
		/// <summary>
		/// Runs the CmoAbsSearch service function with searchRequest and returns the matching
		/// ValidatedInstrument items. The token and progress reporter are passed through unchanged.
		/// At their defaults the token is CancellationToken.None, which never signals cancellation,
		/// and progress is null.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>> CmoAbsSearchAsync(ValvaTo.Select.Api.Search.CmoAbsSearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			// Looks up a method on the runtime type by the plain function name, not by this async
			// method's name. The MethodInfo is passed to GetExodusEventAttributes, which returns
			// the collection that the metric entries below are added to.
			var methodInfo = this.GetType().GetMethod("CmoAbsSearch");
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			// Uri.AbsolutePath gives only the path part of BaseUri, without scheme, host or query
			// string, so every call through one context records the same path.
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			// The method name recorded here, the name looked up above and the function name passed
			// to the invoker are the same string. Renaming the function means changing all three.
			attributeDataCollection.Add(MetricName.Method, "CmoAbsSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// The await sits inside the try so that a fault from the asynchronous call,
				// including an OperationCanceledException after cancellation, reaches the catch
				// below. Returning the task without awaiting it would let such faults bypass the
				// catch. The null argument means no callback is given.
				return await this.InvokeFunctionWithCollectionParameterAsync<ValvaTo.Select.Api.Search.CmoAbsSearchRequest, ValvaTo.Select.Api.Content.ValidatedInstrument>("CmoAbsSearch", searchRequest, new System.Collections.Generic.Dictionary<string, System.Type> { }, null, cancellationToken, progress);
			}
			catch (Exception exception)
			{
				// On failure the exception is added to the metric attributes before being
				// rethrown, so the caller still sees it.
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				// A bare throw rethrows the same exception object with its original stack trace,
				// whereas throw exception would restart the trace here.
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
		/// Same pattern as CmoAbsSearchAsync for the MifidSubclassSearch function, with results
		/// read as MifidSubclassSearchResult items.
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
				// The first type argument is the request type that is sent, and the second is the
				// type each returned element is read as.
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
		/// Same pattern for the OtcsSearch function, returning OtcsSearchResult items.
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
				// No callback is passed, as in the two searches above.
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
		/// Runs the HistoricalSearch function. Unlike the searches above, it passes a callback
		/// built from the request.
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
				// The lambda captures request and forwards whatever the invoker gives it to
				// request.ApplyFunctionParameters, so the same object that is sent also supplies
				// those parameters.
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
		/// Runs HistoricalBulkSearch, which returns a single HistoricalBulkSearchResult instead of
		/// a collection of results.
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
				// Uses the same collection-parameter invoker, but its result type argument is the
				// bulk result itself, so the awaited value is one object. No callback is passed.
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
		/// Runs HistoricalCriteriaSearch, which returns the same HistoricalSearchResult element
		/// type as HistoricalSearchAsync.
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
				// As with HistoricalSearch, the request's ApplyFunctionParameters is supplied as
				// the callback.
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
		/// Runs HistoricalChainResolution with a HistoricalChainResolutionRequest and returns
		/// HistoricalChainInstrument items.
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
				// Passes the request-bound ApplyFunctionParameters callback, like the other
				// Historical calls that take a request with function parameters.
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
		/// Runs ReferenceHistory, returning ReferenceHistoryResult items for the request.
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
				// Same callback arrangement as HistoricalChainResolution.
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
		/// Unlike every method above, this one takes no request: only the token and progress
		/// reporter are supplied, and HistoricalLookupEntry items are returned.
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
				// Calls InvokeFunctionAsync, which takes no request argument, so only the function
				// name, the empty dictionary, a null callback, the token and progress are passed.
				return await this.InvokeFunctionAsync<ValvaTo.Select.Api.Search.HistoricalLookupEntry>("GetHistoricalBondTypes", new System.Collections.Generic.Dictionary<string, System.Type> { }, null, cancellationToken, progress);
			}
			catch (Exception exception)
			{
				// Failure handling matches the other methods: the exception is recorded in the
				// attributes and then rethrown.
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
