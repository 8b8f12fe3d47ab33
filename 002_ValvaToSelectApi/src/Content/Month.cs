/*
 * Calendar months are numbered explicitly, so casting an int gives its month, e.g. (Month)3 is
 * March.
 */
namespace ValvaTo.Select.Api.Content
{
    public enum Month
    {
        /// <summary>
        /// With no member at zero, default(Month) names no month.
        /// </summary>
        January = 1,
        February = 2,
        March = 3,
        April = 4,
        May = 5,
        June = 6,
        July = 7,
        August = 8,
        September = 9,
        October = 10,
        November = 11,
        December = 12,
    }
}
