/*
 * Synchronous Currency lookups: one by string code, all as an IDssEnumerable, or all from a
 * ResourceLink<Currency>.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;

	public partial interface ICurrencyOperations
	{
        Currency Get(string code);
        IDssEnumerable<Currency> GetAll();
        IDssEnumerable<Currency> GetAll(Select.Core.RestApi.ResourceLink<Currency> nextPageLink);    }
}
