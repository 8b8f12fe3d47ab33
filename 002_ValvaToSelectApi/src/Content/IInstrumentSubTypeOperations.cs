/*
 * Synchronous InstrumentSubType lookups: one by string code, all as an IDssEnumerable, or all from
 * a ResourceLink.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;

	public partial interface IInstrumentSubTypeOperations
	{
        InstrumentSubType Get(string code);
        IDssEnumerable<InstrumentSubType> GetAll();
        IDssEnumerable<InstrumentSubType> GetAll(Select.Core.RestApi.ResourceLink<InstrumentSubType> nextPageLink);    }
}
