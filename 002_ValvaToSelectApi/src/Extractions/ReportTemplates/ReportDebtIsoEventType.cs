/*
 * Debt ISO event codes numbered 0 to 21; NONE is the zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum ReportDebtIsoEventType
    {
        /// <summary>
        /// Codes shared with ReportIsoEventType carry different numbers, e.g. ACTV is 1 here but 0
        /// there, so never cast between them.
        /// </summary>
        NONE = 0,
        ACTV = 1,
        BIDS = 2,
        BPUT = 3,
        BRUP = 4,
        CHAN = 5,
        CONS = 6,
        CONV = 7,
        DFLT = 8,
        DLST = 9,
        DRAW = 10,
        EXOF = 11,
        EXTM = 12,
        MCAL = 13,
        PRED = 14,
        PCAL = 15,
        PARI = 16,
        REDM = 17,
        OTHR = 18,
        TEND = 19,
        INTR = 20,
        MRGR = 21
    }
}
