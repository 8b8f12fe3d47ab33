/*
 * Lists the levels of metadata detail. Minimal is zero, so an unset field holds Minimal.
 */
namespace ValvaTo.Select.Core.RestApi.Serializers
{
    public enum MetadataDetails
    {
        Minimal,
        Full,
        None
    }
}
