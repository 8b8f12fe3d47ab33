/*
 * Synchronous StandardAndPoorsRating lookups: one by string code, all as an IDssEnumerable, or all
 * from a typed ResourceLink.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;

	public partial interface IStandardAndPoorsRatingOperations
	{
        StandardAndPoorsRating Get(string code);
        IDssEnumerable<StandardAndPoorsRating> GetAll();
        IDssEnumerable<StandardAndPoorsRating> GetAll(Select.Core.RestApi.ResourceLink<StandardAndPoorsRating> nextPageLink);    }
}
