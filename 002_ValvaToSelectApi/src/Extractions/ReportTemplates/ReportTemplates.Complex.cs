/*
 * Converts ContentField to and from OData JSON. Writing emits the name, label, width, two enum
 * settings and a nested Format object, skipping unchanged properties in a patch and dropping an
 * enum that holds its default value unless SerializeDefaultEnums is on. Reading fills a
 * ContentField created on demand by property name; Format is read through the builder that
 * GetObjectValueBuilderProvider returns for that key, and Add then casts the value it receives to
 * ContentFieldFormat.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Api.Extractions;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System;
    using System.Runtime.CompilerServices;
    
    internal class ContentFieldJsonSerializer : OdataJsonTypeSerializerBase<ContentField>
    {
        protected override void SerializeProperties(ContentField value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // changeTracking is null unless this is a patch, in which case only properties
            // reported as changed are written; the cast throws if the value does not implement
            // IDssChangeTracking.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracking = serializerContext.IsPatch ? ((ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking)(value)) : null;
            if (((changeTracking == null) || changeTracking.HasPropertyChanged("FieldName")))
            {
                writer.NamedString("FieldName", value.FieldName);
            }
            if (((changeTracking == null) || changeTracking.HasPropertyChanged("Justification")))
            {
                // Left is handled as the default: with SerializeDefaultEnums off, a Left value
                // produces no Justification key at all, while any other value is written by its
                // ToString name.
                if ((value.Justification == ContentFieldJustification.Left))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("Justification", value.Justification.ToString());
                    }
                }
                else
                {
                    writer.NamedString("Justification", value.Justification.ToString());
                }
            }
            if (((changeTracking == null) || changeTracking.HasPropertyChanged("Label")))
            {
                writer.NamedString("Label", value.Label);
            }
            if (((changeTracking == null) || changeTracking.HasPropertyChanged("Width")))
            {
                // Width has no default-omission rule; once it passes the change check it is always
                // written.
                writer.NamedInt32("Width", value.Width);
            }
            if (((changeTracking == null) || changeTracking.HasPropertyChanged("WidthStyle")))
            {
                // VariableWidth is the default width style and follows the same rule as Left: omitted
                // unless SerializeDefaultEnums is on.
                if ((value.WidthStyle == ContentFieldWidthStyle.VariableWidth))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("WidthStyle", value.WidthStyle.ToString());
                    }
                }
                else
                {
                    writer.NamedString("WidthStyle", value.WidthStyle.ToString());
                }
            }
            if (((changeTracking == null) || changeTracking.HasPropertyChanged("Format")))
            {
                writer.NamedProperty("Format");
                // The serializer is looked up by the runtime type of Format so a derived format
                // type is written by its own serializer; when Format is null, the
                // ContentFieldFormat serializer is used and receives null, with ContentFieldFormat
                // passed as the declared type.
                serializerContext.TypeSerializerFactory.GetSerializer(value.Format != null ? value.Format.GetType() : typeof(ContentFieldFormat), "json").Serialize(serializerContext, value.Format, writer, typeof(ContentFieldFormat), null);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ContentFieldObjectBuilder(serializerContext, existingObject);
        }

        public class ContentFieldObjectBuilder : JsonObjectBuilderBase<ContentField>
        {
            public ContentFieldObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) :
            base(serializerContext, typeof(ContentField), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // A new ContentField is created only when the builder holds no value yet; every
                // later Add writes onto that same instance.
                this.Value = (this.Value ?? new ContentField());
                switch (name)
                {
                    case "FieldName":
                        ((ContentField)(this.Value)).FieldName = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Justification":
                        ((ContentField)(this.Value)).Justification = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ContentFieldJustification>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Label":
                        ((ContentField)(this.Value)).Label = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Width":
                        ((ContentField)(this.Value)).Width = new System.Nullable<int>(this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value));
                        oDataObjectBuilder = this;
                        return true;
                    case "WidthStyle":
                        ((ContentField)(this.Value)).WidthStyle = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ContentFieldWidthStyle>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Format":
                        ((ContentField)(this.Value)).Format = ((ContentFieldFormat)(value));
                        oDataObjectBuilder = this;
                        return true;
                }
                // Unrecognised names fall through to the base builder with the caller's
                // throwOnException setting.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Format":
                        // Reading always uses the builder of the ContentFieldFormat serializer,
                        // whereas writing picks the serializer from the runtime type of Format; no
                        // existing object is passed.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentFieldFormat), "json").GetBuilderProvider(this.SerializerContext, null);
                }
                // Any other key, including the primitive properties, gets the base builder
                // provider.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
