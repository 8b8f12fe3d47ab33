/*
 * Synchronous MoodyRating lookups: one by code, all as an IDssEnumerable, or all from a
 * ResourceLink<MoodyRating>.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Core.RestApi;

	public partial interface IMoodyRatingOperations
	{
        MoodyRating Get(string code);
        IDssEnumerable<MoodyRating> GetAll();
        IDssEnumerable<MoodyRating> GetAll(Select.Core.RestApi.ResourceLink<MoodyRating> nextPageLink);    }
}
