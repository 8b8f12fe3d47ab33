/*
 * Placement of the sign on negative numbers; Before is the zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum ContentFieldNegativeSignPosition
    {
        Before = 0,
        After = 1,
        Parentheses = 2
    }
}
