/*
 * Gives an object a settable dictionary of values keyed by property name.
 */
namespace ValvaTo.Select.Core.RestApi.Serializers.Json.Parser
{
    using System.Collections.Generic;


    public interface IDynamicObject
    {
        IDictionary<string, object> DynamicProperties { get; set; }
    }
}
