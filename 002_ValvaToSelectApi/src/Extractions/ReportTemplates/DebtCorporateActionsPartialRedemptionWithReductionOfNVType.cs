/*
 * Date kinds for partial redemption with reduction of NV, including LotteryDate; AnnouncementDate
 * is default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsPartialRedemptionWithReductionOfNVType
    {
        AnnouncementDate = 0,
        ExDate = 1,
        LotteryDate = 2,
        PaymentDate = 3,
        RecordDate = 4
    }
}
