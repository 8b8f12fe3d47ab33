namespace ValvaTo.Select.Api.Content.FuturesAndOptions
{
    ///<summary>
    ///Description~Indicates whether the option contract gives the holder the right to buy (call) or the right to sell (put).
    ///</summary>
    public enum PutCall
    {
		/// <summary>
		/// Put is 0 and therefore the default value. An uninitialised PutCall reads as Put, not as
		/// "unspecified".
		/// </summary>
		Put,
		Call
    }
}
