/*
 * Settable holder for a payload's OData control information: id, context, count, next and delta
 * links, entity links, ETag and content type.
 */
namespace ValvaTo.Select.Core.RestApi.Serializers {
	public class PayloadMetadata {
		public string Id { get; set; }
		public string Context { get; set; }
		public int? TotalCount { get; set; }
		public string NextLink { get; set; }
		public string DeltaLink { get; set; }
		public string ReadLink { get; set; }
		public string EditLink { get; set; }
		public string MediaReadLink { get; set; }
		public string ETag { get; set; }
		public string ContentType { get; set; }
	}
}
