/*
 * Converts QuotaCategory objects to and from OData JSON. When writing, it emits Code and Name, and
 * in a patch context it leaves out any property the change tracker does not report as changed.
 * When reading, the serializer hands out a nested builder that receives each parsed property by
 * name. The builder fills a QuotaCategory and passes unknown names to its base builder.
 */
namespace ValvaTo.Select.Api.Quota
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    internal class QuotaCategoryJsonSerializer : OdataJsonTypeSerializerBase<QuotaCategory>
    {
        protected override void SerializeProperties(QuotaCategory value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The cast yields null outside a patch, or when the value has no change tracking, so
            // both properties below are written in full.
            var observableObject = (serializerContext.IsPatch) ? value as IDssChangeTracking : null;

            if (observableObject == null || observableObject.HasPropertyChanged("Code"))
            {
                writer.NamedString("Code", value.Code);
            }

            if (observableObject == null || observableObject.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new QuotaCategoryObjectBuilder(serializerContext, existingObject);
        }

        public class QuotaCategoryObjectBuilder : JsonObjectBuilderBase<QuotaCategory>
        {
            public QuotaCategoryObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(QuotaCategory), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is null when no object exists yet, so the first property seen creates an
                // empty QuotaCategory to fill.
                if (Value == null)
                {
                    Value = new QuotaCategory();
                }

                switch (name)
                {
                    case "Code":
                        ((QuotaCategory)Value).Code = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        // Pointing the out builder at this instance keeps later properties going
                        // to the same object.
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((QuotaCategory)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Any name other than Code or Name is handled by the base builder, along
                        // with its throw-on-error choice.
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
