/*
 * Maps each requested type to a binding held in a concurrent dictionary and produces instances
 * from it. A singleton binding hands back the one object it was given, while a transient binding
 * creates a new object of its stored type on every resolve. Binding the same requested type again
 * replaces the earlier binding.
 */
using System;
using System.Collections.Concurrent;

namespace ValvaTo.Select.Core.RestApi.IocProvider
{
    /// <summary>
    ///     Provides a default implementation for IRestApiIocResolver.
    /// </summary>
    public class DefaultRestApiIocResolver : IRestApiIocResolver
    {
        private readonly ConcurrentDictionary<Type, Binding> _bindings =
            new ConcurrentDictionary<Type, Binding>();

        public T Resolve<T>()
        {
            return (T)Resolve(typeof(T));
        }

        public object Resolve(Type type)
        {
            Binding binding;

            // An unbound type throws InvalidOperationException; this resolver never answers null
            // for a missing binding.
            if (!_bindings.TryGetValue(type, out binding))
            {
                throw new InvalidOperationException(string.Format("Cannot resolve type '{0}'", type));
            }

            return binding.GetInstance();
        }

        public void BindSingleton<T>(object instance)
        {
            var binding = new SingletonBinding(instance);

            // The update delegate ignores the existing binding, so the latest call always wins.
            _bindings.AddOrUpdate(typeof(T), binding, (t, b) => 
                binding);
        }

        /// <summary>
        /// The stored type is not checked against T, so a mismatch surfaces only as an
        /// InvalidCastException in Resolve&lt;T&gt;.
        /// </summary>
        public void BindInstance<T>(Type type)
        {
            var binding = new TransientBinding(type);

            _bindings.AddOrUpdate(typeof(T), binding, (t, b) =>
                binding);
        }

        private abstract class Binding
        {
            public abstract object GetInstance();
        }

        private class SingletonBinding : Binding
        {
            private readonly object _instance;

            public SingletonBinding(object instance)
            {
                _instance = instance;
            }

            public override object GetInstance()
            {
                return _instance;
            }
        }

        private class TransientBinding : Binding
        {
            private readonly Type _type;

            public TransientBinding(Type type)
            {
                _type = type;
            }

            public override object GetInstance()
            {
                // Activator.CreateInstance needs a public parameterless constructor and runs on
                // each resolve, so callers never share the object.
                return Activator.CreateInstance(_type);
            }
        }
    }
}
