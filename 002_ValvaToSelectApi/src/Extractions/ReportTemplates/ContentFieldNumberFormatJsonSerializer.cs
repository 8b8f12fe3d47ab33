/*
 * Writes a ContentFieldNumberFormat as JSON and reads it back. SerializeProperties walks the eight
 * settings in a fixed order, writing each in a full write but only the changed ones in a patch.
 * The three enum settings are written by member name, and are also dropped at their default value
 * unless the options ask for defaults. The nested builder creates the object on the first named
 * value, converts each known name with the context's PrimitiveValueFormatter, and passes any other
 * name to the base builder.
 */
using System.CodeDom.Compiler;

using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    internal class ContentFieldNumberFormatJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ContentFieldNumberFormat>
    {
        protected override void SerializeProperties(ContentFieldNumberFormat value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // resource is non-null only in patch mode, so every HasPropertyChanged test below is
            // bypassed for a full write.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking resource = serializerContext.IsPatch ? value : null;
            if (resource == null || resource.HasPropertyChanged("DecimalPlaces"))
            {
                // DecimalPlaces is a nullable int and is handed over as is; the writer decides
                // what a null produces.
                writer.NamedInt32("DecimalPlaces", value.DecimalPlaces);
            }

            if (resource == null || resource.HasPropertyChanged("DecimalSeparator"))
            {
                // Each enum is skipped while at its zero member unless SerializeDefaultEnums is on. With that
                // option off, an enum never set on a fresh object is absent from a full write.
                if (value.DecimalSeparator != ContentFieldDecimalSeparator.Comma || serializerContext.Options.SerializeDefaultEnums)
                {
                    // The enum goes out as its member name from ToString, so renaming a
                    // ContentFieldDecimalSeparator member changes the JSON text.
                    writer.NamedString("DecimalSeparator", value.DecimalSeparator.ToString());
                }
            }

            if (resource == null || resource.HasPropertyChanged("IntegerPlaces"))
            {
                writer.NamedInt32("IntegerPlaces", value.IntegerPlaces);
            }

            if (resource == null || resource.HasPropertyChanged("UseLeadingZero"))
            {
                writer.NamedBoolean("UseLeadingZero", value.UseLeadingZero);
            }

            if (resource == null || resource.HasPropertyChanged("NegativeSignPosition"))
            {
                // The same default rule applies here, with Before as the omitted value. A patch
                // that changes NegativeSignPosition to Before writes nothing for it unless
                // SerializeDefaultEnums is on.
                if (value.NegativeSignPosition != ContentFieldNegativeSignPosition.Before || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("NegativeSignPosition", value.NegativeSignPosition.ToString());
                }
            }

            if (resource == null || resource.HasPropertyChanged("ThousandSeparator"))
            {
                // Example: a patch that changes DecimalPlaces to 2 and ThousandSeparator to Comma,
                // with SerializeDefaultEnums off, writes only DecimalPlaces with the value 2.
                if (value.ThousandSeparator != ContentFieldThousandsSeparator.Comma || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("ThousandSeparator", value.ThousandSeparator.ToString());
                }
            }

            if (resource == null || resource.HasPropertyChanged("UseThousandSeparator"))
            {
                // The boolean settings are nullable and, unlike the enums, have no default check.
                // Each is written whenever the change test lets it through.
                writer.NamedBoolean("UseThousandSeparator", value.UseThousandSeparator);
            }

            if (resource == null || resource.HasPropertyChanged("UseTrailingZero"))
            {
                writer.NamedBoolean("UseTrailingZero", value.UseTrailingZero);
            }
        }

        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ContentFieldNumberFormatObjectBuilder(serializerContext, existingObject);
        }

        public class ContentFieldNumberFormatObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ContentFieldNumberFormat>
        {

            public ContentFieldNumberFormatObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ContentFieldNumberFormat), existingObject)
            {
            }

            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Created on the first named value while Value is still null; every later name
                // updates the same instance.
                if (this.Value == null)
                { 
                    this.Value = new ContentFieldNumberFormat();
                }

                
                
                switch (name)
                {
                    // Each case assigns through the public property, so its setter records the
                    // change under the same name that SerializeProperties checks. A name missing
                    // from this switch falls through to base.Add.
                    case "DecimalPlaces":
                       ((ContentFieldNumberFormat)this.Value).DecimalPlaces = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    // If a case label here differed from the name written in SerializeProperties,
                    // the written property would reach base.Add on input instead of being set.
                    case "DecimalSeparator":
                       ((ContentFieldNumberFormat)this.Value).DecimalSeparator = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ContentFieldDecimalSeparator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IntegerPlaces":
                       ((ContentFieldNumberFormat)this.Value).IntegerPlaces = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UseLeadingZero":
                       ((ContentFieldNumberFormat)this.Value).UseLeadingZero = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "NegativeSignPosition":
                       ((ContentFieldNumberFormat)this.Value).NegativeSignPosition = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ContentFieldNegativeSignPosition>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ThousandSeparator":
                       ((ContentFieldNumberFormat)this.Value).ThousandSeparator = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ContentFieldThousandsSeparator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UseThousandSeparator":
                       ((ContentFieldNumberFormat)this.Value).UseThousandSeparator = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UseTrailingZero":
                       ((ContentFieldNumberFormat)this.Value).UseTrailingZero = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                
                // The switch matches names case-sensitively. For example, decimalPlaces with a
                // lowercase d goes to the base builder along with throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // No setting holds a nested object, so every key is left to the base builder.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
