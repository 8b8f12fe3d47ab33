/*
 * Immutable pair of skip and delta tokens for a query result; None holds both as null.
 */
namespace ValvaTo.Select.Core.RestApi.Serializers {
	public class QueryMetadata {
		public QueryMetadata(string skipToken, string deltaToken)
		{
			SkipToken = skipToken;
			DeltaToken = deltaToken;
		}

		public string SkipToken { get; private set; }
		public string DeltaToken { get; private set; }

		public static QueryMetadata None = new QueryMetadata(null, null);
	}
}
