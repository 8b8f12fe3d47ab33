/*
 * Header fields a report can include; EndTime is the zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum ReportHeaderFieldType
    {
        EndTime = 0,
        RowCount = 1,
        StartTime = 2,
        User = 3,
        Timezone = 4
    }
}
