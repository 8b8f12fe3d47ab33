/*
 * Turns an EstimatesFootnotesDetailCondition into JSON and builds one back from parsed JSON
 * properties. SerializeProperties writes eight enum properties as name strings, DaysAgo as an
 * integer and EstimateTypes as an array of enum names. During a patch it writes only the
 * properties the object reports as changed. For reading, GetBuilderProvider hands out a nested
 * object builder. That builder's Add assigns each named property in turn and lazily creates the
 * target object. Its GetObjectValueBuilderProvider supplies the element parser for the
 * EstimateTypes array.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    
    /// <summary>
    /// JsonSerializer for EstimatesFootnotesDetailCondition.
    /// </summary>
    internal class EstimatesFootnotesDetailConditionJsonSerializer : OdataJsonTypeSerializerBase<EstimatesFootnotesDetailCondition>
    {
        /// <summary>
        /// Writes the specified value of type EstimatesFootnotesDetailCondition to the current writer.
        /// </summary>
        /// <param name="value">The value to serialize.</param>
        /// <param name="writer">Json writer.</param>
        /// <param name="serializerContext">The serializer context.</param>
        /// <param name="selection">If a subset of properties are to be serialized, this parameter will specify it; otherwise <c>null</c>.</param>
        protected override void SerializeProperties(
            EstimatesFootnotesDetailCondition value,
            IODataWriter writer,
            ITypeSerializerContext serializerContext,
            ISelectExpandAdapter selection)
        {
            // The condition itself serves as its own change tracker, but only when the context is
            // a patch. Outside a patch the tracker stays null, and every property check below
            // passes.
            IDssChangeTracking changeTracking = serializerContext.IsPatch ? value : null;
            // Each property is written only if this is not a patch or the property was changed.
            // For example, a patch where only DaysAgo changed writes just DaysAgo from this
            // method.
            if (changeTracking == null || changeTracking.HasPropertyChanged("ReportDateRangeType"))
            {
                // default(enum) is the enum's zero value. A zero ReportDateRangeType is omitted
                // unless the options ask for default enums, while any other value is always
                // written.
                if (value.ReportDateRangeType == default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType))
                {
                    // When SerializeDefaultEnums is false, a zero value leaves no
                    // ReportDateRangeType key at all. A reader then falls back to whatever the
                    // type's own default is.
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                    }
                }
                else
                {
                    // Enum ToString writes the member name, such as a named member rather than its
                    // number. A value with no defined member would come out as its numeric text.
                    writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                }
            }

            // DaysAgo is an int with no default suppression, so a value of 0 is still written as
            // "DaysAgo": 0.
            if (changeTracking == null || changeTracking.HasPropertyChanged("DaysAgo"))
            {
                writer.NamedInt32("DaysAgo", value.DaysAgo);
            }

            // FiscalYearFrom and FiscalYearTo share RelativeFiscalYearType, and both follow the
            // same zero-value rule as ReportDateRangeType.
            if (changeTracking == null || changeTracking.HasPropertyChanged("FiscalYearFrom"))
            {
                if (value.FiscalYearFrom == default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("FiscalYearFrom", value.FiscalYearFrom.ToString());
                    }
                }
                else
                {
                    writer.NamedString("FiscalYearFrom", value.FiscalYearFrom.ToString());
                }
            }

            // QuarterFrom uses RelativeQuarterType, so its zero test compares against that enum's
            // default and not the fiscal-year one.
            if (changeTracking == null || changeTracking.HasPropertyChanged("QuarterFrom"))
            {
                if (value.QuarterFrom == default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("QuarterFrom", value.QuarterFrom.ToString());
                    }
                }
                else
                {
                    writer.NamedString("QuarterFrom", value.QuarterFrom.ToString());
                }
            }

            // SemiAnnualFrom and SemiAnnualTo use RelativeSemiAnnualType with the same
            // omit-when-zero rule.
            if (changeTracking == null || changeTracking.HasPropertyChanged("SemiAnnualFrom"))
            {
                if (value.SemiAnnualFrom == default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("SemiAnnualFrom", value.SemiAnnualFrom.ToString());
                    }
                }
                else
                {
                    writer.NamedString("SemiAnnualFrom", value.SemiAnnualFrom.ToString());
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("FiscalYearTo"))
            {
                if (value.FiscalYearTo == default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeFiscalYearType))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("FiscalYearTo", value.FiscalYearTo.ToString());
                    }
                }
                else
                {
                    writer.NamedString("FiscalYearTo", value.FiscalYearTo.ToString());
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("QuarterTo"))
            {
                if (value.QuarterTo == default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeQuarterType))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("QuarterTo", value.QuarterTo.ToString());
                    }
                }
                else
                {
                    writer.NamedString("QuarterTo", value.QuarterTo.ToString());
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("SemiAnnualTo"))
            {
                if (value.SemiAnnualTo == default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.RelativeSemiAnnualType))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("SemiAnnualTo", value.SemiAnnualTo.ToString());
                    }
                }
                else
                {
                    writer.NamedString("SemiAnnualTo", value.SemiAnnualTo.ToString());
                }
            }

            // ReportCompanyType is the last enum property, and it uses the same default-enum
            // option as the ones above.
            if (changeTracking == null || changeTracking.HasPropertyChanged("ReportCompanyType"))
            {
                if (value.ReportCompanyType == default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompanyType))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("ReportCompanyType", value.ReportCompanyType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("ReportCompanyType", value.ReportCompanyType.ToString());
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("EstimateTypes"))
            {
                // The property name is written before the null check, so an included EstimateTypes
                // key always gets a value: either null or an array.
                writer.NamedProperty("EstimateTypes");
                // A null collection is written as JSON null, which differs from an empty
                // collection written as [].
                if (value.EstimateTypes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // Each EstimateType is written as its member name string. With no elements the
                    // loop writes nothing, and the output is an empty array.
                    foreach (EstimateType _item in value.EstimateTypes)
                    {
                        writer.String(_item.ToString());
                    }

                    writer.EndArray();
                }
            }
        }

        /// <summary>
        /// Gets the odata object builder which builds the EstimatesFootnotesDetailCondition.
        /// </summary>
        /// <param name="serializerContext">The serializer context.</param>
        /// <param name="existingObject">The existing object.</param>
        /// <returns>The object which builds the EstimatesFootnotesDetailCondition as it is being parsed.</returns>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // A fresh builder is created on every call, so no parse state is shared between
            // parses. existingObject is passed on to the base builder.
            return new EstimatesFootnotesDetailConditionObjectBuilder(serializerContext, existingObject);
        }


        /// <summary>
        /// ODataObjectBuilder for EstimatesFootnotesDetailCondition.
        /// </summary>
        public class EstimatesFootnotesDetailConditionObjectBuilder : JsonObjectBuilderBase<EstimatesFootnotesDetailCondition>
        {
            /// <summary>
            /// Initializes a new instance of the EstimatesFootnotesDetailConditionObjectBuilder.
            /// </summary>
            /// <param name="serializerContext">The serializer context.</param>
            /// <param name="existingObject">The existing object.</param>
            public EstimatesFootnotesDetailConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(EstimatesFootnotesDetailCondition), existingObject)
            {
            }

            /// <summary>
            /// Adds the specified name and value to the current object instance.
            /// </summary>
            /// <param name="name">The name of the property to set.</param>
            /// <param name="value">The value to use when setting the property.</param>
            /// <param name="oDataObjectBuilder">Receives either this OData object builder or the property's object builder.</param>
            /// <param name="throwOnException">Indicates whether to ignore exceptions when caller's contract is not fulfilled.</param>
            /// <returns>
            /// True if the add operation was successful; otherwise false.
            /// </returns>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The target object is created on the first property added, unless the base
                // constructor already set Value from existingObject.
                if (this.Value == null)
                {
                    this.Value = new EstimatesFootnotesDetailCondition();
                }

                // A null name becomes the empty string, which matches no case and goes to
                // base.Add.
                switch (name ?? string.Empty)
                {
                    case "ReportDateRangeType":
                        ((EstimatesFootnotesDetailCondition)this.Value).ReportDateRangeType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDateRangeType>(value);
                        // Setting the out builder to this tells the caller that this builder keeps
                        // receiving the following properties of the same object.
                        oDataObjectBuilder = this;
                        return true;
                    case "DaysAgo":
                        ((EstimatesFootnotesDetailCondition)this.Value).DaysAgo = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "FiscalYearFrom":
                        ((EstimatesFootnotesDetailCondition)this.Value).FiscalYearFrom = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<RelativeFiscalYearType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "QuarterFrom":
                        ((EstimatesFootnotesDetailCondition)this.Value).QuarterFrom = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<RelativeQuarterType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "SemiAnnualFrom":
                        ((EstimatesFootnotesDetailCondition)this.Value).SemiAnnualFrom = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<RelativeSemiAnnualType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "FiscalYearTo":
                        ((EstimatesFootnotesDetailCondition)this.Value).FiscalYearTo = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<RelativeFiscalYearType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "QuarterTo":
                        ((EstimatesFootnotesDetailCondition)this.Value).QuarterTo = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<RelativeQuarterType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "SemiAnnualTo":
                        ((EstimatesFootnotesDetailCondition)this.Value).SemiAnnualTo = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<RelativeSemiAnnualType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportCompanyType":
                        ((EstimatesFootnotesDetailCondition)this.Value).ReportCompanyType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompanyType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    // ConvertToCollection receives the current EstimateTypes collection together
                    // with the parsed value. Its result is cast to DssCollection<EstimateType>, so
                    // a result of another type throws InvalidCastException.
                    case "EstimateTypes":
                        ((EstimatesFootnotesDetailCondition)this.Value).EstimateTypes = (DssCollection<EstimateType>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((EstimatesFootnotesDetailCondition)this.Value).EstimateTypes, value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names not listed here, including null and empty ones, are handed to the
                        // base builder along with throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// Supplies the parser used for a property whose JSON value is an array or object. Here
            /// that is only the EstimateTypes elements.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key ?? string.Empty)
                {
                    case "EstimateTypes":
                        // Each array element is parsed by a primitive serializer whose toPrimitive
                        // converts the parsed value into an EstimateType through the formatter. No
                        // write delegate is given, so only the parsing side is set up.
                        return
                            new JsonPrimitiveSerializer<EstimateType>(
                                toPrimitive: (formatter, parsedValue) =>
                                    { return formatter.ConvertToEnum<EstimateType>(parsedValue); }, 
                                    writePrimitive: default(System.Action<IODataWriter, EstimateType>))
                                    .GetBuilderProvider(base.SerializerContext, null);
                    // Other keys fall back to the base builder's provider.
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
