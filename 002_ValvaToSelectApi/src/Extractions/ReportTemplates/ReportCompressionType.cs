/*
 * Output compression: None by default, Zip or GZip.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum ReportCompressionType
    {
        None = 0,
        Zip = 1,
        GZip = 2
    }
}
