namespace ValvaTo.Select.Core.RestApi.Serializers {
	using System;
	using System.Linq;
	using System.Text.RegularExpressions;
	using Microsoft.OData.Client;
	using ValvaTo.Select.Core.Domain.Dsl;
	using ValvaTo.Select.Core.RestApi.SelectExpand;

	/// <summary>
	/// Builds OData context URLs and next/delta links from the serializer context.
	/// </summary>
	public static class ODataAnnotations {
        private static string GetFullODataContext(string urlSuffix, ITypeSerializerContext serializerContext)
        {
            if (urlSuffix == null) return null;
            return serializerContext.ContextUri.TrimEnd(new[] { '/' }) + "/$metadata" + urlSuffix;
        }

        private static string GetEntitySet(Type entityType)
        {
            // Inherited lookup lets a derived entity class resolve its base class's entity set.
            var attribute = entityType.GetCustomAttributes(typeof(EntitySetAttribute), true).FirstOrDefault() as EntitySetAttribute;
            if (attribute != null) return attribute.EntitySet;
            return null;
        }

        public static class NextLink
        {
            /// <summary>
            /// Each pattern also consumes one separator: the '&amp;' after the token, or else the '?' or '&amp;' in front of it.
            /// </summary>
            static readonly Regex _removeSkipToken = new Regex(@"[&?]\$skiptoken='[^']*'(?!&)|\$skiptoken='[^']*'&", RegexOptions.Compiled);
            static readonly Regex _removeDeltaToken = new Regex(@"[&?]\$deltatoken='[^']*'(?!&)|\$deltatoken='[^']*'&", RegexOptions.Compiled);

            /// <summary>
            /// If the payload contains a next link, there should also be a skip token. For more details, see http://www.odata.org/developers/protocols/json-format#queryingwithsdata.
            /// </summary>
            public static string FromSkipToken(string skipToken, ITypeSerializerContext serializerContext)
            {
                // Any existing skip token is removed so the link carries just one. For example,
                // "/svc/X?$top=5&$skiptoken='a'" with "b" gives "/svc/X?$top=5&$skiptoken='b'".
                var link = _removeSkipToken.Replace(serializerContext.RequestUri, "").TrimEnd(new[] { '/' });
                return link + (link.IndexOf('?') < 0 ? "?" : "&") + "$skiptoken='" + skipToken + "'";
            }

            /// <summary>
            /// If the payload contains a delta link, there should also be a delta token. For more details, see http://www.odata.org/developers/protocols/json-format#expressingtracking.
            /// </summary>
            public static string FromDeltaToken(string deltaToken, ITypeSerializerContext serializerContext)
            {
                var link = _removeDeltaToken.Replace(serializerContext.RequestUri, "").TrimEnd(new[] { '/' });
                // A delta link keeps neither the old delta token nor any skip token.
                link = _removeSkipToken.Replace(link, "").TrimEnd(new[] { '/' });
                return link + (link.IndexOf('?') < 0 ? "?" : "&") + "$deltatoken='" + deltaToken + "'";
            }
        }

        public static class ContextUrl
        {
            /// <summary>
            /// Provides the context URL for a service document.
            /// </summary>
            public static string ForServiceDocument(ITypeSerializerContext serializerContext)
            {
                // An empty suffix gives the bare "$metadata" URL.
                return GetFullODataContext("", serializerContext);
            }

            /// <summary>
            /// Provides the context URL for result that is either an object or a collection of objects.
            /// </summary>
            /// <param name="object">The result object. May be <c>null</c> since it determine if the payload is actually a single instance or a collection of instances. For example, the payload result may be <c>null</c> but should still be considered to be a single instance (when result object is a class) or a collection of instances (when result object is a collection). </param>
            /// <param name="referenceType">The type with reference declarations.</param>
            /// <param name="serializerContext">Serializer context</param>
            public static string ForObject(object @object, Type referenceType, ITypeSerializerContext serializerContext)
            {
                // With no metadata requested, there is no context URL.
                if (serializerContext.MetadataDetails == MetadataDetails.None) return null;
                // A null result falls back to the reference type, so the shape still follows the
                // declared type.
                var objectType = @object != null ? @object.GetType() : referenceType;
                var referenceElementType = TypeHelper.GetElementType(referenceType);
                // A collection is detected by the reference type having a distinct element type.
                // byte[] counts as a single binary value.
                var isSingleInstance = referenceElementType == null || referenceElementType == referenceType || referenceType == typeof(byte[]);
                // Entity forms are tried first; the complex/primitive forms apply when no entity
                // set is found or the result is not a member of the context.
                return isSingleInstance
                    ? ForEntity(referenceType, objectType, serializerContext) ?? ForComplexTypeOrPrimitive(referenceType, serializerContext)
                    : ForEntitySet(referenceType, objectType, serializerContext) ?? ForCollectionOfComplexTypesOrPrimitives(referenceType, serializerContext);
            }

            public static string ForCollectionOfComplexTypesOrPrimitives(Type referenceType, ITypeSerializerContext serializerContext)
            {
                var elementType = TypeHelper.GetElementType(referenceType);
                return GetFullODataContext(string.Format("#Collection({0})", ODataTypes.GetEdmType(elementType)), serializerContext);
            }

            public static string ForComplexTypeOrPrimitive(Type referenceType, ITypeSerializerContext serializerContext)
            {
                // byte[] is kept whole so it maps to one EDM type instead of its byte element
                // type.
                var elementType = referenceType == typeof(byte[]) ? referenceType : TypeHelper.GetElementType(referenceType);
                return GetFullODataContext("#" + ODataTypes.GetEdmType(elementType), serializerContext);
            }

            public static string ForEntitySet(Type referenceType, Type objectType, ITypeSerializerContext serializerContext)
            {
                if (serializerContext.ResultIsNotMemberOfContext) return null;

                var elementReferenceType = TypeHelper.GetElementType(referenceType);
                var elementObjectType = TypeHelper.GetElementType(objectType);
                // A select/expand wrapper is unwrapped first; otherwise the wrapper type would
                // compare as a derived type.
                if (SelectExpandStrategyFactory.Default.IsSelectExpand(elementObjectType)) elementObjectType = SelectExpandStrategyFactory.Default.GetElementType(elementObjectType);
                var hasDerivedType = elementReferenceType != elementObjectType;

                var entitySet = GetEntitySet(elementReferenceType);
                if (entitySet == null) return null;

                // Result type is exactly the same as the reference type. No need to add the derived type complement of context url
                if (!hasDerivedType || serializerContext.Options.DontUseDerivedContextUrlFormat) return GetFullODataContext("#" + entitySet, serializerContext);

                // This is a derived entity type. Add type complement of context url
                return GetFullODataContext(string.Format("#{0}/{1}", entitySet, elementObjectType.FullName), serializerContext);
            }

            public static string ForEntity(Type referenceType, Type objectType, ITypeSerializerContext serializerContext)
            {
                if (serializerContext.ResultIsNotMemberOfContext) return null;
                if (SelectExpandStrategyFactory.Default.IsSelectExpand(objectType)) objectType = SelectExpandStrategyFactory.Default.GetElementType(objectType);
                var hasDerivedType = referenceType != objectType;
                var entitySet = GetEntitySet(referenceType);
                if (entitySet == null) return null;

                // Result type is exactly the same as the reference type. No need to add the derived type complement of context url
                if (!hasDerivedType || serializerContext.Options.DontUseDerivedContextUrlFormat)
                {
                    // For example, "#Products/$entity", or "#Products/Ns.Special/$entity" for a
                    // derived type.
                    return GetFullODataContext("#" + entitySet + "/$entity", serializerContext);
                }

                // This is a derived entity type. Add type complement of context url
                return GetFullODataContext("#" + entitySet + "/" + objectType.FullName + "/$entity", serializerContext);
            }

            public static string ForEntityProperty(Type referenceType, object entityId, string propertyName, ITypeSerializerContext serializerContext)
            {
                var entitySet = GetEntitySet(referenceType);

                if (entitySet == null) return null;
                // entityId is inserted as given: set Products, id 5 and property Name give
                // "#Products(5)/Name".
                return GetFullODataContext(string.Format("#{0}({1})/{2}", entitySet, entityId, propertyName), serializerContext);
            }
        }
	}
}
