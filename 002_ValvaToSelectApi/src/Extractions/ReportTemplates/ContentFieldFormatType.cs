/*
 * Whether a content field is formatted as text, a number or a date.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum ContentFieldFormatType
    {
        Text = 0,
        Number = 1,
        Date = 2
    }
}
