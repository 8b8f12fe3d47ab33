/*
 * Synchronous Exchange lookups: one by code, all as an IDssEnumerable, or all from a
 * ResourceLink<Exchange>.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;

	public partial interface IExchangeOperations
	{
        Exchange Get(string code);
        IDssEnumerable<Exchange> GetAll();
        IDssEnumerable<Exchange> GetAll(Select.Core.RestApi.ResourceLink<Exchange> nextPageLink);    }
}
