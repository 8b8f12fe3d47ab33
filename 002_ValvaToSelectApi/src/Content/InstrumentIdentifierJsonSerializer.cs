/*
 * Reads and writes InstrumentIdentifier objects as JSON, with the eight identifier properties plus
 * Source. SerializeProperties emits them in a fixed order, skipping unchanged ones during a patch
 * and NONE identifier types unless the options ask for defaults. For parsing, GetBuilderProvider
 * creates an InstrumentIdentifierObjectBuilder, and the parser feeds it one name and value pair
 * per Add call. Each known name is converted by the context's PrimitiveValueFormatter and stored
 * on a lazily created InstrumentIdentifier. HistoricalInstrumentIdentifier derives from this type
 * but is bound by its attribute to its own serializer, so its RangeStart and RangeEnd are not
 * handled here.
 */
using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.Content
{
	/// <summary>
	/// A serializer for ValvaTo.Select.Api.Content.InstrumentIdentifier, formatting with the
	/// json format.
	/// </summary>
	internal class InstrumentIdentifierJsonSerializer : OdataJsonTypeSerializerBase<InstrumentIdentifier>
	{
		protected override void SerializeProperties(InstrumentIdentifier value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection) {
			// A non-null result means patch mode on a change-tracking instance, and only then are
			// properties filtered. Outside a patch, every property below is written regardless of
			// its value.
			var changeTrackedEntity = serializerContext.IsPatch && typeof(IDssChangeTracking).IsAssignableFrom(typeof(InstrumentIdentifier)) ? value as IDssChangeTracking : null;

			// Each block checks the change tracker by the literal property name, so renaming a
			// property means changing that string too, or a patch will omit the property.
			if (changeTrackedEntity == null || changeTrackedEntity.HasPropertyChanged("Identifier"))
			{
				writer.NamedString("Identifier", value.Identifier);
			}

			if (changeTrackedEntity == null || changeTrackedEntity.HasPropertyChanged("IdentifierType"))
			{
				// With SerializeDefaultEnums off, an IdentifierType of NONE is dropped from the
				// output, while for example any non-NONE value appears as its enum name.
				if (value.IdentifierType == ValvaTo.Select.Api.Content.IdentifierType.NONE)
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

			if (changeTrackedEntity == null || changeTrackedEntity.HasPropertyChanged("UserDefinedIdentifier"))
			{
				writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
			}

			if (changeTrackedEntity == null || changeTrackedEntity.HasPropertyChanged("UserDefinedIdentifier2"))
			{
				writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
			}

			if (changeTrackedEntity == null || changeTrackedEntity.HasPropertyChanged("UserDefinedIdentifier3"))
			{
				writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
			}

			if (changeTrackedEntity == null || changeTrackedEntity.HasPropertyChanged("UserDefinedIdentifier4"))
			{
				writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
			}

			if (changeTrackedEntity == null || changeTrackedEntity.HasPropertyChanged("UserDefinedIdentifier5"))
			{
				writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
			}

			if (changeTrackedEntity == null || changeTrackedEntity.HasPropertyChanged("UserDefinedIdentifier6"))
			{
				writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);
			}

			// Source is the one property InstrumentIdentifier adds over the shared identifier
			// fields, and it is written last.
			if (changeTrackedEntity == null || changeTrackedEntity.HasPropertyChanged("Source"))
			{
				writer.NamedString("Source", value.Source);
			}
		}

		/// <summary>
		/// Returns a new builder per call, giving each parsed object its own builder and Value.
		/// </summary>
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)  {
			return new InstrumentIdentifierObjectBuilder(serializerContext, existingObject);
		}

		public class InstrumentIdentifierObjectBuilder : JsonObjectBuilderBase<InstrumentIdentifier> {
			public InstrumentIdentifierObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
				: base(serializerContext, typeof(InstrumentIdentifier), existingObject) {}

			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// The object is created on the first Add call of any name, and a Value already
				// present is reused rather than replaced.
				Value = Value ?? new InstrumentIdentifier();

				// Each recognised name ends in return true with oDataObjectBuilder set to this,
				// which tells the caller to keep sending pairs to the same builder.
				switch (name)
				{
					case "Identifier":
						((InstrumentIdentifier)Value).Identifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					// ConvertToEnum turns the raw parsed value into IdentifierType, and the result
					// is cast before assignment.
					case "IdentifierType":
						((InstrumentIdentifier)Value).IdentifierType = (ValvaTo.Select.Api.Content.IdentifierType)SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IdentifierType>(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier":
						((InstrumentIdentifier)Value).UserDefinedIdentifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier2":
						((InstrumentIdentifier)Value).UserDefinedIdentifier2 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier3":
						((InstrumentIdentifier)Value).UserDefinedIdentifier3 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier4":
						((InstrumentIdentifier)Value).UserDefinedIdentifier4 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier5":
						((InstrumentIdentifier)Value).UserDefinedIdentifier5 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier6":
						((InstrumentIdentifier)Value).UserDefinedIdentifier6 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "Source":
						((InstrumentIdentifier)Value).Source = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;

				}
				// Names outside the switch fall to the base builder, passing throwOnException
				// through so it decides whether an unknown name is an error.
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}

			/// <summary>
			/// Base behaviour is kept, since every property here is a string or an enum and has no
			/// nested builder.
			/// </summary>
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
