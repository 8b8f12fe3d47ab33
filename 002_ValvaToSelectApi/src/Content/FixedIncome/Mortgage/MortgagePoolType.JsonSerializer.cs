/*
 * Serializes MortgagePoolType resources to OData JSON and reads them back. During writing, Code
 * and Name become named strings, and a patch keeps only the properties the pool type reports as
 * changed. During reading, GetBuilderProvider creates an object builder whose Add instantiates the
 * pool type on first use, sets Code or Name from each matching value and sends other names to the
 * base builder.
 */
using System.CodeDom.Compiler;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.Content.FixedIncome.Mortgage
{
    /// <summary>
    /// MortgagePoolType JSON serializer.
    /// </summary>
    internal class MortgagePoolTypeJsonSerializer : OdataJsonTypeSerializerBase<MortgagePoolType>
    {
        protected override void SerializeProperties(MortgagePoolType value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The tracker is used only when the context is a patch; a null tracker writes every
            // property unconditionally.
            IDssChangeTracking tracking = serializerContext.IsPatch ? value : null;
            // These names must match the ones used by the MortgagePoolType setters, or a changed
            // value never reaches the patch body.
            if (tracking == null || tracking.HasPropertyChanged("Code")) writer.NamedString("Code", value.Code);
            if (tracking == null || tracking.HasPropertyChanged("Name")) writer.NamedString("Name", value.Name);
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new MortgagePoolTypeObjectBuilder(serializerContext, existingObject);
        }

        public class MortgagePoolTypeObjectBuilder : JsonObjectBuilderBase<MortgagePoolType>
        {
            public MortgagePoolTypeObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) :
                base(serializerContext, typeof(MortgagePoolType), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The pool type is created lazily, on whichever value arrives first, when the
                // builder starts without an object.
                Value = Value ?? new MortgagePoolType();

                switch(name)
                {
                    // The value is converted to a string by the shared formatter, and the setter
                    // records the change.
                    case "Code":
                        ((MortgagePoolType)Value).Code = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        // Leaves this builder as the current one and reports the name as handled.
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((MortgagePoolType)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Anything other than exactly "Code" or "Name" is handled by the base
                        // builder with the same throwOnException setting.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
   }
}
