using System;

namespace ValvaTo.Select.Core.RestApi.Serializers
{
    /// <summary>
    ///     EntitySet attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public class EntitySetAttribute : Attribute
    {
        /// <summary>
        ///     The entity-set for the given entity type
        /// </summary>
        public string EntitySet { get; private set; }

        /// <summary>
        ///     Initializes a new instance of this class with
        ///     the specified <paramref name="entitySet"/>.
        /// </summary>
        /// <param name="entitySet">
        ///     Sets the entity-set for the given entity type specified in the <see cref="EntitySetAttribute"/>.
        /// </param>
        public EntitySetAttribute(string entitySet)
        {
            // Applies to derived classes as well, at most once per class; the name is stored
            // without checks.
            EntitySet = entitySet;
        }
    }
}
