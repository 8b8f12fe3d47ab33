namespace ValvaTo.Select.Core.RestApi.Serializers
{
    /// <summary>
    /// The formats that the serializers are registered for.
    /// </summary>
    public static class ODataFormat
    {
        public const string Json = "json";
        public const string JsonName = Json;
    }
}
