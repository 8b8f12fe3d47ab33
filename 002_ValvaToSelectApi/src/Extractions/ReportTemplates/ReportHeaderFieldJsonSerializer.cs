/*
 * Converts a ReportHeaderField to and from OData JSON. SerializeProperties writes its scalar and
 * enum properties through an IODataWriter. In a patch, when the value tracks its own changes, only
 * the properties it reports as changed are written. For reading, GetBuilderProvider hands out a
 * ReportHeaderFieldObjectBuilder, and the parser feeds that builder one property name and value at
 * a time.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	#region Namespaces

	using System;
	using System.Net.Http;
	using System.Xml.Serialization;

	using ValvaTo.Select.Api.Extractions;
	using ValvaTo.Select.Core.RestApi;
	using ValvaTo.Select.Core.RestApi.Domain;
	using ValvaTo.Select.Core.RestApi.Serializers;
	using ValvaTo.Select.Core.RestApi.Serializers.Json;
	using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
	using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
	using ValvaTo.Select.Core.RestApi.SelectExpand;

	#endregion

	internal class ReportHeaderFieldJsonSerializer : OdataJsonTypeSerializerBase<ReportHeaderField>
	{
		/// <summary>
		/// Writes the properties in a fixed order, and each one is gated on the same change check.
		/// For example, in a patch where only Width changed, the output holds just "Width".
		/// </summary>
		protected override void SerializeProperties(ReportHeaderField value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			// Null means every property is written, which is the case outside a patch, or in a
			// patch whose value has no change tracking.
			IDssChangeTracking changeTrackedValue = null;

			if (serializerContext.IsPatch)
			{
				// The "as" cast yields null when the value does not implement IDssChangeTracking,
				// so such a patch still writes every property.
				changeTrackedValue = value as IDssChangeTracking;
			}

			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Number"))
			{
				writer.NamedInt32("Number", value.Number);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("FieldType"))
			{
				// An enum equal to its type's default (underlying value 0) is left out entirely
				// unless the SerializeDefaultEnums option is set; in both cases it is written by
				// name, not by number.
				if (value.FieldType != default(ReportHeaderFieldType))
				{
					writer.NamedString("FieldType", value.FieldType.ToString());
				}
				else if (serializerContext.Options.SerializeDefaultEnums)
				{
					writer.NamedString("FieldType", value.FieldType.ToString());
				}
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Justification"))
			{
				if (value.Justification != default(ContentFieldJustification))
				{
					writer.NamedString("Justification", value.Justification.ToString());
				}
				else if (serializerContext.Options.SerializeDefaultEnums)
				{
					writer.NamedString("Justification", value.Justification.ToString());
				}
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("LineNumber"))
			{
				writer.NamedInt32("LineNumber", value.LineNumber);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("UserData"))
			{
				writer.NamedString("UserData", value.UserData);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Width"))
			{
				writer.NamedInt32("Width", value.Width);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("WidthStyle"))
			{
				if (value.WidthStyle != default(ContentFieldWidthStyle))
				{
					writer.NamedString("WidthStyle", value.WidthStyle.ToString());
				}
				else if (serializerContext.Options.SerializeDefaultEnums)
				{
					writer.NamedString("WidthStyle", value.WidthStyle.ToString());
				}
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("Label"))
			{
				writer.NamedString("Label", value.Label);
			}
			if (changeTrackedValue == null || changeTrackedValue.HasPropertyChanged("ShowThousandsSeparator"))
			{
				writer.NamedBoolean("ShowThousandsSeparator", value.ShowThousandsSeparator);
			}
		}

		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, Object existingObject)
		{
			// The existing object, if any, is passed on so the builder can fill that instance
			// rather than start from an empty one.
			return new ReportHeaderFieldObjectBuilder(serializerContext, existingObject);
		}

		public class ReportHeaderFieldObjectBuilder : JsonObjectBuilderBase<ReportHeaderField>
		{
			public ReportHeaderFieldObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
				: base(serializerContext, typeof(ReportHeaderField), existingObject) { }
			/// <summary>
			/// Maps one incoming JSON property onto the field being built, converting the raw value
			/// with the context's PrimitiveValueFormatter.
			/// </summary>
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// Created lazily on the first property, so a builder given no existing object
				// still ends up with an instance to fill.
				if (this.Value == null)
				{
					this.Value = new ReportHeaderField();
				}
				switch (name)
				{
					case "Number":
						((ReportHeaderField)this.Value).Number = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
						// Setting the out builder to this keeps the following properties of the
						// same JSON object routed to this builder.
						oDataObjectBuilder = this;
						return true;
					case "FieldType":
						((ReportHeaderField)this.Value).FieldType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportHeaderFieldType>(value);
						oDataObjectBuilder = this;
						return true;
					case "Justification":
						((ReportHeaderField)this.Value).Justification = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ContentFieldJustification>(value);
						oDataObjectBuilder = this;
						return true;
					case "LineNumber":
						((ReportHeaderField)this.Value).LineNumber = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
						oDataObjectBuilder = this;
						return true;
					case "UserData":
						((ReportHeaderField)this.Value).UserData = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "Width":
						((ReportHeaderField)this.Value).Width = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
						oDataObjectBuilder = this;
						return true;
					case "WidthStyle":
						((ReportHeaderField)this.Value).WidthStyle = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ContentFieldWidthStyle>(value);
						oDataObjectBuilder = this;
						return true;
					case "Label":
						((ReportHeaderField)this.Value).Label = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "ShowThousandsSeparator":
						((ReportHeaderField)this.Value).ShowThousandsSeparator = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
						oDataObjectBuilder = this;
						return true;
				}
				// Names that do not match any case, "Type" included, are left to the base builder.
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}

			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				// A header field has no nested object properties, so every key goes straight to
				// the base behaviour.
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
