/*
 * Whether a content field has variable or fixed width; variable is the default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum ContentFieldWidthStyle
    {
        VariableWidth = 0,
        FixedWidth = 1
    }
}
