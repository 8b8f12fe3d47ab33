/*
 * Finds a registered instance by type, given either as a generic argument or as a runtime Type.
 */
namespace ValvaTo.Select.Core.RestApi.IocProvider
{
    using System;

    public interface IRestApiIocResolver
    {
        T Resolve<T>();

        object Resolve(Type type);
    }
}
