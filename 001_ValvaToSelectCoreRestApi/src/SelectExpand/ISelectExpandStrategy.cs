/*
 * Recognizes select-expand wrappers, by object or by type, and unwraps them. It gives the element
 * type, the wrapped instance and the array of expanded names.
 */
namespace ValvaTo.Select.Core.RestApi.SelectExpand
{
    using System;

    public interface ISelectExpandStrategy
    {
        bool IsSelectExpand(object @object);
        bool IsSelectExpand(Type type);
        Type GetElementType(Type type);
        object GetInstance(object selectExpandWrapper);
        string[] GetExpand(object selectExpandWrapper);
    }
}
