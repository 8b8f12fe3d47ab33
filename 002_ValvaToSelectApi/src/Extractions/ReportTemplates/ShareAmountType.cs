/*
 * Share amount kinds numbered 0 to 7; Authorised is the default and there is no None member.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum ShareAmountType
    {
        Authorised = 0,
        CloselyHeld = 1,
        FreeFloat = 2,
        Issued = 3,
        Listed = 4,
        Outstanding = 5,
        Treasure = 6,
        Unclassified = 7
    }
}
