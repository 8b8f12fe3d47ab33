/*
 * Converts HistoricalChainConstituent objects to and from JSON for the REST layer. On output the
 * serializer writes the named properties from Key to DomainCode in a fixed order. When the context
 * marks a patch and the object tracks changes, only the properties that tracker reports as changed
 * are written. Enum properties are written by name, and a zero enum value appears only if the
 * context's SerializeDefaultEnums option is on. On input, GetBuilderProvider hands out the nested
 * builder. Its Add is called once per parsed JSON property name, converts the raw value through
 * the context's PrimitiveValueFormatter and assigns it to one shared instance.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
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

    /// <summary>
    /// Overrides two members of the generic base: SerializeProperties decides what is written, and
    /// GetBuilderProvider supplies the builder that maps incoming JSON names back onto properties.
    /// </summary>
    internal class HistoricalChainConstituentJsonSerializer : OdataJsonTypeSerializerBase<HistoricalChainConstituent>
    {
        /// <summary>
        /// Which properties appear depends only on the change-tracking check below, not on the
        /// selection argument.
        /// </summary>
        protected override void SerializeProperties(HistoricalChainConstituent value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Only a patch narrows the output to changed properties; any other kind of write emits
            // every property.
            var ignoreNonChangedProperties = serializerContext.IsPatch;
            IDssChangeTracking changedObject;
            if (ignoreNonChangedProperties)
            {
                // The as-cast yields null when the value does not implement IDssChangeTracking, so
                // such an object is written in full even during a patch.
                changedObject = (value as IDssChangeTracking);
            }
            else
            {
                changedObject = null;
            }
            // Every property uses the same guard: write it when no tracker is in play, or when the
            // tracker names it as changed. For example, in a patch where only Description changed,
            // the output holds just Description.
            if ((changedObject == null) || changedObject.HasPropertyChanged("Key"))
            {
                writer.NamedString("Key", value.Key);
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("Description"))
            {
                writer.NamedString("Description", value.Description);
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("InstrumentType"))
            {
                // Casting to int tests for the enum's zero value whatever its name. For example, a
                // zero InstrumentType with SerializeDefaultEnums false leaves InstrumentType out
                // entirely, while any nonzero value is always written.
                if (((int)value.InstrumentType == 0))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        // Enum ToString gives the member name, or the plain number when the value
                        // has no defined member.
                        writer.NamedString("InstrumentType", value.InstrumentType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("InstrumentType", value.InstrumentType.ToString());
                }
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("Status"))
            {
                // Status follows the same zero-value rule as InstrumentType.
                if (((int)value.Status == 0))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("Status", value.Status.ToString());
                    }
                }
                else
                {
                    writer.NamedString("Status", value.Status.ToString());
                }
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("Source"))
            {
                writer.NamedString("Source", value.Source);
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("Identifier"))
            {
                writer.NamedString("Identifier", value.Identifier);
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("IdentifierType"))
            {
                // IdentifierType follows the same zero-value rule as the other two enums.
                if (((int)value.IdentifierType == 0))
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
            // The six user-defined identifiers are plain strings, each written under its own
            // changed-name guard with no default-value check.
            if ((changedObject == null) || changedObject.HasPropertyChanged("UserDefinedIdentifier"))
            {
                writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("UserDefinedIdentifier2"))
            {
                writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("UserDefinedIdentifier3"))
            {
                writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("UserDefinedIdentifier4"))
            {
                writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("UserDefinedIdentifier5"))
            {
                writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
            }
            if ((changedObject == null) || changedObject.HasPropertyChanged("UserDefinedIdentifier6"))
            {
                writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);
            }
            // DomainCode is the one property declared on HistoricalChainConstituent itself; the
            // others are inherited from ValidatedInstrument.
            if ((changedObject == null) || changedObject.HasPropertyChanged("DomainCode"))
            {
                writer.NamedString("DomainCode", value.DomainCode);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // existingObject is passed unchanged to the builder's base constructor.
            return new HistoricalChainConstituentObjectBuilder(serializerContext, existingObject);
        }

        public class HistoricalChainConstituentObjectBuilder : JsonObjectBuilderBase<HistoricalChainConstituent>
        {
            public HistoricalChainConstituentObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(HistoricalChainConstituent), existingObject)
            {
            }

            /// <summary>
            /// Each recognised name converts the raw value and assigns it through the property
            /// setter. It then sets oDataObjectBuilder to this builder, so later properties keep
            /// landing on the same object, and returns true.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The first Add on a builder that holds no object creates an empty one. Later
                // calls reuse it, so all parsed properties accumulate on a single instance.
                Value = Value ?? new HistoricalChainConstituent();
                switch (name)
                {
                    case "Key":
                        ((HistoricalChainConstituent)Value).Key = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Description":
                        ((HistoricalChainConstituent)Value).Description = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // Enum properties use ConvertToEnum with the exact enum type from the Content
                    // namespace. String properties use ConvertToString.
                    case "InstrumentType":
                        ((HistoricalChainConstituent)Value).InstrumentType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.InstrumentType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Status":
                        ((HistoricalChainConstituent)Value).Status = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.ValidityStatus>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Source":
                        ((HistoricalChainConstituent)Value).Source = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Identifier":
                        ((HistoricalChainConstituent)Value).Identifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierType":
                        ((HistoricalChainConstituent)Value).IdentifierType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier":
                        ((HistoricalChainConstituent)Value).UserDefinedIdentifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier2":
                        ((HistoricalChainConstituent)Value).UserDefinedIdentifier2 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier3":
                        ((HistoricalChainConstituent)Value).UserDefinedIdentifier3 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier4":
                        ((HistoricalChainConstituent)Value).UserDefinedIdentifier4 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier5":
                        ((HistoricalChainConstituent)Value).UserDefinedIdentifier5 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier6":
                        ((HistoricalChainConstituent)Value).UserDefinedIdentifier6 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DomainCode":
                        ((HistoricalChainConstituent)Value).DomainCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names not listed here go to the base builder with the caller's throwing choice.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// None of the properties handled above is an object or a collection, so every key goes
            /// to the base provider.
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
