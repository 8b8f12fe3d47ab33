/*
 * Synchronous FuturesAndOptionsExchange lookups: one by string code, all items as an
 * IDssEnumerable, or all starting from a ResourceLink.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;

	public partial interface IFuturesAndOptionsExchangeOperations
	{
        FuturesAndOptionsExchange Get(string code);
        IDssEnumerable<FuturesAndOptionsExchange> GetAll();
        IDssEnumerable<FuturesAndOptionsExchange> GetAll(Select.Core.RestApi.ResourceLink<FuturesAndOptionsExchange> nextPageLink);    }
}
