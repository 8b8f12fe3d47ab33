namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// HTTP methods that ScheduleOperations passes to Execute.
    /// </summary>
    internal static class SendRequestAction
    {
        public const string Get = "GET";
        public const string Post = "POST";
    }
}
