namespace ValvaTo.Select.Api.Content.FuturesAndOptions
{
    ///<summary>
    ///Description~The list of possible exercise styles for futures and options
    ///</summary>
    public enum ExerciseStyle
    {
		/// <summary>
		/// default(ExerciseStyle) is American (0), so an unset field reads as American, not as
		/// "unknown".
		/// </summary>
		American,
		European
    }
}
