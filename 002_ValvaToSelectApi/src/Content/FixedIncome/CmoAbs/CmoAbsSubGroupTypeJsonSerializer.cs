/*
 * Serializes CmoAbsSubGroupType to JSON and rebuilds it from parsed input. On output,
 * SerializeProperties writes Code and then Name, filtering by change tracking only when the
 * context marks a patch. On input, GetBuilderProvider supplies a CmoAbsSubGroupTypeObjectBuilder
 * whose Add is called once per name. Add creates the instance lazily, converts recognised values
 * to strings through the context's PrimitiveValueFormatter and defers anything else to
 * JsonObjectBuilderBase.
 */
namespace ValvaTo.Select.Api.Content.FixedIncome.CmoAbs
{
    using System.CodeDom.Compiler;


    using Domain = ValvaTo.Select.Core.RestApi.Domain;
    using Serializers = ValvaTo.Select.Core.RestApi.Serializers;
    using Parser = ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using Writer = ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    using SelectExpand = global::ValvaTo.Select.Core.RestApi.SelectExpand;
    
    
    internal class CmoAbsSubGroupTypeJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<CmoAbsSubGroupType>
    {
        protected override void SerializeProperties(CmoAbsSubGroupType value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // The cast yields null for a non-patch context or for a value without
            // IDssChangeTracking. A null trackedResource short-circuits each check below, so every
            // property is written. In a patch where nothing is reported as changed, no property is
            // written at all.
            var trackedResource = serializerContext.IsPatch ? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("Code"))
            {
                writer.NamedString("Code", value.Code);
            }
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
        }
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // A fresh builder is created for each request, and existingObject is passed straight
            // through.
            return new CmoAbsSubGroupTypeJsonSerializer.CmoAbsSubGroupTypeObjectBuilder(serializerContext, existingObject);
        }
        public class CmoAbsSubGroupTypeObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<CmoAbsSubGroupType>
        {
            public CmoAbsSubGroupTypeObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject): base(serializerContext, typeof(CmoAbsSubGroupType), existingObject)
            {
            }

            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Creating the instance lazily keeps one target across all Add calls for this
                // builder. If Value already holds an object, that object is reused rather than
                // replaced.
                this.Value = (this.Value ?? new CmoAbsSubGroupType());
                switch (name)
                {
                    case "Code" : 
                    {
                        ((CmoAbsSubGroupType)this.Value).Code = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        // Returning true with oDataObjectBuilder set to this signals that the name
                        // was consumed and that parsing continues on this builder.
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Name" : 
                    {
                        ((CmoAbsSubGroupType)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // Unknown names are passed to the base builder with the throwOnException
                    // flag.
                    default:
                    {
                        // The base result is returned as is. Because oDataObjectBuilder is passed
                        // by ref, the base may change which builder the caller uses next.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                    }
                }
            }

            /// <summary>
            /// This is a plain pass-through to the base, since Code and Name are primitives handled
            /// in Add.
            /// </summary>
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
