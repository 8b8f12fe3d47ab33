/*
 * Converts BenchmarkSearchRequest to and from OData JSON. SerializeProperties writes the four
 * properties in a fixed order. In a patch it writes only those the request reports as changed, and
 * the request's setters record each change through OnPropertyChanged. GetBuilderProvider gives the
 * parser a nested builder whose Add converts one JSON property at a time onto a single instance.
 * Enum properties go out as their enum names and are read back with ConvertToEnum.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.OData.Edm;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Search;
namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Search.BenchmarkSearchRequest in the schema.
    /// </summary>
    internal class BenchmarkSearchRequestJsonSerializer : OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Search.BenchmarkSearchRequest>
    {
        protected override void SerializeProperties(global::ValvaTo.Select.Api.Search.BenchmarkSearchRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // In a patch the value acts as its own change tracker, so each block below writes a
            // property only if HasPropertyChanged reports it. Outside a patch the variable is
            // null, the first test in every condition passes, and every property is written.
            // Because of the short-circuit, HasPropertyChanged is never called on the null.
            var dssChangeTracking = serializerContext.IsPatch ? value : null;
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Description"))
            {
                // Strings have no default filter, so in a full write Description is always
                // emitted, whatever its value.
                writer.NamedString("Description", value.Description);
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("IdentifierType"))
            {
                // An IdentifierType of NONE is omitted unless SerializeDefaultEnums is set.
                // Any other value is always written, by its enum name.
                if (value.IdentifierType == global::ValvaTo.Select.Api.Content.IdentifierType.NONE)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Identifier"))
            {
                writer.NamedString("Identifier", value.Identifier);
            }
            // PreferredIdentifierType follows the same NONE rule. An unset preference is
            // therefore normally absent from the request rather than sent as "NONE".
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("PreferredIdentifierType"))
            {
                if (value.PreferredIdentifierType == global::ValvaTo.Select.Api.Content.IdentifierType.NONE)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
                }
            }
        }
        
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call returns a fresh builder. existingObject is handed to the base so that, if
            // the base sets Value from it, Add fills that instance instead of creating a new one.
            return new BenchmarkSearchRequestObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// There are no comments for ValvaTo.Select.Api.Search.BenchmarkSearchRequest in the schema.
        /// </summary>
        public class BenchmarkSearchRequestObjectBuilder : JsonObjectBuilderBase<global::ValvaTo.Select.Api.Search.BenchmarkSearchRequest>
        {
            
            public BenchmarkSearchRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) :
                    base(serializerContext, typeof(global::ValvaTo.Select.Api.Search.BenchmarkSearchRequest), existingObject)
            {
            }
            
            /// <summary>
            /// The parser calls this once for each JSON property. Names match case-sensitively, so
            /// "description" would fall through to the base class together with throwOnException.
            /// Every known name is converted with the context's PrimitiveValueFormatter, and each
            /// call returns true.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.Search.BenchmarkSearchRequest();
                switch (name)
                {
                    case "Description":
                        this.Value.Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        // Assigning this tells the caller the value was stored on this builder
                        // itself, with no child builder for the property.
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "IdentifierType":
                        // The enum name is parsed back into the property. A NONE that
                        // serialization left out never reaches Add, so the property keeps whatever
                        // value the instance already held.
                        this.Value.IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.IdentifierType>(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "Identifier":
                        this.Value.Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "PreferredIdentifierType":
                        this.Value.PreferredIdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.IdentifierType>(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    default:
                    return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            
            /// <summary>
            /// No property handled in Add is an object value, so every nested-object key is left to
            /// the base class.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
