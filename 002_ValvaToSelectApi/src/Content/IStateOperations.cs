/*
 * Synchronous State lookups: one by string code, all as an IDssEnumerable, or all from a
 * ResourceLink<State>.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;

	public partial interface IStateOperations
	{
        State Get(string code);
        IDssEnumerable<State> GetAll();
        IDssEnumerable<State> GetAll(Select.Core.RestApi.ResourceLink<State> nextPageLink);    }
}
