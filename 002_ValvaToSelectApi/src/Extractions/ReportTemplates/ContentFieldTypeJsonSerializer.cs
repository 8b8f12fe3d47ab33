/*
 * Turns a ContentFieldType into OData JSON and back. SerializeProperties writes Code, Name,
 * Description, FormatType and FieldGroup, and in a patch only the changed ones. FormatType appears
 * only when the options ask for read-only properties. On read, GetBuilderProvider supplies a
 * ContentFieldTypeObjectBuilder that sets one property per Add call, converting each raw value
 * through the context's PrimitiveValueFormatter.
 */
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.SelectExpand;
 
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	internal class ContentFieldTypeJsonSerializer : OdataJsonTypeSerializerBase<ContentFieldType>
	{
		protected override void SerializeProperties(ContentFieldType value,
			ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer,
			ITypeSerializerContext serializerContext,
			ISelectExpandAdapter selection)
		{
			// Outside a patch this stays null, so every changed-check below passes and all
			// properties are written.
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
			// FormatType is left out entirely unless read-only properties are requested, while
			// FieldGroup below is written either way. For example, with that option off and no
			// patch, the output holds only Code, Name, Description and FieldGroup.
			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("FormatType"))
				{
					// The Text value is left out unless default enums are requested, so a reader
					// that gets no FormatType keeps Text.
					if (value.FormatType == ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldFormatType.Text)
					{
						if (serializerContext.Options.SerializeDefaultEnums)
						{
							writer.NamedString("FormatType", value.FormatType.ToString());
						}
					}
					else
					{
						writer.NamedString("FormatType", value.FormatType.ToString());
					}
				}
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("FieldGroup"))
			{
				writer.NamedString("FieldGroup", value.FieldGroup);
			}
		}
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext,
			object existingObject)
		{
			return new ContentFieldTypeObjectBuilder(serializerContext, existingObject);
		}

		public class ContentFieldTypeObjectBuilder : JsonObjectBuilderBase<ContentFieldType>
		{
			public ContentFieldTypeObjectBuilder(ITypeSerializerContext serializerContext,
				object existingObject)
				: base(serializerContext, typeof (ContentFieldType), existingObject)
			{
			}
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// Keeps filling the instance already in Value when it is a ContentFieldType and
				// otherwise creates one, so all Add calls build one object.
				Value = Value as ContentFieldType ?? new ContentFieldType();

				switch (name)
				{
					case "Code":
						((ContentFieldType)Value).Code = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this; return true;
					case "Name":
						((ContentFieldType)Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this; return true;
					case "Description":
						((ContentFieldType)Value).Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this; return true;
					// FormatType is accepted on read through an enum conversion, even when the
					// writer would omit it as read-only.
					case "FormatType":
						((ContentFieldType)Value).FormatType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldFormatType>(value, null);
						oDataObjectBuilder = this; return true;
					case "FieldGroup":
						((ContentFieldType)Value).FieldGroup = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this; return true;
					// Unknown names are handed to the base builder together with throwOnException.
					default:
						return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
				}
			}
 
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				// With no nested object properties, every key goes to the base provider.
				switch (key)
				{
					default:
						return base.GetObjectValueBuilderProvider(key);
				}
			}
		}
	}
}
