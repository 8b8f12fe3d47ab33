using System;

namespace ValvaTo.Select.Core.RestApi.Helpers
{
    /// <summary>
    ///     Extensions for the Version class.
    /// </summary>
    public static class VersionExtensions
    {
        /// <summary>
        ///     Returns a string value of major.minor.build.64|32
        /// </summary>
        public static string GetByBitVersion(this Version version)
        {
            // Build is -1 when the Version has only major and minor parts, giving e.g.
            // "2.1.-1.64".
            if (version != null)
            {
                return String.Format("{0}.{1}.{2}.{3}",
                    version.Major,
                    version.Minor,
                    version.Build,
                    Environment.Is64BitProcess ? "64" : "32");
            }

            // A null version yields an empty string rather than throwing.
            return "";
        }
    }
}
