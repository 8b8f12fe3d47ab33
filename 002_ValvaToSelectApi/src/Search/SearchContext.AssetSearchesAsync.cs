/*
 * Asynchronous search and lookup calls on the search context, each wrapping one remote function or
 * one follow-up link. Every method first uses reflection to find the public method whose name is
 * the call's name without the Async suffix and whose parameter list matches the call's single
 * input type. It passes that MethodInfo to GetExodusEventAttributes and adds the base path and
 * function name to the resulting collection. The work itself goes to one of three inherited
 * helpers: InvokeFunctionAsync for parameterless functions,
 * InvokeFunctionWithCollectionParameterAsync for functions taking a request object, and
 * InvokeLinkAsync for following a next or delta link. On failure the exception and the response
 * variable are added to the same collection, and then the exception is rethrown unchanged.
 */
namespace ValvaTo.Select.Api.Search
{
	using System;
	using System.Collections.Generic;
	using ValvaTo.Select.Core.RestApi;

	public sealed partial class SearchContext : DssDataServiceContext, ISearchContext
	{
		/// <summary>
		/// Returns the SelectionItem values produced by the parameterless GetLoanSearchIndustries
		/// function. The cancellation token and progress reporter default to empty values and are
		/// passed unchanged to InvokeFunctionAsync, so cancellation and status reporting behave as
		/// that helper defines them.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem>> GetLoanSearchIndustriesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			// The method is looked up by its name without the Async suffix and its parameter
			// types (none), so a public method with exactly this name and no parameters must be
			// reachable from the runtime type. Other overloads under this name do not disturb the
			// lookup.
			var methodInfo = this.GetType().GetMethod("GetLoanSearchIndustries", System.Type.EmptyTypes);
			// The MethodInfo found above is passed in as it is. Type.GetMethod returns null when
			// nothing matches, so renaming or re-parameterizing the synchronous method changes
			// what this call receives rather than failing at the lookup.
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			// AbsolutePath is read from BaseUri at call time, so the recorded path is the base
			// address the context holds when this call starts. The function name is recorded
			// separately below.
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			// This literal must stay equal to the name used in the reflection lookup and in the
			// invoke call. Renaming one of the three without the others records a name that
			// differs from the function actually called.
			attributeDataCollection.Add(MetricName.Method, "GetLoanSearchIndustries");

			// Declared outside the try so that both the catch and the finally blocks can refer to
			// it.
			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// Awaiting inside the try lets failures of the asynchronous call, including
				// cancellation through the token, reach the catch below. Returning the task
				// unawaited would let those failures pass the catch untouched.
				return await this.InvokeFunctionAsync<ValvaTo.Select.Api.Search.SelectionItem>("GetLoanSearchIndustries", new System.Collections.Generic.Dictionary<string, System.Type> { }, null, cancellationToken, progress);
			}
			catch (Exception exception)
			{
				// The exception is added first, and then response details are added through
				// ExodusHelper.AddResponse, which receives the response variable as it stands at
				// this point.
				attributeDataCollection.Add(MetricName.Exception, exception);
				ExodusHelper.AddResponse(attributeDataCollection, response);
				// A bare throw rethrows the caught exception with its original stack trace, so
				// callers see the failure as it came from the invoke helper.
				throw;
			}
			finally
			{
				// This block runs on success, failure and cancellation alike. The null check keeps
				// the finally block from throwing when no response object is held.
				if (null != response)
				{
					response.Dispose();
				}
			}
		}

		/// <summary>
		/// Has the same shape as GetLoanSearchIndustriesAsync and returns SelectionItem values from
		/// the parameterless GetLoanSearchDomiciles function. Type.EmptyTypes in the lookup means
		/// only a public GetLoanSearchDomiciles with no parameters can match.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.SelectionItem>> GetLoanSearchDomicilesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("GetLoanSearchDomiciles", System.Type.EmptyTypes);
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			// Keep this in step with the lookup string above and the function name passed to
			// InvokeFunctionAsync.
			attributeDataCollection.Add(MetricName.Method, "GetLoanSearchDomiciles");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// No request object is sent. The empty type dictionary and the null argument match
				// the industries call exactly, so only the function name distinguishes the two.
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
		/// Runs a government and corporate search from a request object and yields
		/// ValidatedInstrument values. The link overload below shares this name, so a bare null
		/// literal as the first argument matches both overloads and will not compile. A typed null
		/// or a real request selects this one.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>> GovCorpSearchAsync(ValvaTo.Select.Api.Search.GovCorpSearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			// The lookup is keyed on the request type, so it finds the GovCorpSearch that takes a
			// GovCorpSearchRequest and not the one taking a link, even though both share the name.
			var methodInfo = this.GetType().GetMethod("GovCorpSearch", new[] { typeof(ValvaTo.Select.Api.Search.GovCorpSearchRequest) });
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "GovCorpSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// The request is passed as the collection parameter. The first type argument fixes
				// the request type and the second fixes the element type of the returned
				// enumerable.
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
		/// Fetches a further page or a delta of GovCorpSearch results by following a link instead
		/// of sending a request. The link defaults to null, and a call to GovCorpSearchAsync with
		/// no arguments resolves here because the request overload has no default for its first
		/// parameter.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>> GovCorpSearchAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument> nextOrDeltaLink = default(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			// The lookup uses the closed generic ResourceLink of ValidatedInstrument, so the
			// matching synchronous method must take exactly that link type.
			var methodInfo = this.GetType().GetMethod("GovCorpSearch", new[] { typeof(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument>) });
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			// Both overloads record the same method name, so the two ways into GovCorpSearch
			// differ only in the MethodInfo passed to GetExodusEventAttributes.
			attributeDataCollection.Add(MetricName.Method, "GovCorpSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// Only the link, token and progress reach InvokeLinkAsync. No function name or
				// request is passed, so what is fetched depends on the link alone.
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
		/// Searches for entities from an EntitySearchRequest and yields ValidatedEntity values. It
		/// pairs with the link overload below, whose ResourceLink uses the same ValidatedEntity
		/// type argument.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedEntity>> EntitySearchAsync(ValvaTo.Select.Api.Search.EntitySearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("EntitySearch", new[] { typeof(ValvaTo.Select.Api.Search.EntitySearchRequest) });
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "EntitySearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// Only the function name, the request and the two type arguments differ from the
				// other request-based searches. The empty dictionary, the null argument, the token
				// and the progress reporter are passed the same way in each.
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
		/// This is the follow-up form of EntitySearch. The link's type argument, ValidatedEntity,
		/// decides both which overload is chosen and the element type of the result.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedEntity>> EntitySearchAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedEntity> nextOrDeltaLink = default(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedEntity>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			// The reflection lookup depends on the exact closed link type. Changing the result
			// type of EntitySearch means changing it here, in the signature and in the
			// InvokeLinkAsync type argument together.
			var methodInfo = this.GetType().GetMethod("EntitySearch", new[] { typeof(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedEntity>) });
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "EntitySearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// The returned enumerable holds ValidatedEntity values, the same element type as
				// the request-based EntitySearchAsync.
				return await this.InvokeLinkAsync<ValvaTo.Select.Api.Content.ValidatedEntity>(nextOrDeltaLink, cancellationToken, progress);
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
		/// Runs a fund search and returns FundSearchResult values, a result type specific to this
		/// search rather than ValidatedInstrument.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.FundSearchResult>> FundSearchAsync(ValvaTo.Select.Api.Search.FundSearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			// The parameter type in the lookup must match the request type used in the invoke call
			// below. Otherwise the MethodInfo describes a different overload from the one that
			// actually runs.
			var methodInfo = this.GetType().GetMethod("FundSearch", new[] { typeof(ValvaTo.Select.Api.Search.FundSearchRequest) });
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "FundSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// The two type arguments tie the request type to the result type. Swapping either
				// one changes how the request is sent and how the results are typed.
				return await this.InvokeFunctionWithCollectionParameterAsync<ValvaTo.Select.Api.Search.FundSearchRequest, ValvaTo.Select.Api.Search.FundSearchResult>("FundSearch", searchRequest, new System.Collections.Generic.Dictionary<string, System.Type> { }, null, cancellationToken, progress);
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
		/// Follows a link to more FundSearchResult values. The link's type argument has to match
		/// the result type of the initial fund search for the overload to apply.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.FundSearchResult>> FundSearchAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.FundSearchResult> nextOrDeltaLink = default(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.FundSearchResult>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("FundSearch", new[] { typeof(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.FundSearchResult>) });
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "FundSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// This is the same link-following path as the other searches, specialized only by
				// the FundSearchResult type argument.
				return await this.InvokeLinkAsync<ValvaTo.Select.Api.Search.FundSearchResult>(nextOrDeltaLink, cancellationToken, progress);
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
		/// Runs a commodity search and returns CommoditySearchResult values. As with the other
		/// request-based searches, the request type alone selects this overload over the link form.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.CommoditySearchResult>> CommoditySearchAsync(ValvaTo.Select.Api.Search.CommoditySearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("CommoditySearch", new[] { typeof(ValvaTo.Select.Api.Search.CommoditySearchRequest) });
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "CommoditySearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// The request is passed unchanged. Checks on its contents, if any, happen inside
				// the invoke helper rather than here.
				return await this.InvokeFunctionWithCollectionParameterAsync<ValvaTo.Select.Api.Search.CommoditySearchRequest, ValvaTo.Select.Api.Search.CommoditySearchResult>("CommoditySearch", searchRequest, new System.Collections.Generic.Dictionary<string, System.Type> { }, null, cancellationToken, progress);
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
		/// Follows a link to more commodity search results. Calling CommoditySearchAsync with no
		/// arguments reaches this overload with a null link.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.CommoditySearchResult>> CommoditySearchAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.CommoditySearchResult> nextOrDeltaLink = default(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.CommoditySearchResult>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("CommoditySearch", new[] { typeof(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.CommoditySearchResult>) });
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "CommoditySearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// Every link overload ends in the same InvokeLinkAsync call, differing only in the
				// element type.
				return await this.InvokeLinkAsync<ValvaTo.Select.Api.Search.CommoditySearchResult>(nextOrDeltaLink, cancellationToken, progress);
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
		/// Mortgage search returns ValidatedInstrument, the same element type as GovCorpSearch and
		/// UsMunicipalSearch. Their link overloads therefore share one parameter type and are told
		/// apart only by method name.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>> MortgageSearchAsync(ValvaTo.Select.Api.Search.MortgageSearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("MortgageSearch", new[] { typeof(ValvaTo.Select.Api.Search.MortgageSearchRequest) });
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "MortgageSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// Like the government and corporate search, the results are ValidatedInstrument
				// values, so code consuming either search can share its handling of the returned
				// items.
				return await this.InvokeFunctionWithCollectionParameterAsync<ValvaTo.Select.Api.Search.MortgageSearchRequest, ValvaTo.Select.Api.Content.ValidatedInstrument>("MortgageSearch", searchRequest, new System.Collections.Generic.Dictionary<string, System.Type> { }, null, cancellationToken, progress);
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
		/// This is the link-following form of MortgageSearch. Its parameter type is identical to
		/// the other ValidatedInstrument link overloads, so the caller's choice of method name is
		/// what routes the call.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>> MortgageSearchAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument> nextOrDeltaLink = default(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			// Several searches look up methods taking ResourceLink of ValidatedInstrument, so the
			// name string is what selects MortgageSearch here. A copy of this block for another
			// search needs all three name literals changed.
			var methodInfo = this.GetType().GetMethod("MortgageSearch", new[] { typeof(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument>) });
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "MortgageSearch");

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
		/// Runs a US municipal search from a UsMunicipalSearchRequest and yields
		/// ValidatedInstrument values. The two overloads follow the same request-then-link pairing
		/// as the other searches.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>> UsMunicipalSearchAsync(ValvaTo.Select.Api.Search.UsMunicipalSearchRequest searchRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("UsMunicipalSearch", new[] { typeof(ValvaTo.Select.Api.Search.UsMunicipalSearchRequest) });
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "UsMunicipalSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// Apart from the function name and the request type, this call is identical to the
				// mortgage search call.
				return await this.InvokeFunctionWithCollectionParameterAsync<ValvaTo.Select.Api.Search.UsMunicipalSearchRequest, ValvaTo.Select.Api.Content.ValidatedInstrument>("UsMunicipalSearch", searchRequest, new System.Collections.Generic.Dictionary<string, System.Type> { }, null, cancellationToken, progress);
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
		/// Follows a link for UsMunicipalSearch. The parameter type alone cannot distinguish it
		/// from the other instrument searches, so the metric name and lookup string must read
		/// UsMunicipalSearch.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>> UsMunicipalSearchAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument> nextOrDeltaLink = default(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			var methodInfo = this.GetType().GetMethod("UsMunicipalSearch", new[] { typeof(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument>) });
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "UsMunicipalSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// The instrument type argument must match the link's type argument, or the call
				// will not compile.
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
		/// Takes only a link, so CmoAbsSearch results are fetched here purely by following a next
		/// or delta link. With the default null link, the outcome depends on how InvokeLinkAsync
		/// treats null.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument>> CmoAbsSearchAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument> nextOrDeltaLink = default(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			// The lookup expects a synchronous CmoAbsSearch taking a ValidatedInstrument link,
			// matching the parameter of this method.
			var methodInfo = this.GetType().GetMethod("CmoAbsSearch", new[] { typeof(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Content.ValidatedInstrument>) });
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "CmoAbsSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// Returns ValidatedInstrument values, the same element type as the other
				// instrument searches.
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
		/// Follows a link to MifidSubclassSearchResult values. Like CmoAbsSearchAsync, it accepts
		/// only a link and no request object.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.MifidSubclassSearchResult>> MifidSubclassSearchAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.MifidSubclassSearchResult> nextOrDeltaLink = default(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.MifidSubclassSearchResult>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			// The closed link type in the lookup must stay in step with the method's parameter
			// type, or the lookup will not find the matching method.
			var methodInfo = this.GetType().GetMethod("MifidSubclassSearch", new[] { typeof(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.MifidSubclassSearchResult>) });
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "MifidSubclassSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// The type argument determines the element type of the returned enumerable and
				// must equal the link's type argument.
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
		/// Follows a link to OtcsSearchResult values, using the same link-only pattern as the two
		/// methods above it.
		/// </summary>
		public async System.Threading.Tasks.Task<IDssEnumerable<ValvaTo.Select.Api.Search.OtcsSearchResult>> OtcsSearchAsync(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.OtcsSearchResult> nextOrDeltaLink = default(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.OtcsSearchResult>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = default(IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus>))
		{
			// As in every method here, the lookup name drops the Async suffix and the parameter
			// array lists only the link type. The token and progress parameters are not part of
			// the match.
			var methodInfo = this.GetType().GetMethod("OtcsSearch", new[] { typeof(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Search.OtcsSearchResult>) });
			var attributeDataCollection = this.GetExodusEventAttributes(methodInfo);
			attributeDataCollection.Add(MetricName.Path, this.BaseUri.AbsolutePath);
			attributeDataCollection.Add(MetricName.Method, "OtcsSearch");

			System.Net.Http.HttpResponseMessage response = null;
			try
			{
				// The exception recording in the catch below and the disposal in the finally apply
				// to this call exactly as they do to the other searches.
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
	}
}
