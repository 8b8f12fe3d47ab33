/*
 * Holds OData preference settings. A new instance asks for asynchronous responses and no change
 * tracking, and leaves page size and wait time unset.
 */
namespace ValvaTo.Select.Api.Core.HttpOData
{
    public class ODataPreferences
    {
        public ODataPreferences()
        {
            MaxPageSize = null;
            RespondAsync = true;
            TrackChanges = false;
            WaitSeconds = null;
        }

        public int? MaxPageSize { get; set; }

        public bool RespondAsync { get; set; }

        public bool TrackChanges { get; set; }

        public int? WaitSeconds { get; set; }
    }
}
