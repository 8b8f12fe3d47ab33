/*
 * Kinds of extracted file, from notes through full, partial and delta data.
 */
namespace ValvaTo.Select.Api.Extractions.ReportExtractions
{
    public enum ExtractedFileType
    {
        Note = 0,
        RicMaintenanceNote = 1,
        Full = 2,
        Partial = 3,
        Delta = 4,
        Other = 5
    }
}
