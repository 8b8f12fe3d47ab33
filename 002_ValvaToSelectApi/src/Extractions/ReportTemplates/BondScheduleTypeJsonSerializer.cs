/*
 * Turns a BondScheduleType into OData JSON and back. On write, SerializeProperties emits Code,
 * Name and Description, and in a patch only the ones the value marks as changed. On read,
 * GetBuilderProvider hands out a BondScheduleTypeObjectBuilder whose Add sets one property per
 * call from a parsed name and value.
 */
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.SelectExpand;
 
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	internal class BondScheduleTypeJsonSerializer : OdataJsonTypeSerializerBase<BondScheduleType>
	{
		protected override void SerializeProperties(BondScheduleType value,
			ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer,
			ITypeSerializerContext serializerContext,
			ISelectExpandAdapter selection)
		{
			// Outside a patch the tracker stays null, so each check below passes and every
			// property is written. In a patch where only Name changed, just the Name pair is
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
		}
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext,
			object existingObject)
		{
			return new BondScheduleTypeObjectBuilder(serializerContext, existingObject);
		}

		public class BondScheduleTypeObjectBuilder : JsonObjectBuilderBase<BondScheduleType>
		{
			public BondScheduleTypeObjectBuilder(ITypeSerializerContext serializerContext,
				object existingObject)
				: base(serializerContext, typeof (BondScheduleType), existingObject)
			{
			}
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// Reuses Value when it already holds a BondScheduleType and otherwise creates one
				// on the first call, so later Add calls keep filling the same instance.
				Value = Value as BondScheduleType ?? new BondScheduleType();

				switch (name)
				{
					case "Code":
						((BondScheduleType)Value).Code = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this; return true;
					case "Name":
						((BondScheduleType)Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this; return true;
					case "Description":
						((BondScheduleType)Value).Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this; return true;
					// Names other than the three handled here go to the base builder, along with
					// throwOnException.
					default:
						return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
				}
			}
 
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				// No property of this type holds a nested object, so every key falls through to
				// the base provider.
				switch (key)
				{
					default:
						return base.GetObjectValueBuilderProvider(key);
				}
			}
		}
	}
}
