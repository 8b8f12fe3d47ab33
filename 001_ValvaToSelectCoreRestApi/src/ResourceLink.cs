using System;

namespace ValvaTo.Select.Core.RestApi
{
    /// <summary>
    ///     A non-generic lookup for <see cref="ResourceLink{TEntity}"/>.
    /// </summary>
    public class ResourceLink
    {
        /// <summary>
        ///     The <see cref="Type"/> of entity associated with this link.
        /// </summary>
        public Type EntityType { get; private set; }

        /// <summary>
        ///     The link to the resource (relative).
        /// </summary>
        public string Url { get; private set; }

        public ResourceLink(Type entityType, string url)
        {
            EntityType = entityType;
            Url = url;
        }

        public override string ToString()
        {
            // Format is "FullName:Url", e.g. "Ns.Order:Orders(1)". FullName does not name the
            // assembly.
            return string.Format("{0}:{1}", EntityType.FullName, Url);
        }
        
        /// <summary>
        ///     Parses a string value into a <see cref="ResourceLink"/> instance.
        /// </summary>
        /// <param name="value">The value to parse.</param>
        /// <returns>The <see cref="ResourceLink"/> instance representing the value.</returns>
        /// <exception cref="System.ArgumentNullException" />
        /// <exception cref="System.ArgumentOutOfRangeException" />
        public static ResourceLink Parse(string value)
        {
            // An empty string is also reported as ArgumentNullException.
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentNullException("value");
            }

            // Splits at the first colon, so "Ns.Order:a:b" gives type "Ns.Order" and url "a:b".
            var seperatorIndex = value.IndexOf(':');
            if (seperatorIndex < 0)
            {
                throw new ArgumentOutOfRangeException("value", "Not a valid resource link.");
            }

            var className = value.Substring(0, seperatorIndex);
            var url = value.Substring(seperatorIndex+1);

            // A name that is not assembly-qualified is searched first in the calling assembly and
            // mscorlib, then in the assemblies loaded into the current domain. This overload
            // returns null rather than throwing when the type is not found.
            var type = Type.GetType(className);
            if (type == null)
            {
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = assembly.GetType(className);
                    if (type != null)
                    {
                        break;
                    }
                }
            }

            if (type == null)
            {
                throw new ArgumentOutOfRangeException("value", "Not a valid resource link.");
            }

            return new ResourceLink(type, url);
        }
    }

    /// <summary>
    ///     Represents a link to a resource.
    /// </summary>
    /// <typeparam name="TEntity">The entity type associated with the link.</typeparam>
    public class ResourceLink <TEntity> :  ResourceLink
    {
        public ResourceLink(string url) : base(typeof(TEntity), url)
        {
        }

        public new static ResourceLink<TEntity> Parse(string value)
        {
            var link = ResourceLink.Parse(value);
            // Requires an exact type match; a link for a base or derived type is rejected.
            if (link.EntityType != typeof(TEntity))
            {
                throw new ArgumentOutOfRangeException("value", 
                    string.Format(
                    "Incorrect entity type.  Expected link for entity '{0}', but provided value is for '{1}'",
                    typeof(TEntity), link.EntityType));
            }

            return new ResourceLink<TEntity>(link.Url);
        }
    }
}
