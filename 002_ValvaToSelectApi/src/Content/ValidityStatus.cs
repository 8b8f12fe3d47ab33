/*
 * Named outcomes: Valid, then reasons such as not found, not permitted, not reviewed, or chain and
 * instrument shape mismatches.
 */
namespace ValvaTo.Select.Api.Content
{
    public enum ValidityStatus
    {
        /// <summary>
        /// Valid is zero, so an unset value reads as Valid.
        /// </summary>
        Valid,
        NotFound,
        NotAnInstrument,
        BadInstrumentType,
        IsChainNotInstrument,
        InstrumentNotPermitted,
        InstrumentNotReviewed,
        NotAChain,
        ChainOfChains,
        NotBeginningOfChain,
        IsInstrumentNotChain,
        ChainNotPermitted,
        ChainNotReviewed,
        ChainHasBadLinks,
    }
}
