/*
 * Single-member choice; VotingRightsDate is both the only value and the default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum CorporateActionsVotingRightsType
    {
        VotingRightsDate = 0
    }
}
