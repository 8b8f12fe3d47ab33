/*
 * Synchronous IndustrySector lookups: one by string code, all as an IDssEnumerable, or all from a
 * typed ResourceLink.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;

	public partial interface IIndustrySectorOperations
	{
        IndustrySector Get(string code);
        IDssEnumerable<IndustrySector> GetAll();
        IDssEnumerable<IndustrySector> GetAll(Select.Core.RestApi.ResourceLink<IndustrySector> nextPageLink);    }
}
