/*
 * ISO event codes numbered 0 to 46 in alphabetical order, with no None member, so an unset value
 * reads as ACTV.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum ReportIsoEventType
    {
        /// <summary>
        /// Each value is written out explicitly, so a new code can be appended after 46 without
        /// shifting existing numbers.
        /// </summary>
        ACTV = 0,
        BIDS = 1,
        BONU = 2,
        BPUT = 3,
        BRUP = 4,
        CAPD = 5,
        CAPG = 6,
        CAPI = 7,
        CHAN = 8,
        CMET = 9,
        CONV = 10,
        DECR = 11,
        DFLT = 12,
        DLST = 13,
        DRCA = 14,
        DRIP = 15,
        DVCA = 16,
        DVOP = 17,
        DVSE = 18,
        EXOF = 19,
        EXRI = 20,
        EXTM = 21,
        EXWA = 22,
        INCR = 23,
        INTR = 24,
        LIQU = 25,
        MCAL = 26,
        MEET = 27,
        MRGR = 28,
        ODLT = 29,
        OMET = 30,
        OTHR = 31,
        PARI = 32,
        PCAL = 33,
        PPMT = 34,
        PRIO = 35,
        REDM = 36,
        REDO = 37,
        RHDI = 38,
        RHTS = 39,
        SHPR = 40,
        SOFF = 41,
        SPLF = 42,
        SPLR = 43,
        SUSP = 44,
        TEND = 45,
        XMET = 46
    }
}
