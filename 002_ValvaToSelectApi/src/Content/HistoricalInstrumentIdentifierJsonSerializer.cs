/*
 * Converts HistoricalInstrumentIdentifier to and from JSON. SerializeProperties writes eleven
 * properties in a fixed order: Identifier, IdentifierType, the six UserDefinedIdentifier fields,
 * Source, RangeStart and RangeEnd. Strings are written as strings, the enum as its name and the
 * two range bounds as date-time offsets. In a patch, each property is written only if it is
 * reported as changed. GetBuilderProvider returns a HistoricalInstrumentIdentifierObjectBuilder
 * whose Add creates the instance on first use, maps each parsed name to one property through
 * PrimitiveValueFormatter and passes other names to the base.
 */
namespace ValvaTo.Select.Api.Content
{
    using System.CodeDom.Compiler;


    using Domain = ValvaTo.Select.Core.RestApi.Domain;
    using Serializers = ValvaTo.Select.Core.RestApi.Serializers;
    using Parser = ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using Writer = ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    using SelectExpand = global::ValvaTo.Select.Core.RestApi.SelectExpand;
    
    
    internal class HistoricalInstrumentIdentifierJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<HistoricalInstrumentIdentifier>
    {
        protected override void SerializeProperties(HistoricalInstrumentIdentifier value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // trackedResource is non-null only when IsPatch is true and the value implements
            // IDssChangeTracking. In every other case, the null test makes each block below write
            // its property. For example, a patch that set only Source and RangeEnd produces
            // exactly those two members.
            var trackedResource = serializerContext.IsPatch ? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("Identifier"))
            {
                writer.NamedString("Identifier", value.Identifier);
            }
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("IdentifierType"))
            {
                // default(IdentifierType) is the enum's zero value. At zero, the property is
                // written only when Options.SerializeDefaultEnums is true, while any other value
                // is always written. With the option off, a patch that changed IdentifierType back
                // to zero therefore still leaves it out.
                if (value.IdentifierType == default(global::ValvaTo.Select.Api.Content.IdentifierType))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                    }
                }
                else
                {
                    // Enum.ToString gives the member name, or the number as digits if the value
                    // matches no defined member.
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("UserDefinedIdentifier"))
            {
                // Strings are passed to NamedString as they are, null included. Nothing here trims
                // or checks them.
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
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("RangeStart"))
            {
                // RangeStart and RangeEnd are written independently, and nothing here checks that
                // RangeStart comes before RangeEnd.
                writer.NamedDateTimeOffset("RangeStart", value.RangeStart);
            }
            if ((trackedResource == null) || trackedResource.HasPropertyChanged("RangeEnd"))
            {
                writer.NamedDateTimeOffset("RangeEnd", value.RangeEnd);
            }
        }
        /// <summary>
        /// A new builder is made on each call, and existingObject is passed unchanged to the base
        /// constructor.
        /// </summary>
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new HistoricalInstrumentIdentifierJsonSerializer.HistoricalInstrumentIdentifierObjectBuilder(serializerContext, existingObject);
        }
        public class HistoricalInstrumentIdentifierObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<HistoricalInstrumentIdentifier>
        {
            public HistoricalInstrumentIdentifierObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject): base(serializerContext, typeof(HistoricalInstrumentIdentifier), existingObject)
            {
            }

            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The target is created only while Value is null, so an existing object is filled
                // in place and all Add calls for this builder update one instance. Names are
                // matched exactly and case-sensitively.
                this.Value = (this.Value ?? new HistoricalInstrumentIdentifier());
                switch (name)
                {
                    case "Identifier" : 
                    {
                        ((HistoricalInstrumentIdentifier)this.Value).Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        // Pointing oDataObjectBuilder at this builder keeps the caller here for
                        // the next name, and returning true marks the name as handled. A repeated
                        // name overwrites the earlier value.
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // This case uses ConvertToEnum with IdentifierType as the type argument
                    // instead of ConvertToString, so the value is not stored as text.
                    case "IdentifierType" : 
                    {
                        ((HistoricalInstrumentIdentifier)this.Value).IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<Select.Api.Content.IdentifierType>(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier" : 
                    {
                        ((HistoricalInstrumentIdentifier)this.Value).UserDefinedIdentifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier2" : 
                    {
                        ((HistoricalInstrumentIdentifier)this.Value).UserDefinedIdentifier2 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier3" : 
                    {
                        ((HistoricalInstrumentIdentifier)this.Value).UserDefinedIdentifier3 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier4" : 
                    {
                        ((HistoricalInstrumentIdentifier)this.Value).UserDefinedIdentifier4 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier5" : 
                    {
                        ((HistoricalInstrumentIdentifier)this.Value).UserDefinedIdentifier5 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier6" : 
                    {
                        ((HistoricalInstrumentIdentifier)this.Value).UserDefinedIdentifier6 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Source" : 
                    {
                        ((HistoricalInstrumentIdentifier)this.Value).Source = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // The two range bounds are read through ConvertToDateTimeOffset, paired with
                    // the NamedDateTimeOffset calls in SerializeProperties.
                    case "RangeStart" : 
                    {
                        ((HistoricalInstrumentIdentifier)this.Value).RangeStart = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "RangeEnd" : 
                    {
                        ((HistoricalInstrumentIdentifier)this.Value).RangeEnd = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // The throwOnException argument is passed on, so the base call uses the
                    // caller's choice.
                    default:
                    {
                        // The base result is returned unchanged. Since the builder is passed by
                        // ref, the base may redirect the caller to another builder.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                    }
                }
            }

            /// <summary>
            /// This delegates entirely to the base. Every handled name is a primitive set in Add,
            /// so no nested builder is supplied here.
            /// </summary>
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
