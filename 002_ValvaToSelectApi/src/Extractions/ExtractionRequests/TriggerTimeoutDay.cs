/*
 * Picks whether a trigger timeout falls on the current day or the following day.
 */
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    public enum TriggerTimeoutDay
    {
        CurrentDay = 0,
        FollowingDay = 1
    }
}
