namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// Possible values indicating how to interpret a membership filter.
    /// </summary>
    public enum SetMembershipOperator
    {
        /// <summary>
        /// Include
        /// </summary>
        Include,

        /// <summary>
        /// Exclude
        /// </summary>
        Exclude,
    }
}
