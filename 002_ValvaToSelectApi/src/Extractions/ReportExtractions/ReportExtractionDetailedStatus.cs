/*
 * Fine-grained stages of a report extraction, numbered 0 to 16.
 */
namespace ValvaTo.Select.Api.Extractions.ReportExtractions
{
    public enum ReportExtractionDetailedStatus
    {
        /// <summary>
        /// Unknown is 0, so a default-initialized value of this enum reads as Unknown.
        /// </summary>
        Unknown = 0,
        Wait = 1,
        Preprocessing = 2,
        WaitingForPreExtractCompletion = 3,
        Sending = 4,
        Sent = 5,
        Queued = 6,
        Processing = 7,
        QueuedForFormatting = 8,
        Formatting = 9,
        Done = 10,
        Fail = 11,
        Cancelled = 12,
        Retry = 13,
        Embargoed = 14,
        PendingDelivery = 15,
        Delivering = 16
    }
}
