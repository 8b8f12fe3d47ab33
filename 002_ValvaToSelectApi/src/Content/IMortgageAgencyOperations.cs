/*
 * Synchronous MortgageAgency lookups by code or as a full listing. MortgageAgency is imported from
 * the FixedIncome.Mortgage namespace.
 */
namespace ValvaTo.Select.Api.Content
{
	using ValvaTo.Select.Api.Core;
	using ValvaTo.Select.Api.Content.FixedIncome.Mortgage;
	using ValvaTo.Select.Core.RestApi;

	public partial interface IMortgageAgencyOperations
	{
        MortgageAgency Get(string code);
        IDssEnumerable<MortgageAgency> GetAll();
        IDssEnumerable<MortgageAgency> GetAll(Select.Core.RestApi.ResourceLink<MortgageAgency> nextPageLink);    }
}
