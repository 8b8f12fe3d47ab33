/*
 * Converts ExtractionRow to and from JSON. SerializeProperties writes IdentifierType as the text
 * of the enum value and the eight string properties by name. Every property is guarded by the same
 * patch check, so a patch writes only changed properties. ExtractionRowObjectBuilder does the
 * reverse: Add maps each known property name onto the row, converting values with the context's
 * PrimitiveValueFormatter. The builder derives from the dynamic-object builder base, which fits
 * ExtractionRow's DynamicProperties dictionary. Names not matched in Add are left to that base.
 */
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
internal class ExtractionRowJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ExtractionRow>
{
    protected override void SerializeProperties(ExtractionRow value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
    {
        // Outside a patch, changeTracking is null and all nine properties pass their checks. In a
        // patch, each one is written only if HasPropertyChanged names it.
        ExtractionRow changeTrackedValue = serializerContext.IsPatch ? value : null;
        ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracking = changeTrackedValue;
        if (changeTracking == null || changeTracking.HasPropertyChanged("IdentifierType"))
        {
            // The enum value 0 is written only when the SerializeDefaultEnums option is set; any
            // other value is always written. For example, a row whose IdentifierType is 0 with the
            // option off gets no IdentifierType key at all, while a nonzero value is written as
            // its ToString text.
            if (value.IdentifierType == 0)
            {
                if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }
            else
            {
                writer.NamedString("IdentifierType", value.IdentifierType.ToString());
            }
        }
        if (changeTracking == null || changeTracking.HasPropertyChanged("Identifier"))
        {
            // Unlike IdentifierType, the string properties have no default-value check.
            // NamedString is called whenever the patch check passes, even if the value is null.
            writer.NamedString("Identifier", value.Identifier);
        }
        if (changeTracking == null || changeTracking.HasPropertyChanged("Error"))
        {
            writer.NamedString("Error", value.Error);
        }
        if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier"))
        {
            writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
        }
        if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier2"))
        {
            writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
        }
        if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier3"))
        {
            writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
        }
        if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier4"))
        {
            writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
        }
        if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier5"))
        {
            writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
        }
        if (changeTracking == null || changeTracking.HasPropertyChanged("UserDefinedIdentifier6"))
        {
            writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);
        }
    }

    public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
    {
        // Each call creates a new builder bound to the given context and existingObject.
        return new ExtractionRowJsonSerializer.ExtractionRowObjectBuilder(serializerContext, existingObject);
    }

    public class ExtractionRowObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonDynamicObjectBuilderBase<ExtractionRow>
    {
        public ExtractionRowObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
            : base(serializerContext, typeof(ExtractionRow), existingObject)
        {
        }

        public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
        {
            // The row is created only if the builder has none yet, so a builder given an existing
            // row fills that row in place.
            this.Value = this.Value ?? new ExtractionRow();

            switch (name)
            {
                // The parsed value is converted to IdentifierType with ConvertToEnum. Returning
                // true with oDataObjectBuilder set to this tells the caller the property was
                // consumed and that this builder stays current.
                case "IdentifierType":
                    ((ExtractionRow)this.Value).IdentifierType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value, null);
                    oDataObjectBuilder = this;

                    return true;
                // The eight string properties below follow the same pattern: ConvertToString on
                // the parsed value, assignment to the row, then the same builder and return value
                // as IdentifierType.
                case "Identifier":
                    ((ExtractionRow)this.Value).Identifier = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                    oDataObjectBuilder = this;

                    return true;
                case "Error":
                    ((ExtractionRow)this.Value).Error = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                    oDataObjectBuilder = this;

                    return true;
                case "UserDefinedIdentifier":
                    ((ExtractionRow)this.Value).UserDefinedIdentifier = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                    oDataObjectBuilder = this;

                    return true;
                case "UserDefinedIdentifier2":
                    ((ExtractionRow)this.Value).UserDefinedIdentifier2 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                    oDataObjectBuilder = this;

                    return true;
                case "UserDefinedIdentifier3":
                    ((ExtractionRow)this.Value).UserDefinedIdentifier3 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                    oDataObjectBuilder = this;

                    return true;
                case "UserDefinedIdentifier4":
                    ((ExtractionRow)this.Value).UserDefinedIdentifier4 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                    oDataObjectBuilder = this;

                    return true;
                case "UserDefinedIdentifier5":
                    ((ExtractionRow)this.Value).UserDefinedIdentifier5 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                    oDataObjectBuilder = this;

                    return true;
                case "UserDefinedIdentifier6":
                    ((ExtractionRow)this.Value).UserDefinedIdentifier6 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                    oDataObjectBuilder = this;

                    return true;
            }

            // Any name not listed above, including names with no matching declared property, goes
            // to the dynamic-object base along with throwOnException. What happens to such a name
            // is decided there.
            return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
        }

        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
        {
            // None of the properties matched in Add is an object or array, so no nested builder is
            // supplied here and every key goes to the base.
            return base.GetObjectValueBuilderProvider(key);
        }
    }
}
}
