namespace ValvaTo.Select.Api.Content.FixedIncome.Mortgage
{
    ///<summary>
    ///Description~ISIN Product groups  should be grouped  in terms of antity that issue it, like Freddie Mac is issuer  and FHLMC is product ID . Below values should be added to ISIN curreclty this is making issue in ISIN for MTGE.  There are three groups:
    /// - AGENCY POOLS
    /// - GENERICS
    /// - TBAS
    ///</summary>
    public enum MortgageSecurityGroup
    {
		/// <summary>
		/// Implicit values run AgencyPools = 0, Generics = 1, Tbas = 2. Append new members rather
		/// than insert them, so stored or numeric values keep their meaning.
		/// </summary>
		AgencyPools,
		Generics,
		Tbas
    }
}
