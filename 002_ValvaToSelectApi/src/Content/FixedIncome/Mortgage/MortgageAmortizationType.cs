using System;

namespace ValvaTo.Select.Api.Content.FixedIncome.Mortgage
{
    ///<summary>
    ///Amortization Type: ARM, ARM-REVERSE, BALLOON, BI-WEEKLY, FIXED RATE REVERSE, GEM, GPM,LEVEL-PAY, TPM
    ///</summary>
    public enum MortgageAmortizationType
    {
		/// <summary>
		/// The members carry no explicit values, so each gets its position as its number, from Arm
		/// = 0 to Tpm = 8. Inserting or reordering a member shifts the numbers of every member
		/// after it.
		/// </summary>
		Arm,
		ArmReverse,
		Balloon,
		BiWeekly,
		FixedRateReverse,
		Gem,
		Gpm,
		LevelPay,
		Tpm
    }
}
