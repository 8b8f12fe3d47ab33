/*
 * Standard corporate action event codes numbered 1 to 8, with None as the zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum CorporateActionsStandardEventsType
    {
        None = 0,
        CAP = 1,
        DIV = 2,
        EAR = 3,
        MNA = 4,
        NOM = 5,
        PEO = 6,
        SHO = 7,
        VOT = 8
    }
}
