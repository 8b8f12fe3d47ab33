/*
 * Converts FuturesAndOptionsSearchResult to and from OData JSON. SerializeProperties writes the
 * properties in a fixed order, and in a patch it writes only those the value reports as changed.
 * It also drops enums that sit at their default, or at null for nullable ones, unless
 * SerializeDefaultEnums is set. The nested object builder reads the other way. The parser calls
 * Add once per JSON name, and each call converts the raw value with the context's
 * PrimitiveValueFormatter and stores it on one instance. Unknown names and nested-object keys go
 * to the base classes.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Microsoft.OData.Edm;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Content.FuturesAndOptions;
namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult in the schema.
    /// </summary>
    internal class FuturesAndOptionsSearchResultJsonSerializer : OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult>
    {
        protected override void SerializeProperties(global::ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // In a patch the value serves as its own change tracker, and each block below writes a
            // property only when HasPropertyChanged reports it. Outside a patch the variable is
            // null, the first test of every condition is true, and all properties are written. The
            // short-circuit keeps HasPropertyChanged from being called on the null.
            var dssChangeTracking = serializerContext.IsPatch ? value : null;
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Key"))
            {
                // String properties such as Key have no null or default filter, so in a full write
                // their name is always emitted, whatever the value.
                writer.NamedString("Key", value.Key);
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Description"))
            {
                writer.NamedString("Description", value.Description);
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("InstrumentType"))
            {
                // The default enum value is left out of the payload unless SerializeDefaultEnums
                // is set. The service then falls back to its own default instead of receiving an
                // explicit default value.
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
            // Status has the same rule as InstrumentType: the default is written only when
            // SerializeDefaultEnums is set.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Status"))
            {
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
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Source"))
            {
                writer.NamedString("Source", value.Source);
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Identifier"))
            {
                writer.NamedString("Identifier", value.Identifier);
            }
            // IdentifierType has the same rule: NONE is written only when
            // SerializeDefaultEnums is set.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("IdentifierType"))
            {
                if (value.IdentifierType == global::ValvaTo.Select.Api.Content.IdentifierType.NONE)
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
            // The six user-defined identifier slots follow in numeric order. Each is written like
            // Key, behind its own change check.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("UserDefinedIdentifier"))
            {
                writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("UserDefinedIdentifier2"))
            {
                writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("UserDefinedIdentifier3"))
            {
                writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("UserDefinedIdentifier4"))
            {
                writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("UserDefinedIdentifier5"))
            {
                writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("UserDefinedIdentifier6"))
            {
                writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);
            }
            // Key through UserDefinedIdentifier6 above are the same set of values
            // BenchmarkSearchResult.Create takes. From ExchangeCode on come the
            // futures-and-options fields, starting with two more plain strings.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("ExchangeCode"))
            {
                writer.NamedString("ExchangeCode", value.ExchangeCode);
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("CurrencyCode"))
            {
                writer.NamedString("CurrencyCode", value.CurrencyCode);
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("FuturesAndOptionsType"))
            {
                // For the nullable enums the test is for null rather than for a default value. An
                // unset FuturesAndOptionsType is left out unless SerializeDefaultEnums is set, and
                // any value that is present is written by its enum name. Example: null with
                // SerializeDefaultEnums false writes nothing, while a present value that equals
                // the enum's zero member is still written, because it is not null.
                if (value.FuturesAndOptionsType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("FuturesAndOptionsType", value.FuturesAndOptionsType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("FuturesAndOptionsType", value.FuturesAndOptionsType.ToString());
                }
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("PutCallCode"))
            {
                // PutCallCode follows the same null rule as FuturesAndOptionsType.
                if (value.PutCallCode == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("PutCallCode", value.PutCallCode.ToString());
                    }
                }
                else
                {
                    writer.NamedString("PutCallCode", value.PutCallCode.ToString());
                }
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("ExpirationDate"))
            {
                // ExpirationDate has no null or default filter. Whenever the change check passes,
                // the nullable value is handed to NamedDateTimeOffset as it is.
                writer.NamedDateTimeOffset("ExpirationDate", value.ExpirationDate);
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("StrikePrice"))
            {
                // StrikePrice is likewise passed to NamedDecimal as a nullable decimal, with no
                // filter.
                writer.NamedDecimal("StrikePrice", value.StrikePrice);
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("AssetStatus"))
            {
                // AssetStatus uses the nullable test too. A null status is dropped unless
                // SerializeDefaultEnums is set, and any set status is written by name.
                if ((value.AssetStatus == null))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("AssetStatus", value.AssetStatus.ToString());
                    }
                }
                else
                {
                    writer.NamedString("AssetStatus", value.AssetStatus.ToString());
                }
            }
        }
        
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call returns a fresh builder. existingObject is handed to the base so that, if
            // the base sets Value from it, Add fills that instance rather than a new one.
            return new FuturesAndOptionsSearchResultObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// There are no comments for ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult in the schema.
        /// </summary>
        public class FuturesAndOptionsSearchResultObjectBuilder : JsonObjectBuilderBase<global::ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult>
        {
            
            public FuturesAndOptionsSearchResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) :
                    base(serializerContext, typeof(global::ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult), existingObject)
            {
            }
            
            /// <summary>
            /// Names are matched case-sensitively against the same property names
            /// SerializeProperties writes, so a payload written by this serializer reads back
            /// through these cases. Each known name sets exactly one property, and every handled
            /// case returns true.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The instance is created on the first call only when there is no Value yet. All
                // later calls keep filling the same object, so properties arriving in any order
                // accumulate on one result.
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.Search.FuturesAndOptionsSearchResult();
                switch (name)
                {
                    case "Key":
                        // Every case converts the raw parsed value through the shared
                        // PrimitiveValueFormatter and passes null as the second argument.
                        this.Value.Key = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        // Assigning this tells the caller the value was stored on this builder
                        // itself, with no child builder for the property.
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "Description":
                        this.Value.Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "InstrumentType":
                        // Enum names are parsed back into the non-nullable InstrumentType. A
                        // default that serialization left out never reaches Add, so the property
                        // keeps the value the instance already held.
                        this.Value.InstrumentType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.InstrumentType>(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "Status":
                        this.Value.Status = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.ValidityStatus>(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "Source":
                        this.Value.Source = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "Identifier":
                        this.Value.Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "IdentifierType":
                        this.Value.IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.IdentifierType>(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "UserDefinedIdentifier":
                        this.Value.UserDefinedIdentifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "UserDefinedIdentifier2":
                        this.Value.UserDefinedIdentifier2 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "UserDefinedIdentifier3":
                        this.Value.UserDefinedIdentifier3 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "UserDefinedIdentifier4":
                        this.Value.UserDefinedIdentifier4 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "UserDefinedIdentifier5":
                        this.Value.UserDefinedIdentifier5 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "UserDefinedIdentifier6":
                        this.Value.UserDefinedIdentifier6 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "ExchangeCode":
                        this.Value.ExchangeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "CurrencyCode":
                        this.Value.CurrencyCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "FuturesAndOptionsType":
                        // The conversion targets the nullable enum type, so its result matches the
                        // nullable property without a further wrap.
                        this.Value.FuturesAndOptionsType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.FuturesAndOptions.FuturesAndOptionsType?>(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "PutCallCode":
                        this.Value.PutCallCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.FuturesAndOptions.PutCall?>(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "ExpirationDate":
                        // ConvertToDateTimeOffset returns a non-nullable value that is then
                        // wrapped. A parsed ExpirationDate therefore always has a value, and only
                        // a missing JSON name leaves it null.
                        this.Value.ExpirationDate = new global::System.Nullable<global::System.DateTimeOffset>(this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null));
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "StrikePrice":
                        // StrikePrice is wrapped the same way from ConvertToDecimal, so it is null
                        // only when the name never arrives.
                        this.Value.StrikePrice = new global::System.Nullable<decimal>(this.SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value, null));
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    case "AssetStatus":
                        this.Value.AssetStatus = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.FuturesAndOptions.FuturesAndOptionsStatus?>(value, null);
                        oDataObjectBuilder = this; // Built in place
                        return true;
                    default:
                    // Any other name, including one that differs only in case, is passed to the
                    // base class with throwOnException, and the base decides both the result and
                    // whether to throw.
                    return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // No property handled in Add is an object value, so every nested-object key is
                // left to the base class.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
