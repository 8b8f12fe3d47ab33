/*
 * Standard debt year choice: Current by default, or the one fixed year Y2023.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsStandardYearType
    {
        Current = 0,
        Y2023 = 1
    }
}
