/*
 * Builds query metadata for a query result from the skip token in its next link and the delta
 * token in its delta link; any other object gets QueryMetadata.None.
 */
using System;
using System.Text.RegularExpressions;

namespace ValvaTo.Select.Core.RestApi.Serializers
{
    /// <summary>
    /// Reads the skip and delta tokens from the links of a query result (<see cref="IDssResult"/>);
    /// any other object has none.
    /// </summary>
    public class ResultQueryMetadataProvider : IQueryMetadataProvider
    {
        /// <summary>
        /// Captures the text after $skiptoken= up to the next '&amp;' or the end, matched only as a
        /// parameter after '?' or '&amp;'.
        /// </summary>
        private static readonly Regex SkipToken = new Regex(@"[?&]\$skiptoken=([^&]*)");
        private static readonly Regex DeltaToken = new Regex(@"[?&]\$deltatoken=([^&]*)");

        public QueryMetadata GetQueryMetadata(object query)
        {
            var result = query as IDssResult;
            if (result == null)
            {
                return QueryMetadata.None;
            }
            return new QueryMetadata(GetToken(result.NextLink, SkipToken), GetToken(result.DeltaLink, DeltaToken));
        }

        private static string GetToken(ResourceLink link, Regex token)
        {
            // A missing link or URL yields no token rather than an error.
            if (link == null || link.Url == null)
            {
                return null;
            }
            var match = token.Match(link.Url.ToString());
            // For example, "?$skiptoken=%27ab%27&x=1" yields "ab": group 1 is unescaped, then its
            // single quotes are trimmed.
            return match.Success ? Uri.UnescapeDataString(match.Groups[1].Value).Trim('\'') : null;
        }
    }
}
