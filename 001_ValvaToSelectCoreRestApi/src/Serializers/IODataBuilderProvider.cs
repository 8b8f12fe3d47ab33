/*
 * Hands out builders for incoming data, one per level of nesting. There is an object builder,
 * which gets any existing object by reference so it can be swapped, a provider for each member
 * value by key, an array builder and a provider for array elements.
 */
namespace ValvaTo.Select.Core.RestApi.Serializers
{
    public interface IODataBuilderProvider
    {
        IODataObjectBuilder GetObjectBuilder(ref object existingObject);
        IODataBuilderProvider GetObjectValueBuilderProvider(string key);
        IODataArrayBuilder GetArrayBuilder();
        IODataBuilderProvider GetArrayElementBuilderProvider();
    }
}
