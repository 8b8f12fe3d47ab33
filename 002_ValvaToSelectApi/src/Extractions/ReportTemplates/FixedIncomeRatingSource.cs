/*
 * Rating sources as bit flags that combine with |; for example, Fitch | Moodys is 3, and None is
 * 0.
 */
using System;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [Flags]
    public enum FixedIncomeRatingSource
    {
        None = 0,
        Fitch = 1,
        Moodys = 2,
        StandardAndPoors = 4
    }
}
