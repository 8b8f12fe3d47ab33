/*
 * Standard debt event choice: None by default, or the single code BRUP.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsStandardEventsType
    {
        None = 0,
        BRUP = 1
    }
}
