/*
 * Converts EstimatesActualCondition objects to and from JSON. SerializeProperties writes each
 * property under its own name, with enum values as their names and EstimateTypes as an array of
 * name strings or null. When serializing a patch it writes only the properties the object reports
 * as changed. For reading, GetBuilderProvider returns an object builder: the parser passes each
 * parsed name and value to its Add method, which converts the value and stores it on one condition
 * instance. GetObjectValueBuilderProvider supplies the element builder that turns each
 * EstimateTypes array entry into an EstimateType before Add sees the whole collection.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    
    internal class EstimatesActualConditionJsonSerializer : OdataJsonTypeSerializerBase<EstimatesActualCondition>
    {
        
        protected override void SerializeProperties(EstimatesActualCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // For a patch the value itself must implement IDssChangeTracking, since the explicit
            // cast throws otherwise. For any other request the variable stays null, so every guard
            // below passes and all properties are written.
            IDssChangeTracking changedMarkEntity = serializerContext.IsPatch ? (IDssChangeTracking)value : null;
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("ReportDateRangeType"))
            {
                // An enum holding its default value (the member equal to zero) is written only
                // when SerializeDefaultEnums is set; both branches write the same string. For
                // example, a default ReportDateRangeType with the option off leaves the key out of
                // the JSON entirely, while any other value is always written.
                if ((value.ReportDateRangeType != default(ReportDateRangeType)))
                {
                    writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("DaysAgo"))
            {
                {
                    // DaysAgo has no default test, so it is written even when it is 0, unlike the
                    // enum properties around it.
                    writer.NamedInt32("DaysAgo", value.DaysAgo);
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("FiscalYearFrom"))
            {
                // Each From/To enum pair follows the same rule as ReportDateRangeType: omitted at
                // its default unless SerializeDefaultEnums is on. So a range can come out with
                // only one end present when the other end is at its default.
                if ((value.FiscalYearFrom != default(HistoricalFiscalYearType)))
                {
                    writer.NamedString("FiscalYearFrom", value.FiscalYearFrom.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("FiscalYearFrom", value.FiscalYearFrom.ToString());
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("QuarterFrom"))
            {
                if ((value.QuarterFrom != default(HistoricalQuarterType)))
                {
                    writer.NamedString("QuarterFrom", value.QuarterFrom.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("QuarterFrom", value.QuarterFrom.ToString());
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("SemiAnnualFrom"))
            {
                if ((value.SemiAnnualFrom != default(HistoricalSemiAnnualType)))
                {
                    writer.NamedString("SemiAnnualFrom", value.SemiAnnualFrom.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("SemiAnnualFrom", value.SemiAnnualFrom.ToString());
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("FiscalYearTo"))
            {
                if ((value.FiscalYearTo != default(HistoricalFiscalYearType)))
                {
                    writer.NamedString("FiscalYearTo", value.FiscalYearTo.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("FiscalYearTo", value.FiscalYearTo.ToString());
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("QuarterTo"))
            {
                if ((value.QuarterTo != default(HistoricalQuarterType)))
                {
                    writer.NamedString("QuarterTo", value.QuarterTo.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("QuarterTo", value.QuarterTo.ToString());
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("SemiAnnualTo"))
            {
                if ((value.SemiAnnualTo != default(HistoricalSemiAnnualType)))
                {
                    writer.NamedString("SemiAnnualTo", value.SemiAnnualTo.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("SemiAnnualTo", value.SemiAnnualTo.ToString());
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("ReportCompanyType"))
            {
                if ((value.ReportCompanyType != default(ReportCompanyType)))
                {
                    writer.NamedString("ReportCompanyType", value.ReportCompanyType.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("ReportCompanyType", value.ReportCompanyType.ToString());
                }
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("ExcludeRestatedActuals"))
            {
                // The boolean is written whenever it passes the change check, so false appears in
                // the output rather than being omitted.
                writer.NamedBoolean("ExcludeRestatedActuals", value.ExcludeRestatedActuals);
            }
            if (changedMarkEntity == null || changedMarkEntity.HasPropertyChanged("EstimateTypes"))
            {
                // The name is written before the null test, so the key is always present once the
                // change check passes, with either a JSON null or an array as its value.
                writer.NamedProperty("EstimateTypes");
                if (((value.EstimateTypes == null) 
                            == true))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (EstimateType element in value.EstimateTypes)
                    {
                        // Each element is written as its enum name, so an empty collection gives
                        // an empty array, not null.
                        writer.String(element.ToString());
                    }
                    writer.EndArray();
                }
            }
        }
        
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // The serializer context and existingObject are passed straight to the builder's base
            // constructor; this serializer keeps no state of its own between calls.
            return new EstimatesActualConditionObjectBuilder(serializerContext, existingObject);
        }
        
        public class EstimatesActualConditionObjectBuilder : JsonObjectBuilderBase<EstimatesActualCondition>
        {
            
            public EstimatesActualConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(EstimatesActualCondition), existingObject)
            {
            }
            
            /// <summary>
            /// Every recognised name stores its converted value, points oDataObjectBuilder back at
            /// this builder and returns true, so the parser keeps feeding later properties of the
            /// same object to this builder.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The condition is created only when no instance is held yet, so all later Add
                // calls update the same object instead of replacing it.
                this.Value = (this.Value ?? new EstimatesActualCondition());
                switch (name)
                {
                    case "ReportDateRangeType":
                        ((EstimatesActualCondition)this.Value).ReportDateRangeType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDateRangeType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DaysAgo":
                        ((EstimatesActualCondition)this.Value).DaysAgo = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "FiscalYearFrom":
                        ((EstimatesActualCondition)this.Value).FiscalYearFrom = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<HistoricalFiscalYearType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "QuarterFrom":
                        ((EstimatesActualCondition)this.Value).QuarterFrom = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<HistoricalQuarterType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "SemiAnnualFrom":
                        ((EstimatesActualCondition)this.Value).SemiAnnualFrom = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<HistoricalSemiAnnualType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "FiscalYearTo":
                        ((EstimatesActualCondition)this.Value).FiscalYearTo = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<HistoricalFiscalYearType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "QuarterTo":
                        ((EstimatesActualCondition)this.Value).QuarterTo = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<HistoricalQuarterType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "SemiAnnualTo":
                        ((EstimatesActualCondition)this.Value).SemiAnnualTo = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<HistoricalSemiAnnualType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportCompanyType":
                        ((EstimatesActualCondition)this.Value).ReportCompanyType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompanyType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExcludeRestatedActuals":
                        ((EstimatesActualCondition)this.Value).ExcludeRestatedActuals = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "EstimateTypes":
                        ((EstimatesActualCondition)this.Value).EstimateTypes = ((DssCollection<EstimateType>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<EstimateType>(((EstimatesActualCondition)this.Value).EstimateTypes, value));
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names not listed above go to the base builder together with
                        // throwOnException, which decides whether an unknown property is rejected
                        // or ignored.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "EstimateTypes":
                        // Only EstimateTypes gets a custom element builder: a primitive serializer
                        // whose lambda converts each parsed entry to EstimateType through the
                        // formatter, so the array reaches Add already holding enum values.
                        return new JsonPrimitiveSerializer<EstimateType>(((IPrimitiveValueFormatter formatter, object parsedValue) => 
                                {
                                    return formatter.ConvertToEnum<EstimateType>(parsedValue);
                                })).GetBuilderProvider(this.SerializerContext, null);
                }
                // Every other key gets the base builder provider.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
