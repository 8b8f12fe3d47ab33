/*
 * Converts HistoricalLookupEntry, a Code and Name pair of strings, to and from JSON. The
 * serializer writes Code then Name, dropping any unchanged one during a patch when the object
 * tracks changes. The nested builder sets each name on an instance it creates at the first Add,
 * converting the value through the context's PrimitiveValueFormatter.
 */
using System.CodeDom.Compiler;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
namespace ValvaTo.Select.Api.Search
{
    #region CreateJsonTypeSerializer

    internal class HistoricalLookupEntryJsonSerializer : OdataJsonTypeSerializerBase<HistoricalLookupEntry>
    {
        protected override void SerializeProperties(HistoricalLookupEntry value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Change filtering applies only when the context is a patch and the value implements
            // IDssChangeTracking. Otherwise both strings are written.
            var ignoreNonChangedProperties = serializerContext.IsPatch;
            IDssChangeTracking changedObject;
            if (ignoreNonChangedProperties)
            {
                changedObject = (value as IDssChangeTracking);
            }
            else
            {
                changedObject = null;
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("Code"))
            {
                writer.NamedString("Code", value.Code);
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
        }

        /// <summary>
        /// existingObject is passed unchanged to the builder's base constructor.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new HistoricalLookupEntryObjectBuilder(serializerContext, existingObject);
        }

        public class HistoricalLookupEntryObjectBuilder : JsonObjectBuilderBase<HistoricalLookupEntry>
        {
            public HistoricalLookupEntryObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(HistoricalLookupEntry), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The instance is created on the first Add if none is held. Code and Name then set
                // their properties on it and return true with this builder kept as the current
                // one.
                Value = Value ?? new HistoricalLookupEntry();
                switch (name)
                {
                    case "Code":
                        ((HistoricalLookupEntry)Value).Code = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((HistoricalLookupEntry)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names other than Code and Name are passed to the base builder with
                        // the caller's throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// Neither property is an object or a collection, so every key goes to the base
            /// provider.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }

    #endregion
}
