/*
 * Synchronous GovCorpContributor lookups: one by code, all as an IDssEnumerable, or all from a
 * ResourceLink. The type comes from FixedIncome.GovCorp.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Api.Content.FixedIncome.GovCorp;
	using ValvaTo.Select.Core.RestApi;

	public partial interface IGovCorpContributorOperations
	{
        GovCorpContributor Get(string code);
        IDssEnumerable<GovCorpContributor> GetAll();
        IDssEnumerable<GovCorpContributor> GetAll(Select.Core.RestApi.ResourceLink<GovCorpContributor> nextPageLink);    }
}
