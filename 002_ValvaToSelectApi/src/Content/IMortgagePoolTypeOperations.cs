/*
 * Synchronous MortgagePoolType lookups: by string code, as a full listing, or from a ResourceLink.
 * The type comes from FixedIncome.Mortgage.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Api.Content.FixedIncome.Mortgage;
	using ValvaTo.Select.Core.RestApi;

	public partial interface IMortgagePoolTypeOperations
	{
        MortgagePoolType Get(string code);
        IDssEnumerable<MortgagePoolType> GetAll();
        IDssEnumerable<MortgagePoolType> GetAll(Select.Core.RestApi.ResourceLink<MortgagePoolType> nextPageLink);    }
}
