namespace ValvaTo.Select.Api.Content.FuturesAndOptions
{
    ///<summary>
    ///Description~The list of possible futures and options status. Valid values are: Active or Inactive.
    ///</summary>
    public enum FuturesAndOptionsStatus
    {
		/// <summary>
		/// default(FuturesAndOptionsStatus) is Active (0), so an unset field reads as Active.
		/// </summary>
		Active,
		Inactive
    }
}
