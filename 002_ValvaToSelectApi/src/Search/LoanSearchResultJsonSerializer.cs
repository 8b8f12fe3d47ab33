/*
 * Converts LoanSearchResult objects to and from OData JSON, one named property at a time. On the
 * write side, SerializeProperties emits each property in a fixed order; in a patch it emits only
 * the properties the object's change tracker reports as changed. On the read side,
 * GetBuilderProvider returns a LoanSearchResultObjectBuilder, and the parser calls its Add once
 * per name/value pair. Add converts each raw value with the context's PrimitiveValueFormatter and
 * stores it on the result it is building. Both directions share only the ITypeSerializerContext
 * passed in, which supplies the patch flag, the enum option and the value formatter.
 */
namespace ValvaTo.Select.Api.Search
{
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    
    /// <summary>
    /// Supplies the per-property write and read logic for LoanSearchResult to the generic
    /// OdataJsonTypeSerializerBase; the property names used here must match between
    /// SerializeProperties and the builder's Add for a round trip to restore every field.
    /// </summary>
    internal class LoanSearchResultJsonSerializer : OdataJsonTypeSerializerBase<LoanSearchResult>
    {
        /// <summary>
        /// Properties appear in the output in the order of these blocks, from Key through
        /// FacilityCurrency; moving a block changes the JSON property order but not which
        /// properties are written.
        /// </summary>
        protected override void SerializeProperties(LoanSearchResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // changeTracker stays null when the write is not a patch or the value does not
            // implement IDssChangeTracking, and a null tracker makes every guard below pass, so
            // the full object is written. For example, in a patch where the tracker reports only
            // Description as changed, the output holds just the Description property.
            IDssChangeTracking changeTracker = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("Key")))
            {
                // Strings are passed to the writer unchanged, including null; how a null string
                // appears in the output is left to the IODataWriter.
                writer.NamedString("Key", value.Key);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("Description")))
            {
                writer.NamedString("Description", value.Description);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("InstrumentType")))
            {
                // A default enum value is left out unless SerializeDefaultEnums is set. Other values
                // are sent as their enum member name from ToString, so renaming an enum member
                // changes the wire value.
                if ((value.InstrumentType == default(InstrumentType)))
                {
                    // With SerializeDefaultEnums off, an unchanged default InstrumentType is
                    // simply absent from the output, so a reader sees the same result as if the
                    // property had never been sent.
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
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("Status")))
            {
                // Status follows the same rule as InstrumentType: the default is sent only when
                // SerializeDefaultEnums allows it.
                if ((value.Status == default(ValidityStatus)))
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
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("Source")))
            {
                writer.NamedString("Source", value.Source);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("Identifier")))
            {
                writer.NamedString("Identifier", value.Identifier);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("IdentifierType")))
            {
                // IdentifierType follows the same NONE-suppression rule as the other enums.
                if ((value.IdentifierType == IdentifierType.NONE))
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
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("UserDefinedIdentifier")))
            {
                writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("UserDefinedIdentifier2")))
            {
                writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("UserDefinedIdentifier3")))
            {
                writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("UserDefinedIdentifier4")))
            {
                writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("UserDefinedIdentifier5")))
            {
                writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("UserDefinedIdentifier6")))
            {
                writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("CompanyName")))
            {
                writer.NamedString("CompanyName", value.CompanyName);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("FacilityType")))
            {
                writer.NamedString("FacilityType", value.FacilityType);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("BaseRateMargin")))
            {
                // BaseRateMargin is written as a string, not a number, and Add reads it back with
                // ConvertToString, so the text value round-trips unchanged.
                writer.NamedString("BaseRateMargin", value.BaseRateMargin);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("MaturityDate")))
            {
                // MaturityDate goes through the writer's DateTimeOffset formatting, and Add reads
                // it with ConvertToDateTimeOffset.
                writer.NamedDateTimeOffset("MaturityDate", value.MaturityDate);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("Domicile")))
            {
                writer.NamedString("Domicile", value.Domicile);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("FacilityAmount")))
            {
                // FacilityAmount is the only numeric property here; it is written as a double and
                // read back with ConvertToDouble.
                writer.NamedDouble("FacilityAmount", value.FacilityAmount);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("FacilityCurrency")))
            {
                writer.NamedString("FacilityCurrency", value.FacilityCurrency);
            }
        }
        
        /// <summary>
        /// A new builder is created on each call, so parse state is never shared between two
        /// deserializations; existingObject is handed on to the builder's base class together with
        /// the context.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new LoanSearchResultJsonSerializer.LoanSearchResultObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// Fills a LoanSearchResult from parsed JSON name/value pairs; every property it recognises
        /// is a primitive, string or enum, so none of them needs a nested builder.
        /// </summary>
        public class LoanSearchResultObjectBuilder : JsonObjectBuilderBase<LoanSearchResult>
        {
            
            /// <summary>
            /// The typeof(LoanSearchResult) argument tells the base builder which resource type
            /// this builder produces.
            /// </summary>
            public LoanSearchResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(LoanSearchResult), existingObject)
            {
            }
            
            /// <summary>
            /// Returns true when the name is handled and sets oDataObjectBuilder to this builder,
            /// so the parser keeps sending the remaining properties of the same JSON object here.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The result instance is created here only on the first Add call, so a JSON object
                // whose pairs never reach Add leaves Value as it was after construction.
                if ((base.Value == null))
                {
                    base.Value = new LoanSearchResult();
                }
                // Matching uses C# string switch semantics, which are ordinal and case-sensitive:
                // "key" or "KEY" does not match "Key" and falls through to base.Add.
                switch (name)
                {
                    case "Key":
                    {
                        // Every case converts through the context's PrimitiveValueFormatter with a
                        // null second argument, so any formatting rules come from the formatter in
                        // the context rather than from this builder.
                        this.Value.Key = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Description":
                    {
                        this.Value.Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "InstrumentType":
                    {
                        // The write side sends enum members by name using ToString, so the value
                        // arriving here for InstrumentType is normally that member name.
                        this.Value.InstrumentType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<InstrumentType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Status":
                    {
                        this.Value.Status = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValidityStatus>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Source":
                    {
                        this.Value.Source = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Identifier":
                    {
                        this.Value.Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "IdentifierType":
                    {
                        this.Value.IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IdentifierType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier":
                    {
                        this.Value.UserDefinedIdentifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier2":
                    {
                        this.Value.UserDefinedIdentifier2 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier3":
                    {
                        this.Value.UserDefinedIdentifier3 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier4":
                    {
                        this.Value.UserDefinedIdentifier4 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier5":
                    {
                        this.Value.UserDefinedIdentifier5 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UserDefinedIdentifier6":
                    {
                        this.Value.UserDefinedIdentifier6 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "CompanyName":
                    {
                        this.Value.CompanyName = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "FacilityType":
                    {
                        this.Value.FacilityType = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "BaseRateMargin":
                    {
                        this.Value.BaseRateMargin = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "MaturityDate":
                    {
                        // MaturityDate, FacilityAmount and the three enum properties are the only
                        // cases here that use a non-string conversion; all the other properties
                        // are kept as strings.
                        this.Value.MaturityDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Domicile":
                    {
                        this.Value.Domicile = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "FacilityAmount":
                    {
                        this.Value.FacilityAmount = this.SerializerContext.PrimitiveValueFormatter.ConvertToDouble(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "FacilityCurrency":
                    {
                        this.Value.FacilityCurrency = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                }
                // Names not listed above are passed to the base builder together with
                // throwOnException; whether an unknown name is ignored or raises an error is
                // decided there.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            /// <summary>
            /// No property of LoanSearchResult is an object or collection, so nested-value lookups
            /// are left entirely to the base class.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
