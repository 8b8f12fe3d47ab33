/*
 * Converts a parsed JSON array into an ObservableCollection, adding the items through AddRange
 * when the target is a DssDataServiceCollection and leaving other collections to the base
 * formatter.
 */
namespace ValvaTo.Select.Api.Core.Serializers.Json
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;

    public class JsonPrimitiveValueFormatterClient : JsonPrimitiveValueFormatter
    {
        public override ObservableCollection<T> ConvertToCollection<T>(ObservableCollection<T> collection, object value, string name = null)
        {
            // The target is emptied on both paths, so its old items are replaced, not merged.
            collection.Clear();
            if (collection is DssDataServiceCollection<T>)
            {
                // value may be of type List<T> or List<object> (see JsonObjectBuilderBase.Add). So check which one:
                if (value is List<T>)
                {
                    ((DssDataServiceCollection<T>)collection).AddRange((List<T>)value);
                }
                else
                {
                    ((DssDataServiceCollection<T>)collection).AddRange(((List<object>)value).Cast<T>());
                }

                return collection;
            }

            // The name argument is not passed on; the base receives null.
            return base.ConvertToCollection(collection, value, null);
        }
    }
}
