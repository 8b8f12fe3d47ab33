/*
 * Synchronous GovCorpAssetStatus lookups by code or as a full listing. The type comes in through
 * the FixedIncome.GovCorp namespace import.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Api.Content.FixedIncome.GovCorp;
	using ValvaTo.Select.Core.RestApi;

	public partial interface IGovCorpAssetStatusOperations
	{
        GovCorpAssetStatus Get(string code);
        IDssEnumerable<GovCorpAssetStatus> GetAll();
        IDssEnumerable<GovCorpAssetStatus> GetAll(Select.Core.RestApi.ResourceLink<GovCorpAssetStatus> nextPageLink);    }
}
