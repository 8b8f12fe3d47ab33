/*
 * Converts EquitySubType to and from JSON. SerializeProperties writes Code and Name, and in a
 * patch it writes only those reported as changed. GetBuilderProvider returns a new
 * EquitySubTypeObjectBuilder on each call. That builder's Add receives parsed names one at a time,
 * creates the target instance on first use, fills the matching property and hands any other name
 * to the base builder.
 */
namespace ValvaTo.Select.Api.Content.Equity
{
    using System.CodeDom.Compiler;


    using Domain = ValvaTo.Select.Core.RestApi.Domain;
    using Serializers = ValvaTo.Select.Core.RestApi.Serializers;
    using Parser = ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using Writer = ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    using SelectExpand = global::ValvaTo.Select.Core.RestApi.SelectExpand;
    
    
    internal class EquitySubTypeJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<EquitySubType>
    {
        protected override void SerializeProperties(EquitySubType value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Outside a patch, or when the value does not implement IDssChangeTracking,
            // trackedResource is null and both properties are written. For example, in a patch
            // where only Name was assigned, HasPropertyChanged("Code") is false, so only Name is
            // emitted. Null strings are still passed to NamedString, because nothing here checks
            // for null.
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
            // Each call builds a separate builder, and existingObject is handed unchanged to the
            // base constructor.
            return new EquitySubTypeJsonSerializer.EquitySubTypeObjectBuilder(serializerContext, existingObject);
        }
        public class EquitySubTypeObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<EquitySubType>
        {
            public EquitySubTypeObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject): base(serializerContext, typeof(EquitySubType), existingObject)
            {
            }

            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The instance is created only when Value is still null, so every later Add fills
                // the same object. The switch compares names exactly and case-sensitively, so
                // "code" goes to the default branch.
                this.Value = (this.Value ?? new EquitySubType());
                switch (name)
                {
                    case "Code" : 
                    {
                        ((EquitySubType)this.Value).Code = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        // Setting the ref argument to this builder tells the caller to keep using
                        // it for the next name. A repeated name just overwrites the earlier value.
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Name" : 
                    {
                        ((EquitySubType)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // Names other than Code and Name go to the base builder, and throwOnException
                    // is passed on.
                    default:
                    {
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                    }
                }
            }

            /// <summary>
            /// Nothing is added to the base lookup. Both properties are strings set directly in
            /// Add, so neither needs a nested builder.
            /// </summary>
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
