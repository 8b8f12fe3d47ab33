/*
 * Synchronous EquitySubType lookups by code or as a full listing. EquitySubType comes in through
 * the Equity namespace import.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Api.Content.Equity;
	using ValvaTo.Select.Core.RestApi;

	public partial interface IEquitySubTypeOperations
	{
        EquitySubType Get(string code);
        IDssEnumerable<EquitySubType> GetAll();
        IDssEnumerable<EquitySubType> GetAll(Select.Core.RestApi.ResourceLink<EquitySubType> nextPageLink);    }
}
