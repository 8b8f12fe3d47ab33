using System;

namespace ValvaTo.Select.Api
{
    /// <summary>
    /// String extensions.
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// Combines the input URI with a path.
        /// </summary>
        /// <param name="uri">URI.</param>
        /// <param name="appendPath">Path to be combined with the URI.</param>
        /// <returns>Result URI.</returns>
        public static Uri Combine(this Uri uri, string appendPath)
        {
            string uriString = uri.ToString();
            if (!uriString.EndsWith("/"))
            {
                uriString += "/";
            }

            uriString += appendPath;
            return new Uri(uriString);
        }
    }
}
