/*
 * Converts a GovCorpSearchRequest to OData JSON and back. On the writing side, SerializeProperties
 * emits every property in a fixed order. When the context is a patch and the value tracks changes,
 * it writes only the properties reported as changed. Nested comparison and group objects are
 * handed to serializers looked up from the context's TypeSerializerFactory. On the reading side,
 * GetBuilderProvider supplies a GovCorpSearchRequestObjectBuilder. Its
 * GetObjectValueBuilderProvider picks a builder for each object- or array-valued key, and its Add
 * converts each incoming value and stores it on the request.
 */
namespace ValvaTo.Select.Api.Search
{
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using Newtonsoft.Json.Serialization;
    using System;

    
    /// <summary>
    /// JSON serializer for GovCorpSearchRequest
    /// </summary>
    internal class GovCorpSearchRequestJsonSerializer : OdataJsonTypeSerializerBase<GovCorpSearchRequest>
    {
        /// <summary>
        /// Serializes the properties in an Odata format.
        /// </summary>
        /// <param name="value">The value to serialize.</param>
        /// <param name="writer">The writer to use in the serialization.</param>
        /// <param name="serializerContext">The serializer context.</param>
        /// <param name="selection">The selection on the object.</param>
        protected override void SerializeProperties(GovCorpSearchRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The tracker is null when the context is not a patch or when the value does not
            // implement IDssChangeTracking. In both cases every guard below passes and the full
            // object is written; only a non-null tracker narrows the output to changed properties.
            var objectTracker = serializerContext.IsPatch ? value as IDssChangeTracking : null ;

            // Each guard pairs a HasPropertyChanged string with the JSON name written inside it,
            // and with a matching case in Add and, for nested values, in
            // GetObjectValueBuilderProvider. Renaming a property means changing all of these
            // strings together, or patches will silently skip it or readers will pass it to the
            // base builder.
            if (objectTracker == null || objectTracker.HasPropertyChanged("AssetStatuses"))
            {
                // NamedProperty writes only the name, so exactly one value (the null or the array
                // below) must follow it before the next property is written.
                writer.NamedProperty("AssetStatuses");
    
                // A null collection is written as an explicit JSON null rather than being omitted,
                // so a reader sees "AssetStatuses": null for null and "AssetStatuses": [] for an
                // empty collection.
                if(value.AssetStatuses == null)
                {
                    writer.Null();
                }
                else
                {
                    // BeginArray and EndArray must stay paired around the items; each item is
                    // written as a plain JSON string in the collection's enumeration order.
                    writer.BeginArray();
                    foreach (var item in value.AssetStatuses)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("GovCorpContributorCode"))
            {
                // Plain string properties are written with NamedString whenever their guard
                // passes; no empty or default check is applied to them here.
                writer.NamedString("GovCorpContributorCode", value.GovCorpContributorCode);
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("CountryCode"))
            {
                writer.NamedString("CountryCode", value.CountryCode);
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("Coupon"))
            {
                // Coupon is a nested NumericComparison, written with its name inside this guard.
                writer.NamedProperty("Coupon");

                // The serializer is chosen from the runtime type of Coupon, so a subtype gets its
                // own serializer. When Coupon is null, the NumericComparison serializer is fetched
                // instead and receives the null value, which keeps the name written above paired
                // with a value. The declared type NumericComparison is passed as the last argument
                // in both cases.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Coupon != null ? value.Coupon.GetType() : typeof(NumericComparison)), "json", false).Serialize(serializerContext, value.Coupon, writer, typeof(NumericComparison));
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("CurrencyCodes"))
            {
                writer.NamedProperty("CurrencyCodes");
    
                // Same null-versus-array rule as AssetStatuses: null becomes a JSON null and an
                // empty collection becomes [].
                if(value.CurrencyCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.CurrencyCodes)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("IndustrySectorCode"))
            {
                writer.NamedString("IndustrySectorCode", value.IndustrySectorCode);
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("Group"))
            {
                writer.NamedProperty("Group");

                // Group follows the Coupon pattern: the runtime type picks the serializer, with
                // GovCorpSecurityGroups as the fallback for null and as the declared type.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Group != null ? value.Group.GetType() : typeof(GovCorpSecurityGroups)), "json", false).Serialize(serializerContext, value.Group, writer, typeof(GovCorpSecurityGroups));
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("MoodyRatingsCodes"))
            {
                writer.NamedProperty("MoodyRatingsCodes");
    
                // MoodyRatingsCodes and StandardPoorsRatingsCodes use the same string-array
                // writing as AssetStatuses, so Add reads them back through the same collection
                // conversion.
                if(value.MoodyRatingsCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.MoodyRatingsCodes)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("StandardPoorsRatingsCodes"))
            {
                writer.NamedProperty("StandardPoorsRatingsCodes");
    
                if(value.StandardPoorsRatingsCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var item in value.StandardPoorsRatingsCodes)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("Callable"))
            {
                // Booleans are always written when their guard passes, false included, unlike the
                // two enum properties below. A full serialization therefore always carries all
                // five flags (Callable, Convertable, Extendable, Putable, Sinkable).
                writer.NamedBoolean("Callable", value.Callable);
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("Convertable"))
            {
                writer.NamedBoolean("Convertable", value.Convertable);
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("Extendable"))
            {
                writer.NamedBoolean("Extendable", value.Extendable);
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("Putable"))
            {
                writer.NamedBoolean("Putable", value.Putable);
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("Sinkable"))
            {
                writer.NamedBoolean("Sinkable", value.Sinkable);
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("Issuer"))
            {
                writer.NamedString("Issuer", value.Issuer);
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("IssueDate"))
            {
                // IssueDate, MaturityDate and NextPayDate are DateComparison objects. The name is
                // written here, and the value comes from the DateComparison serializer call that
                // follows.
                writer.NamedProperty("IssueDate");

                serializerContext.TypeSerializerFactory.GetSerializer((value.IssueDate != null ? value.IssueDate.GetType() : typeof(DateComparison)), "json", false).Serialize(serializerContext, value.IssueDate, writer, typeof(DateComparison));
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("MaturityDate"))
            {
                writer.NamedProperty("MaturityDate");

                serializerContext.TypeSerializerFactory.GetSerializer((value.MaturityDate != null ? value.MaturityDate.GetType() : typeof(DateComparison)), "json", false).Serialize(serializerContext, value.MaturityDate, writer, typeof(DateComparison));
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("NextPayDate"))
            {
                writer.NamedProperty("NextPayDate");

                serializerContext.TypeSerializerFactory.GetSerializer((value.NextPayDate != null ? value.NextPayDate.GetType() : typeof(DateComparison)), "json", false).Serialize(serializerContext, value.NextPayDate, writer, typeof(DateComparison));
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("OrgId"))
            {
                writer.NamedString("OrgId", value.OrgId);
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("Ticker"))
            {
                writer.NamedString("Ticker", value.Ticker);
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("IdentifierType"))
            {
                // An IdentifierType equal to NONE is left out of the JSON unless the options ask
                // for default enums to be serialized. A reader that gets no IdentifierType keeps
                // whatever the request object already held, not necessarily NONE.
                if(value.IdentifierType != ValvaTo.Select.Api.Content.IdentifierType.NONE || serializerContext.Options.SerializeDefaultEnums)
                {
                    // Enum ToString yields the member name, for example "NONE", or the numeric
                    // text for a value with no named member; Add reads it back through
                    // ConvertToEnum.
                    writer.NamedString("IdentifierType", (value.IdentifierType).ToString());
                }
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("Identifier"))
            {
                writer.NamedString("Identifier", value.Identifier);
            }

            if (objectTracker == null || objectTracker.HasPropertyChanged("PreferredIdentifierType"))
            {
                // Same rule as IdentifierType: a NONE value is written only when
                // SerializeDefaultEnums is set.
                if(value.PreferredIdentifierType != ValvaTo.Select.Api.Content.IdentifierType.NONE || serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("PreferredIdentifierType", (value.PreferredIdentifierType).ToString());
                }
            }
        }

        /// <summary>
        /// Creates a builder provider for the given type.
        /// </summary>
        /// <param name="serializerContext">The serializer context.</param>
        /// <param name="existingObject">Optional. Existing object to be used in the builder.</param>
        /// <returns>The object builder provider.</returns>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // A new builder is created on each call, and existingObject is passed through to it;
            // its base constructor receives that object together with
            // typeof(GovCorpSearchRequest).
            return new GovCorpSearchRequestObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// GovCorpSearchRequestJsonSerializer Object Builder.
        /// </summary>
        public class GovCorpSearchRequestObjectBuilder : JsonObjectBuilderBase<GovCorpSearchRequest>
        {
            /// <summary>
            /// Initializes a new instance of the GovCorpSearchRequestObjectBuilder class.
            /// </summary>
            /// <param name="serializerContext">The serializer context.</param>
            /// <param name="existingObject">Optional. Existing object to be used in the builder.</param>
             public GovCorpSearchRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
            :
                base(serializerContext, typeof(GovCorpSearchRequest), existingObject)
            {
            }

            /// <summary>
            /// GovCorpSearchRequestJsonSerializer Property Switches.
            /// </summary>
            /// <param name="name">The name of the value.</param>
            /// <param name="value">The value of the object.</param>
            /// <param name="oDataObjectBuilder">Optional. The object builder, if different from the previous one.</param>
            /// <param name="throwOnException">Optional. Whether to throw an exception on conversion error.</param>
            /// <returns>A value indicating whether this was successful or not.</returns>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Every case below reads or assigns through this.Value, so this call has to run
                // before the switch.
                this.EnsureValue();

                // A C# string switch is case-sensitive and ordinal, so only exact names match
                // here; "ticker", for example, falls through to base.Add. Each matched case
                // converts the value, assigns it, sets oDataObjectBuilder to this builder so
                // following properties stay with it, and returns true.
                switch(name)
                {
                    case "AssetStatuses":
                        // The formatter receives the collection currently on the request together
                        // with the incoming value. Its result is cast to DssCollection<string>, so
                        // any other collection type it returns raises InvalidCastException at this
                        // cast.
                        this.Value.AssetStatuses = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(this.Value.AssetStatuses, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "GovCorpContributorCode":
                        // String properties go through ConvertToString, so a non-string parsed
                        // value is converted by the context's formatter rather than cast.
                        this.Value.GovCorpContributorCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CountryCode":
                        this.Value.CountryCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Coupon":
                        // Coupon is cast, not converted. The value is expected to be the
                        // NumericComparison produced by the builder that
                        // GetObjectValueBuilderProvider returns for "Coupon". A null value assigns
                        // null, and any other type throws InvalidCastException; throwOnException
                        // is not consulted in this case.
                        this.Value.Coupon = (NumericComparison)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "CurrencyCodes":
                        // CurrencyCodes uses the same collection conversion as AssetStatuses, with
                        // the current CurrencyCodes passed in alongside the value.
                        this.Value.CurrencyCodes = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(this.Value.CurrencyCodes, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IndustrySectorCode":
                        this.Value.IndustrySectorCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Group":
                        // Group is cast directly like Coupon, and expects the
                        // GovCorpSecurityGroups built by the provider returned for "Group".
                        this.Value.Group = (GovCorpSecurityGroups)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "MoodyRatingsCodes":
                        this.Value.MoodyRatingsCodes = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(this.Value.MoodyRatingsCodes, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "StandardPoorsRatingsCodes":
                        this.Value.StandardPoorsRatingsCodes = (DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(this.Value.StandardPoorsRatingsCodes, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Callable":
                        // Each boolean flag goes through ConvertToBoolean, which reads back the
                        // values that NamedBoolean writes on the serializing side.
                        this.Value.Callable = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Convertable":
                        this.Value.Convertable = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Extendable":
                        this.Value.Extendable = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Putable":
                        this.Value.Putable = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Sinkable":
                        this.Value.Sinkable = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Issuer":
                        this.Value.Issuer = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IssueDate":
                        // The three date properties are cast directly to DateComparison, matching
                        // the DateComparison builder that GetObjectValueBuilderProvider returns
                        // for each of these keys.
                        this.Value.IssueDate = (DateComparison)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "MaturityDate":
                        this.Value.MaturityDate = (DateComparison)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "NextPayDate":
                        this.Value.NextPayDate = (DateComparison)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "OrgId":
                        this.Value.OrgId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Ticker":
                        this.Value.Ticker = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierType":
                        // If the JSON left IdentifierType out because it was NONE and
                        // SerializeDefaultEnums was off, this case never runs for it.
                        this.Value.IdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Identifier":
                        this.Value.Identifier = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "PreferredIdentifierType":
                        // PreferredIdentifierType is converted the same way as IdentifierType,
                        // using the same IdentifierType enum.
                        this.Value.PreferredIdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // Names not listed above go to the base builder, with the caller's
                // throwOnException.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Gets the given value builder provider, based on their name.
            /// </summary>
            /// <param name="key">The property's name.</param>
            /// <returns>The builder provider.</returns>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Only keys whose values are arrays or objects are listed. The four
                // string-collection keys break out to the shared string builder below, and the
                // object keys get the builder of their declared type. Every other key, including
                // all scalar properties, goes to the base class.
                switch(key)
                {
                    case "AssetStatuses":
                        // Break, rather than return, sends this key to the shared string primitive
                        // builder created after the switch; CurrencyCodes, MoodyRatingsCodes and
                        // StandardPoorsRatingsCodes do the same.
                        break;
                    case "Coupon":
                        // The builder comes from the declared NumericComparison serializer, not a
                        // runtime subtype. The value it builds is what Add then casts for
                        // "Coupon".
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(NumericComparison), "json", false).GetBuilderProvider(this.SerializerContext);
                    case "CurrencyCodes":
                        break;
                    case "Group":
                        // The Group builder comes from the GovCorpSecurityGroups serializer, and
                        // the value it builds is what Add casts for "Group".
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(GovCorpSecurityGroups), "json", false).GetBuilderProvider(this.SerializerContext);
                    case "MoodyRatingsCodes":
                        break;
                    case "StandardPoorsRatingsCodes":
                        break;
                    case "IssueDate":
                        // All three date keys take their builder from the DateComparison
                        // serializer, so their values reach Add as DateComparison instances.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(DateComparison), "json", false).GetBuilderProvider(this.SerializerContext);
                    case "MaturityDate":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(DateComparison), "json", false).GetBuilderProvider(this.SerializerContext);
                    case "NextPayDate":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(DateComparison), "json", false).GetBuilderProvider(this.SerializerContext);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }

                // A new primitive serializer is created on each call for the collection keys. Its
                // lambda turns each parsed value into text with the formatter's ConvertToString.
                var serializer = new ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<string>
                    (
                        (formatter, parsedValue) =>
                            formatter.ConvertToString(parsedValue)
                    );

                // The provider is bound to this builder's SerializerContext, so the string
                // conversion uses the same PrimitiveValueFormatter as Add.
                return serializer.GetBuilderProvider(this.SerializerContext);
            }
        }
    }
}
