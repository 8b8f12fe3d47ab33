/*
 * Carries what a serializer needs for one operation: the serializer factory, the primitive
 * formatter, entity set types, options and the request URI. ContextUri,
 * ResultIsNotMemberOfContext, QueryOptions, MetadataDetails and Format have setters, so code
 * taking part in the operation can change them.
 */
namespace ValvaTo.Select.Core.RestApi.Serializers
{
    using System.Collections.Generic;

    public interface ITypeSerializerContext
    {
        ITypeSerializerFactory TypeSerializerFactory { get; }
        IPrimitiveValueFormatter PrimitiveValueFormatter { get; }
        IReadOnlyDictionary<string, System.Type> EntitySetTypes { get; }
        Options Options { get; }
        /// <summary>
        /// Unlike RequestUri this has a setter, so the URI written as the payload's context can
        /// differ from the request's.
        /// </summary>
        string ContextUri { get; set; }
        string RequestUri { get; }
        bool ResultIsNotMemberOfContext { get; set; }
        object QueryOptions { get; set; }

        MetadataDetails MetadataDetails { get; set; }
        string Format { get; set; }
        bool IsPatch { get; }
        /// <summary>
        /// Gives the string written for an enum value; null writes the member name.
        /// </summary>
        System.Func<object, string> KeyProvider { get; }
    }
}
