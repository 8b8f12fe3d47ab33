namespace ValvaTo.Select.Api.Content.Fund
{
    ///<summary>
    ///Description~Execution or status state for a fund - can either be Active or Inactive.
    ///</summary>
    public enum FundStatus
    {
		/// <summary>
		/// Implicit values are Active = 0 and Inactive = 1, so default(FundStatus) is Active.
		/// </summary>
		Active,
		Inactive
    }
}
