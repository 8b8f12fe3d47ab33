/*
 * Date kinds for debt change events; AnnouncementDate is the zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsChangeType
    {
        AnnouncementDate = 0,
        EffectiveDate = 1,
        PaymentDate = 2
    }
}
