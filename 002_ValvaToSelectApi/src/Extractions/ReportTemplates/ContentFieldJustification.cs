/*
 * Alignment of a content field; Center is the zero default, not Left.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum ContentFieldJustification
    {
        Center = 0,
        Left = 1,
        Right = 2
    }
}
