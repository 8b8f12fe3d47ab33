namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using Microsoft.OData.Edm;
    using Newtonsoft.Json;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;

    /// <summary>
    /// Serializes a PriceHistoryCondition to OData JSON and supplies the builder that reads it
    /// back.
    /// </summary>
    internal class PriceHistoryConditionJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<PriceHistoryCondition>
    {
        /// <summary>
        /// Writes out the properties of an entity.
        /// </summary>
        /// <param name="value">Object to serialize.</param>
        /// <param name="writer">Writer of an OData format.</param>
        /// <param name="serializerContext">The context of the current serializer.</param>
        /// <param name="selection">An adaptor for the select and expand query.</param>
        protected override void SerializeProperties(PriceHistoryCondition value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Only a PATCH consults change tracking; any other request writes every property.
            var dssObject = serializerContext.IsPatch ? value as IDssChangeTracking : null;
			if ((dssObject == null || dssObject.HasPropertyChanged("ReportDateRangeType")))
			{
				// A ReportDateRangeType of NoRange is omitted unless SerializeDefaultEnums is set,
				// even when it changed in a PATCH.
				if (value.ReportDateRangeType == ReportDateRangeType.NoRange)
				{
					if(serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
					}
				}
				else
				{
					writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
				}
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("QueryStartDate")))
			{
				// The dates and day counts are nullable and are passed to the writer as they are,
				// nulls included.
				writer.NamedDateTimeOffset("QueryStartDate", value.QueryStartDate);
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("QueryEndDate")))
			{
				writer.NamedDateTimeOffset("QueryEndDate", value.QueryEndDate);
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("DaysAgo")))
			{
				writer.NamedInt32("DaysAgo", value.DaysAgo);
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("RelativeStartDaysAgo")))
			{
				writer.NamedInt32("RelativeStartDaysAgo", value.RelativeStartDaysAgo);
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("RelativeEndDaysAgo")))
			{
				writer.NamedInt32("RelativeEndDaysAgo", value.RelativeEndDaysAgo);
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("AdjustedPrices")))
			{
				writer.NamedBoolean("AdjustedPrices", value.AdjustedPrices);
			}
			if ((dssObject == null || dssObject.HasPropertyChanged("LastEntityOnly")))
			{
				writer.NamedBoolean("LastEntityOnly", value.LastEntityOnly);
			}
        }

        /// <summary>
        /// Gets the builder provider for an object value of a navigation property.
        /// </summary>
        /// <param name="serializerContext">The context of the current serializer.</param>
        /// <param name="existingObject">The existing object for update / patch operation or null for a new object.</param>
        /// <returns>An instance of object builder.</returns>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // existingObject lets an update fill an existing condition rather than a new one.
            return new PriceHistoryConditionObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Response builder for use in writing a OData/Json requests.
        /// </summary>
        public class PriceHistoryConditionObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<PriceHistoryCondition>
        {
            public PriceHistoryConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(PriceHistoryCondition), existingObject)
            {
            }

            /// <summary>
            /// Adds the specified value to the current object builder.
            /// </summary>
            /// <param name="name">The name of the odata property.</param>
            /// <param name="value">The odata value.</param>
			/// <param name="oDataObjectBuilder">An object builder for the odata value.</param>
			/// <param name="throwOnException">Indicates where the serializer should throw an exception on failure.</param>
            /// <returns>True if the value has been added, otherwise false.</returns>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The condition is created on the first property, so an empty JSON object yields
                // defaults: None range, null dates and counts, and both flags false.
                this.Value = this.Value ?? new PriceHistoryCondition();
                switch (name)
                {
					case "ReportDateRangeType":
						(this.Value as PriceHistoryCondition).ReportDateRangeType = (ReportDateRangeType)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDateRangeType>(value);
						oDataObjectBuilder = this;
						return true;
					case "QueryStartDate":
						(this.Value as PriceHistoryCondition).QueryStartDate = (Nullable<System.DateTimeOffset>)this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
						oDataObjectBuilder = this;
						return true;
					case "QueryEndDate":
						(this.Value as PriceHistoryCondition).QueryEndDate = (Nullable<System.DateTimeOffset>)this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
						oDataObjectBuilder = this;
						return true;
					case "DaysAgo":
						(this.Value as PriceHistoryCondition).DaysAgo = (Nullable<int>)this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
						oDataObjectBuilder = this;
						return true;
					case "RelativeStartDaysAgo":
						(this.Value as PriceHistoryCondition).RelativeStartDaysAgo = (Nullable<int>)this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
						oDataObjectBuilder = this;
						return true;
					case "RelativeEndDaysAgo":
						(this.Value as PriceHistoryCondition).RelativeEndDaysAgo = (Nullable<int>)this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
						oDataObjectBuilder = this;
						return true;
					case "AdjustedPrices":
						(this.Value as PriceHistoryCondition).AdjustedPrices = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
						oDataObjectBuilder = this;
						return true;
					case "LastEntityOnly":
						(this.Value as PriceHistoryCondition).LastEntityOnly = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
						oDataObjectBuilder = this;
						return true;
                    default:
                        // Unknown names go to the base class with throwOnException forwarded.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
				// A condition has no object-valued properties, so every key uses the base lookup.
				switch (key)
				{
					default:
						return base.GetObjectValueBuilderProvider(key);
				}
            }
        }
    }
}
