namespace ValvaTo.Select.Api.Content.FixedIncome.Mortgage
{
    ///<summary>
    ///Description~Mortage status can be EXCHANGED/CONVERTED , ISSUED , NOT ACTIVE or EXPIRED/ MATURED.
    ///</summary>
    public enum MortgageStatus
    {
		/// <summary>
		/// Implicit values run from 0 to 3 in declaration order. The order is alphabetical, not the
		/// order the summary lists the statuses in.
		/// </summary>
		ExchangedConverted,
		ExpiredMatured,
		Issued,
		NotActive
    }
}
