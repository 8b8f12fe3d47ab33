/*
 * Capitalization applied to a content field's text; None is the zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum ContentFieldCapitalizationType
    {
        None = 0,
        LowerCase = 1,
        NameCase = 2,
        UpperCase = 3
    }
}
