/*
 * Converts BdfAssetType objects to and from JSON. SerializeProperties writes Code, Name and
 * Description, but in a patch it skips any field the object reports as unchanged. For reading,
 * GetBuilderProvider creates a BdfAssetTypeObjectBuilder. Its Add method receives one parsed name
 * and value per call, fills the three string fields and passes any other name to the base builder.
 */
using System;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using Microsoft.OData;

    internal class BdfAssetTypeJsonSerializer : OdataJsonTypeSerializerBase<BdfAssetType>
    {
        protected override void SerializeProperties(BdfAssetType value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Change tracking applies only to patches. Outside a patch, or when the value does not
            // implement IDssChangeTracking, change is null and every field is written. A patch
            // that changed only Name writes just Name.
            var change = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;

            if (change == null || change.HasPropertyChanged("Code"))
                writer.NamedString("Code", value.Code);
            if (change == null || change.HasPropertyChanged("Name"))
                writer.NamedString("Name", value.Name);
            if (change == null || change.HasPropertyChanged("Description"))
                writer.NamedString("Description", value.Description);
        }


        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, System.Object existingObject)
        {
            return new BdfAssetTypeObjectBuilder(serializerContext, existingObject);
        }

        public class BdfAssetTypeObjectBuilder : JsonObjectBuilderBase<BdfAssetType>
        {
            public BdfAssetTypeObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(BdfAssetType), existingObject)
            {
            }

            /// <summary>
            /// Names are matched case-sensitively, so "code" falls through to the base. A name sent
            /// twice keeps its later value.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // An existing Value is updated in place; otherwise the first call creates one,
                // even if the name proves unknown.
                this.Value = this.Value ?? new BdfAssetType();

                switch (name)
                {
                    // Each known case turns the parsed primitive into a string with the context's
                    // formatter, passes this builder back through the ref parameter and returns
                    // true.
                    case "Code":
                        ((BdfAssetType)this.Value).Code =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Name":
                        ((BdfAssetType)this.Value).Name =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;

                    case "Description":
                        ((BdfAssetType)this.Value).Description =
                            this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                }

                // The base builder handles unknown names with the caller's throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
