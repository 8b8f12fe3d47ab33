/*
 * Synchronous TAG lookups: one by string code, all items, or all from a ResourceLink<TAG>.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;

	public partial interface ITAGOperations
	{
        TAG Get(string code);
        IDssEnumerable<TAG> GetAll();
        IDssEnumerable<TAG> GetAll(Select.Core.RestApi.ResourceLink<TAG> nextPageLink);    }
}
