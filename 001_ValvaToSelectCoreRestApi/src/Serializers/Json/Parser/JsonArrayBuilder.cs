/*
 * Collects the elements of a JSON array into a List<T>, casting each item to T. End hands out the
 * finished list and starts a new empty one, so one builder can collect several arrays in turn.
 */
using System;
using ValvaTo.Select.Core.RestApi.Extensions;

namespace ValvaTo.Select.Core.RestApi.Serializers.Json.Parser
{
    public class JsonArrayBuilder<T> : IODataArrayBuilder
    {
        public Type GetElementType
        {
            get { return typeof(T); }
        }

        public virtual void Add(object item)
        {
            _list.Add((T)item);
        }

        object IODataArrayBuilder.End()
        {
            var result = _list;
            _list = new System.Collections.Generic.List<T>();
            return result;
        }

        private System.Collections.Generic.List<T> _list = new System.Collections.Generic.List<T>();
    }
}
