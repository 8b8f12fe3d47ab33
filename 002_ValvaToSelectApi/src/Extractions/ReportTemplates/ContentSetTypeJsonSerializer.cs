/*
 * Turns a ContentSetType into OData JSON and back. SerializeProperties writes the three string
 * properties and the two boolean flags, and in a patch only the ones the value reports as changed.
 * GetBuilderProvider returns a ContentSetTypeObjectBuilder. Each Add call converts one parsed
 * value with the context's PrimitiveValueFormatter and stores it on a single ContentSetType,
 * leaving other names to the base builder.
 */
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.SelectExpand;
 
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	internal class ContentSetTypeJsonSerializer : OdataJsonTypeSerializerBase<ContentSetType>
	{
		protected override void SerializeProperties(ContentSetType value,
			ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer,
			ITypeSerializerContext serializerContext,
			ISelectExpandAdapter selection)
		{
			// Null outside a patch, which makes each condition below true, so every property is
			// written.
			IDssChangeTracking changeTrackedValue = serializerContext.IsPatch ? value : null;

			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Code"))
			{
				writer.NamedString("Code", value.Code);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Name"))
			{
				writer.NamedString("Name", value.Name);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Description"))
			{
				writer.NamedString("Description", value.Description);
			}
			// The flags go out as JSON booleans, so outside a patch an unset flag is written as
			// false rather than skipped.
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("SupportsInstrumentInputs"))
			{
				writer.NamedBoolean("SupportsInstrumentInputs", value.SupportsInstrumentInputs);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("SupportsLegalEntityInputs"))
			{
				writer.NamedBoolean("SupportsLegalEntityInputs", value.SupportsLegalEntityInputs);
			}
		}
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext,
			object existingObject)
		{
			return new ContentSetTypeObjectBuilder(serializerContext, existingObject);
		}

		public class ContentSetTypeObjectBuilder : JsonObjectBuilderBase<ContentSetType>
		{
			public ContentSetTypeObjectBuilder(ITypeSerializerContext serializerContext,
				object existingObject)
				: base(serializerContext, typeof (ContentSetType), existingObject)
			{
			}
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// Reuses Value if it already holds a ContentSetType and otherwise creates one, so
				// successive Add calls accumulate on one object.
				Value = Value as ContentSetType ?? new ContentSetType();

				switch (name)
				{
					case "Code":
						((ContentSetType)Value).Code = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this; return true;
					case "Name":
						((ContentSetType)Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this; return true;
					case "Description":
						((ContentSetType)Value).Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this; return true;
					// Both flags are read through ConvertToBoolean, matching the NamedBoolean
					// writes in SerializeProperties.
					case "SupportsInstrumentInputs":
						((ContentSetType)Value).SupportsInstrumentInputs = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
						oDataObjectBuilder = this; return true;
					case "SupportsLegalEntityInputs":
						((ContentSetType)Value).SupportsLegalEntityInputs = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
						oDataObjectBuilder = this; return true;
					// Any other name is delegated to the base builder along with throwOnException.
					default:
						return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
				}
			}
 
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				// No property here holds a nested object, so each key uses the base provider.
				switch (key)
				{
					default:
						return base.GetObjectValueBuilderProvider(key);
				}
			}
		}
	}
}
