/*
 * Maps a query object to the QueryMetadata that describes it.
 */
namespace ValvaTo.Select.Core.RestApi.Serializers
{
    public interface IQueryMetadataProvider
    {
        QueryMetadata GetQueryMetadata(object query);
    }
}
