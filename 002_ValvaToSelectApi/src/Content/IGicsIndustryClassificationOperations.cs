/*
 * Synchronous GicsIndustryClassification lookups: one by string code, all as an IDssEnumerable, or
 * all from a ResourceLink of that type.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;

	public partial interface IGicsIndustryClassificationOperations
	{
        GicsIndustryClassification Get(string code);
        IDssEnumerable<GicsIndustryClassification> GetAll();
        IDssEnumerable<GicsIndustryClassification> GetAll(Select.Core.RestApi.ResourceLink<GicsIndustryClassification> nextPageLink);    }
}
