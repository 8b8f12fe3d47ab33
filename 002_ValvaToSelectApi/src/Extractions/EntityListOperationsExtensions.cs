namespace ValvaTo.Select.Api.Extractions
{
    using System;
    using SubjectLists;

    /// <summary>
    /// Extensions to the <see cref="IEntityListOperations" />.
    /// </summary>
    public static class EntityListOperationsExtensions
    {
        /// <summary>
        /// Creates the specified list name.
        /// </summary>
        /// <param name="this">The <see cref="IEntityListOperations" />.</param>
        /// <param name="name">The list name.</param>
        /// <returns>The <see cref="EntityList" />.</returns>
        public static EntityList Create(this IEntityListOperations @this, string name)
        {
            // Extension methods can be called on a null reference, so the receiver is checked
            // explicitly.
            if (@this == null)
            {
                throw new ArgumentNullException("this");
            }

            // An empty name is rejected as well as null, both reported as ArgumentNullException.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            var entity = new EntityList { Name = name };
            // The same instance is returned, so any values that Create sets on it are visible to
            // the caller.
            @this.Create(entity);
            return entity;
        }
    }
}
