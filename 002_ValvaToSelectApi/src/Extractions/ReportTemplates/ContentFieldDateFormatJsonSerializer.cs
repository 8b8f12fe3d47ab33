/*
 * Converts a ContentFieldDateFormat to JSON and back. SerializeProperties writes its single
 * DateFormat string: always in a full write, and in a patch only when the object reports that
 * property changed. GetBuilderProvider gives the parser a ContentFieldDateFormatObjectBuilder. Its
 * Add fills a new object one named value at a time and passes any name it does not know to the
 * base builder.
 */
using System.CodeDom.Compiler;

using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    internal class ContentFieldDateFormatJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ContentFieldDateFormat>
    {
        protected override void SerializeProperties(ContentFieldDateFormat value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // In patch mode the object itself supplies the change tracking. Otherwise resource
            // stays null and the test below lets DateFormat through unconditionally.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking resource = serializerContext.IsPatch ? value : null;
            if (resource == null || resource.HasPropertyChanged("DateFormat"))
            {
                writer.NamedString("DateFormat", value.DateFormat);
            }
        }

        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ContentFieldDateFormatObjectBuilder(serializerContext, existingObject);
        }

        public class ContentFieldDateFormatObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ContentFieldDateFormat>
        {

            public ContentFieldDateFormatObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ContentFieldDateFormat), existingObject)
            {
            }

            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if (this.Value == null)
                { 
                    this.Value = new ContentFieldDateFormat();
                }

                
                
                switch (name)
                {
                    // Assigning through the DateFormat property, not the field, calls
                    // OnPropertyChanged("DateFormat"), the same name the writer checks in patch
                    // mode. Renaming one of these strings without the other drops the value from
                    // patches.
                    case "DateFormat":
                       ((ContentFieldDateFormat)this.Value).DateFormat = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        // Reports back through the ref argument that this builder handled the
                        // name.
                        oDataObjectBuilder = this;
                        return true;
                }
                
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
