/*
 * List operator choice: AND by default, otherwise OR.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum FidListOperators
    {
        AND = 0,
        OR = 1
    }
}
