/*
 * Three-letter estimate codes numbered 0 to 24 in alphabetical order, with no None member.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum EstimateType
    {
        /// <summary>
        /// Because BPS is 0, an unset estimate type silently reads as BPS.
        /// </summary>
        BPS = 0,
        CPS = 1,
        CPX = 2,
        CSH = 3,
        DPS = 4,
        EBG = 5,
        EBI = 6,
        EBS = 7,
        EBT = 8,
        ENT = 9,
        EPS = 10,
        EPX = 11,
        FFO = 12,
        GPS = 13,
        GRM = 14,
        NAV = 15,
        NDT = 16,
        NET = 17,
        OPR = 18,
        PRE = 19,
        PTG = 20,
        REC = 21,
        ROA = 22,
        ROE = 23,
        SAL = 24
    }
}
