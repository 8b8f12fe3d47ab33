/*
 * Forwards resolves to a replaceable resolver and keeps a default resolver, preloaded with a query
 * metadata provider, both as fallback and as the target of every registration.
 */
using System;

namespace ValvaTo.Select.Core.RestApi.IocProvider
{
    /// <summary>
    ///     This class provides a static easy to use access into the IOC framework.
    /// </summary>
    public static class RestApiIocResolver
    {
        private static readonly DefaultRestApiIocResolver _defaults = new DefaultRestApiIocResolver();

        private static IRestApiIocResolver _resolver = _defaults;

        /// <summary>
        /// Runs before the first use of the class, so the defaults can resolve
        /// IQueryMetadataProvider from the start.
        /// </summary>
        static RestApiIocResolver()
        {
            _defaults.BindSingleton<Serializers.IQueryMetadataProvider>(new Serializers.ResultQueryMetadataProvider());
        }

        public static T Resolve<T>()
            where T : class
        {
            var result = _resolver.Resolve<T>();

            // Only a null answer falls back to the defaults; an exception from a custom resolver
            // propagates as is.
            if (result == null)
            {
                result = _defaults.Resolve<T>();
            }

            return result;
        }

        public static void RegisterProvider(IRestApiIocResolver resolver)
        {
            // Passing null restores the registered defaults.
            _resolver = resolver ?? _defaults;
        }

        /// <summary>
        /// Registrations go to the defaults, not to a registered custom provider, so with a custom
        /// provider set they are reached only through the null fallback.
        /// </summary>
        public static void RegisterSingleton<T>(object instance)
        {
            _defaults.BindSingleton<T>(instance);
        }

        public static void RegisterTransient<T>(Type type)
        {
            _defaults.BindInstance<T>(type);
        }
    }
}
