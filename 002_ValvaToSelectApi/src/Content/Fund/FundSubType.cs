namespace ValvaTo.Select.Api.Content.Fund
{
    ///<summary>
    ///Description~Listing of the possible Fund sub-types.
    ///Supported Values:<br />1: ClosedEnd<br />2: ExchangeTraded<br />3: Insurance<br />4: Investment<br />5: Mutual<br />6: Pensions<br />7: Tass Hedge<br />
    ///</summary>
    public enum FundSubType
    {
		/// <summary>
		/// The members are numbered from 0 by position, so ClosedEndFund is 0 and TassHedgeFund is
		/// 6. The summary lists them as 1 to 7, which is one higher than these enum values.
		/// </summary>
		ClosedEndFund,
		ExchangeTradedFund,
		InsuranceFund,
		InvestmentFund,
		MutualFund,
		PensionFund,
		TassHedgeFund
    }
}
