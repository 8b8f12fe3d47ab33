namespace ValvaTo.Select.Api.Content.FixedIncome.UsMunicipal
{
    ///<summary>
    ///Description~Listing of the possible U.S. Municipal bond status
    /// - CALLED
    /// - EXPIRED/MATURED
    /// - IN DEFAULT
    /// - ISSUED
    /// - NOT ACTIVE
    /// - RE-OPENING
    /// - REPAID BEFORE MATURITY
    /// - TENDERED
    /// - TO BE CALLED
    /// - TO BE ISSUED
    ///
    ///System~The possible U.S. Municipal Bond Status is:
    /// - EXPIRED/MATURED
    /// - ISSUED
    /// - NOT ACTIVE
    /// - INITIAL
    ///</summary>
    public enum UsMunicipalStatus
    {
		/// <summary>
		/// Implicit values run Called = 0 through ToBeIssued = 9 in declaration order. The
		/// summary's "System" list also names an INITIAL status, which has no member here.
		/// </summary>
		Called,
		ExpiredMatured,
		InDefault,
		Issued,
		NotActive,
		ReOpening,
		RepaidBeforeMaturity,
		Tendered,
		ToBeCalled,
		ToBeIssued
    }
}
