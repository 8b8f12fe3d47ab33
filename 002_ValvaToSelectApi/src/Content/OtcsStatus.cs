/*
 * Holds an active or inactive state, with All as a third value.
 */
namespace ValvaTo.Select.Api.Content
{
    public enum OtcsStatus
    {
        /// <summary>
        /// All is first, so default(OtcsStatus) is All.
        /// </summary>
        All,
        Active,
        Inactive,
    }
}
