using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Core.RestApi.Serializers.Json
{
    public partial class JsonObjectSerializer : OdataJsonTypeSerializerBase<object>
    {
    }
}
