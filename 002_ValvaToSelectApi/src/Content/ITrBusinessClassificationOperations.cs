/*
 * Synchronous TrBusinessClassification lookups: one by string code, all as an IDssEnumerable, or
 * all from a typed ResourceLink.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;

	public partial interface ITrBusinessClassificationOperations
	{
        TrBusinessClassification Get(string code);
        IDssEnumerable<TrBusinessClassification> GetAll();
        IDssEnumerable<TrBusinessClassification> GetAll(Select.Core.RestApi.ResourceLink<TrBusinessClassification> nextPageLink);    }
}
