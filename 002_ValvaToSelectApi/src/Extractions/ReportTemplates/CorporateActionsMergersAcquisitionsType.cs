/*
 * Date kinds for merger and acquisition events, from deal announcement through tender offer
 * expiration; DealAnnouncementDate is the default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum CorporateActionsMergersAcquisitionsType
    {
        DealAnnouncementDate = 0,
        DealCancelDate = 1,
        DealCloseDate = 2,
        DealEffectiveDate = 3,
        DealRevisedProposalDate = 4,
        TenderOfferExpirationDate = 5
    }
}
