/*
 * Serializes ValidatedEntity to JSON and rebuilds it from parsed JSON, covering the identifier
 * fields plus Key, Description and InstrumentType. In SerializeProperties, a patch on a
 * change-tracking value limits output to changed properties, and default enum values are written
 * only when SerializeDefaultEnums is set. GetBuilderProvider supplies a
 * ValidatedEntityObjectBuilder. Its Add is called once per parsed name and value, creates the
 * entity on first use, converts the value with PrimitiveValueFormatter and sets the named
 * property. Unknown names are handed to the base builder.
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
	/// A serializer for ValvaTo.Select.Api.Content.ValidatedEntity, formatting with the
	/// json format.
	/// </summary>
	internal class ValidatedEntityJsonSerializer : OdataJsonTypeSerializerBase<ValidatedEntity>
	{
		protected override void SerializeProperties(ValidatedEntity value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection) {
			// Change filtering applies only when both the context is a patch and the value can
			// report its own changes. Otherwise this is null and every property is emitted.
			var changeTrackedEntity = serializerContext.IsPatch && typeof(IDssChangeTracking).IsAssignableFrom(typeof(ValidatedEntity)) ? value as IDssChangeTracking : null;

			// Each block is guarded by HasPropertyChanged with the literal property name. For
			// example, in a patch where only Key and Description changed, just those two members
			// appear.
			if (changeTrackedEntity == null || changeTrackedEntity.HasPropertyChanged("Identifier"))
			{
				writer.NamedString("Identifier", value.Identifier);
			}

			if (changeTrackedEntity == null || changeTrackedEntity.HasPropertyChanged("IdentifierType"))
			{
				// The identifier type is compared with NONE, and NONE is suppressed unless
				// SerializeDefaultEnums is true. Any other value is always written as its name.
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

			// Key, Description and InstrumentType are the fields ValidatedEntity adds to
			// EntityIdentifier, and they are written after the inherited ones.
			if (changeTrackedEntity == null || changeTrackedEntity.HasPropertyChanged("Key"))
			{
				writer.NamedString("Key", value.Key);
			}

			if (changeTrackedEntity == null || changeTrackedEntity.HasPropertyChanged("Description"))
			{
				writer.NamedString("Description", value.Description);
			}

			if (changeTrackedEntity == null || changeTrackedEntity.HasPropertyChanged("InstrumentType"))
			{
				// Unlike IdentifierType, this checks against the enum's default(...) value rather
				// than a named member. A default InstrumentType is skipped when
				// SerializeDefaultEnums is false.
				if (value.InstrumentType == default(ValvaTo.Select.Api.Content.InstrumentType))
				{
					// These returns end the method. That is harmless only because InstrumentType
					// is the last property, so any property written after this block would be
					// skipped when InstrumentType is the default.
					if (!serializerContext.Options.SerializeDefaultEnums)
					{
						return;
					}
					writer.NamedString("InstrumentType", value.InstrumentType.ToString());
					return;
                }
            	// Non-default values are written unconditionally once the change check passes.
            	writer.NamedString("InstrumentType", value.InstrumentType.ToString());
			}
		}

		/// <summary>
		/// A new builder is made per call, so separate parses do not share a ValidatedEntity
		/// instance.
		/// </summary>
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)  {
			return new ValidatedEntityObjectBuilder(serializerContext, existingObject);
		}

		public class ValidatedEntityObjectBuilder : JsonObjectBuilderBase<ValidatedEntity> {
			public ValidatedEntityObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
				: base(serializerContext, typeof(ValidatedEntity), existingObject) {}

			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// The entity is created on the first Add before the name is examined, so Value is
				// non-null even when the name falls through to base.Add. An existing Value is
				// kept.
				Value = Value ?? new ValidatedEntity();

				// Each matching case converts and assigns one property, sets oDataObjectBuilder to
				// this builder so the following pairs fill the same object, and returns true.
				switch (name)
				{
					case "Identifier":
						((ValidatedEntity)Value).Identifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "IdentifierType":
						((ValidatedEntity)Value).IdentifierType = (ValvaTo.Select.Api.Content.IdentifierType)SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IdentifierType>(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier":
						((ValidatedEntity)Value).UserDefinedIdentifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier2":
						((ValidatedEntity)Value).UserDefinedIdentifier2 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier3":
						((ValidatedEntity)Value).UserDefinedIdentifier3 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier4":
						((ValidatedEntity)Value).UserDefinedIdentifier4 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier5":
						((ValidatedEntity)Value).UserDefinedIdentifier5 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier6":
						((ValidatedEntity)Value).UserDefinedIdentifier6 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "Key":
						((ValidatedEntity)Value).Key = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "Description":
						((ValidatedEntity)Value).Description = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					// ConvertToEnum produces the InstrumentType from the raw value, and it is cast
					// before assignment, as with IdentifierType.
					case "InstrumentType":
						((ValidatedEntity)Value).InstrumentType = (ValvaTo.Select.Api.Content.InstrumentType)SerializerContext.PrimitiveValueFormatter.ConvertToEnum<InstrumentType>(value, null);
						oDataObjectBuilder = this;
						return true;

				}
				// Any name not in the switch reaches the base builder with throwOnException
				// unchanged.
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}

			/// <summary>
			/// Left as the base behaviour, since no property of ValidatedEntity is a nested object
			/// needing its own builder.
			/// </summary>
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
