/*
 * Date kinds for dividend corporate actions; DividendAnnouncementDate is the zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum CorporateActionsDividendsType
    {
        DividendAnnouncementDate = 0,
        DividendExDate = 1,
        DividendPayDate = 2,
        DividendRecordDate = 3,
        PeriodEndDate = 4
    }
}
