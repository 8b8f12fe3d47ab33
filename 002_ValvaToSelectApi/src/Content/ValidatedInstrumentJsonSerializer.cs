/*
 * Converts ValidatedInstrument to and from JSON. SerializeProperties writes thirteen properties in
 * order: first the nine inherited identifier fields, then Key, Description, InstrumentType and
 * Status. The three enums are written by name and follow the default-value rule. In a patch, only
 * properties reported as changed are written. GetBuilderProvider returns a
 * ValidatedInstrumentObjectBuilder whose Add assigns one property per parsed name, converting
 * strings and enums through PrimitiveValueFormatter, and forwards unmatched names to the base
 * builder.
 */
namespace ValvaTo.Select.Api.Content
{
    using System.CodeDom.Compiler;


    using Domain = ValvaTo.Select.Core.RestApi.Domain;
    using Serializers = ValvaTo.Select.Core.RestApi.Serializers;
    using Parser = ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using Writer = ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    using SelectExpand = global::ValvaTo.Select.Core.RestApi.SelectExpand;
    
    
    internal class ValidatedInstrumentJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValidatedInstrument>
    {
        protected override void SerializeProperties(ValidatedInstrument value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Non-patch contexts, and values without IDssChangeTracking, give a null
            // trackedResource, so all thirteen checks pass. For example, a patch that changed only
            // Description and Status writes those two. Status is also dropped if it holds the zero
            // value while SerializeDefaultEnums is off.
            var trackedResource = serializerContext.IsPatch ? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("Identifier"))
            {
                writer.NamedString("Identifier", value.Identifier);
            }
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("IdentifierType"))
            {
                // The zero value of IdentifierType is written only when
                // Options.SerializeDefaultEnums is true; any other value is written by name.
                if (value.IdentifierType == default(global::ValvaTo.Select.Api.Content.IdentifierType))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                    }
                }
                else
                {
                    // Enum.ToString gives the member name, or plain digits when the value has no
                    // defined member.
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("UserDefinedIdentifier"))
            {
                writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
            }
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("UserDefinedIdentifier2"))
            {
                writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
            }
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("UserDefinedIdentifier3"))
            {
                writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
            }
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("UserDefinedIdentifier4"))
            {
                writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
            }
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("UserDefinedIdentifier5"))
            {
                writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
            }
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("UserDefinedIdentifier6"))
            {
                writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);
            }
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("Source"))
            {
                writer.NamedString("Source", value.Source);
            }
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("Key"))
            {
                // Key and Description are the first properties this class adds, written after
                // Source and so after all inherited fields. Null strings go to NamedString
                // unchecked.
                writer.NamedString("Key", value.Key);
            }
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("Description"))
            {
                writer.NamedString("Description", value.Description);
            }
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("InstrumentType"))
            {
                // InstrumentType follows the same zero-value rule as IdentifierType. With the
                // option off, an InstrumentType left at its default is absent from the output,
                // even in a full non-patch write.
                if (value.InstrumentType == default(global::ValvaTo.Select.Api.Content.InstrumentType))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("InstrumentType", value.InstrumentType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("InstrumentType", value.InstrumentType.ToString());
                }
            }
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("Status"))
            {
                // Status follows the same rule, so each of the three enum properties in this type
                // can drop out of the output when it is zero.
                if (value.Status == default(global::ValvaTo.Select.Api.Content.ValidityStatus))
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
        }
        /// <summary>
        /// Each call returns a separate builder, and existingObject goes unchanged to the base
        /// constructor.
        /// </summary>
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ValidatedInstrumentJsonSerializer.ValidatedInstrumentObjectBuilder(serializerContext, existingObject);
        }
        public class ValidatedInstrumentObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValidatedInstrument>
        {
            public ValidatedInstrumentObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject): base(serializerContext, typeof(ValidatedInstrument), existingObject)
            {
            }

            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is created only if it is still null, so an existing object is updated in
                // place and all Add calls target one instance. Names are matched exactly and
                // case-sensitively, so "key" is not handled here.
                this.Value = (this.Value ?? new ValidatedInstrument());
                switch (name)
                {
                    case "Identifier" : 
                    {
                        ((ValidatedInstrument)this.Value).Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        // Assigning this to the ref argument keeps parsing on this builder, and
                        // returning true reports the name as consumed. A name seen twice keeps its
                        // last value.
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // Enum properties go through ConvertToEnum with the matching enum type, while
                    // string properties go through ConvertToString.
                    case "IdentifierType" : 
                    {
                        ((ValidatedInstrument)this.Value).IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<Select.Api.Content.IdentifierType>(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier" : 
                    {
                        ((ValidatedInstrument)this.Value).UserDefinedIdentifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier2" : 
                    {
                        ((ValidatedInstrument)this.Value).UserDefinedIdentifier2 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier3" : 
                    {
                        ((ValidatedInstrument)this.Value).UserDefinedIdentifier3 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier4" : 
                    {
                        ((ValidatedInstrument)this.Value).UserDefinedIdentifier4 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier5" : 
                    {
                        ((ValidatedInstrument)this.Value).UserDefinedIdentifier5 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier6" : 
                    {
                        ((ValidatedInstrument)this.Value).UserDefinedIdentifier6 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Source" : 
                    {
                        ((ValidatedInstrument)this.Value).Source = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // Key and Description are converted the same way as the inherited string
                    // fields.
                    case "Key" : 
                    {
                        ((ValidatedInstrument)this.Value).Key = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Description" : 
                    {
                        ((ValidatedInstrument)this.Value).Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // InstrumentType uses ConvertToEnum with InstrumentType as the type argument.
                    case "InstrumentType" : 
                    {
                        ((ValidatedInstrument)this.Value).InstrumentType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<Select.Api.Content.InstrumentType>(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // Status is also converted with ConvertToEnum, here with ValidityStatus as the
                    // type argument.
                    case "Status" : 
                    {
                        ((ValidatedInstrument)this.Value).Status = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<Select.Api.Content.ValidityStatus>(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // Names not listed fall through to the base builder. The throwOnException flag
                    // is forwarded.
                    default:
                    {
                        // The base result is returned as is, and the ref argument lets the base
                        // change which builder the caller uses next.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                    }
                }
            }

            /// <summary>
            /// This adds nothing to the base, since all thirteen handled names are primitives set
            /// directly in Add.
            /// </summary>
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
