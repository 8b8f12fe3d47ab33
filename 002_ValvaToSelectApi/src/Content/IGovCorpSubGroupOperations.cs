/*
 * Synchronous GovCorpSubGroup lookups by string code or as a listing. GovCorpSubGroup comes in
 * through the FixedIncome.GovCorp import.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Api.Content.FixedIncome.GovCorp;
	using ValvaTo.Select.Core.RestApi;

	public partial interface IGovCorpSubGroupOperations
	{
        GovCorpSubGroup Get(string code);
        IDssEnumerable<GovCorpSubGroup> GetAll();
        IDssEnumerable<GovCorpSubGroup> GetAll(Select.Core.RestApi.ResourceLink<GovCorpSubGroup> nextPageLink);    }
}
