/*
 * Holds the string constants used for schedule operations. Each nested class groups one
 * operation's Name with the names of its parameters, so callers spell them in one place.
 */
namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Names of the schedule operations and of their parameters, as ScheduleOperations sends them
    /// (the same names that ScheduleOperationsAsync writes as literals).
    /// </summary>
    internal static class ScheduleActions
    {
        internal static class ScheduleDeleteMultiple
        {
            public const string Name = "ScheduleDeleteMultiple";
            public const string ScheduleIds = "ScheduleIds";
        }

        internal static class ScheduleDeleteAllForUser
        {
            public const string Name = "ScheduleDeleteAllForUser";
        }

        internal static class ScheduleExtractMultipleNow
        {
            public const string Name = "ScheduleExtractMultipleNow";
            public const string ScheduleIds = "ScheduleIds";
        }

        /// <summary>
        /// This class has no Name constant: it holds only the ExtractionId field name, which the
        /// class name ties to extract-now results.
        /// </summary>
        internal static class ScheduleExtractNowResult
        {
            public const string ExtractionId = "ExtractionId";
        }

        internal static class ScheduleGetByName
        {
            public const string Name = "ScheduleGetByName";
            public const string ScheduleName = "ScheduleName";
        }

        internal static class ScheduleGetInstrumentTriggerDetails
        {
            public const string Name = "ScheduleGetInstrumentTriggerDetails";
            public const string Id = "Id";
        }

        internal static class ScheduleImport
        {
            public const string Name = "ScheduleImport";
            public const string FileBytes = "FileBytes";
            public const string Settings = "Settings";
        }

        /// <summary>
        /// Here only the IncludeHeader parameter name is defined, with no operation Name constant.
        /// </summary>
        internal static class ScheduleExport
        {
            public const string IncludeHeader = "IncludeHeader";
        }
    }
}
