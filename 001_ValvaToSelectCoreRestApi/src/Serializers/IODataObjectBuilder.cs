/*
 * Takes an object's values one name at a time and returns the built result from End, with its
 * payload metadata. Through its ref argument, Add can hand back another builder to use.
 */
namespace ValvaTo.Select.Core.RestApi.Serializers
{
    public interface IODataObjectBuilder
    {
        bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwException = false);
        object End();
        PayloadMetadata Metadata { get; }
    }
}
