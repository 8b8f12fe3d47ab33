/*
 * Earnings date choice: announcement date by default, or period end date.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum CorporateActionsEarningsType
    {
        EarningsAnnouncementDate = 0,
        PeriodEndDate = 1
    }
}
