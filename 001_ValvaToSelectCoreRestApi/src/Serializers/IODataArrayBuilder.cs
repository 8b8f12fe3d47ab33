/*
 * Takes array items through Add and returns the built array from End. GetElementType is a property
 * that gives the item type.
 */
namespace ValvaTo.Select.Core.RestApi.Serializers
{
    using System;

    public interface IODataArrayBuilder
    {
        Type GetElementType { get; }
        void Add(object item);
        object End();
    }
}
