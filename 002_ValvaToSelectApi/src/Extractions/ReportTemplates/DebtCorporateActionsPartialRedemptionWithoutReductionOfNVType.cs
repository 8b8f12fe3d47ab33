/*
 * Date kinds for partial redemption without reduction of NV; AnnouncementDate is the default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsPartialRedemptionWithoutReductionOfNVType
    {
        AnnouncementDate = 0,
        AvailableDate = 1,
        ExDate = 2,
        PaymentDate = 3,
        RecordDate = 4
    }
}
