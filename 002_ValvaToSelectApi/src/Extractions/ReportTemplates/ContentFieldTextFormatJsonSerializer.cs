/*
 * Converts a ContentFieldTextFormat to JSON and back through its single Capitalization setting.
 * Writing first checks change tracking in patch mode, then applies the enum default rule, and
 * emits the member name. Reading creates the object on the first named value, converts
 * Capitalization with ConvertToEnum, and hands other names to the base builder.
 */
using System.CodeDom.Compiler;

using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    internal class ContentFieldTextFormatJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ContentFieldTextFormat>
    {
        protected override void SerializeProperties(ContentFieldTextFormat value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // A full write leaves resource null, so Capitalization then only faces the None check
            // below.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking resource = serializerContext.IsPatch ? value : null;
            if (resource == null || resource.HasPropertyChanged("Capitalization"))
            {
                // None is left out unless SerializeDefaultEnums is on. As a result, a patch that
                // sets the value back to None sends nothing by default, even though the property
                // is marked changed.
                if (value.Capitalization != ContentFieldCapitalizationType.None || serializerContext.Options.SerializeDefaultEnums)
                {
                    // The enum's member name is written, so renaming a
                    // ContentFieldCapitalizationType member changes the JSON text.
                    writer.NamedString("Capitalization", value.Capitalization.ToString());
                }
            }
        }

        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ContentFieldTextFormatObjectBuilder(serializerContext, existingObject);
        }

        public class ContentFieldTextFormatObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ContentFieldTextFormat>
        {

            public ContentFieldTextFormatObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ContentFieldTextFormat), existingObject)
            {
            }

            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is made on the first named value if the builder does not already hold one,
                // and later names update that same object.
                if (this.Value == null)
                { 
                    this.Value = new ContentFieldTextFormat();
                }

                
                
                switch (name)
                {
                    // Assigning through Capitalization calls OnPropertyChanged with the same name
                    // the writer checks in patch mode, so this case label and that string must
                    // stay in step.
                    case "Capitalization":
                       ((ContentFieldTextFormat)this.Value).Capitalization = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ContentFieldCapitalizationType>(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                
                // Any other name, including a differently cased capitalization, goes to the base
                // builder along with the caller's throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
