/*
 * Converts EntityIdentifier objects to and from JSON for the OData REST layer. On output,
 * SerializeProperties writes each property as a named string, and during a patch it writes only
 * the properties the entity reports as changed. On input, GetBuilderProvider returns a new
 * EntityIdentifierObjectBuilder whose Add is called once for each incoming name and value. Add
 * converts the raw value with the context's PrimitiveValueFormatter and assigns the matching
 * property. Names it does not recognise go to the base builder.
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
	/// A serializer for ValvaTo.Select.Api.Content.EntityIdentifier, formatting with the
	/// json format.
	/// </summary>
	internal class EntityIdentifierJsonSerializer : OdataJsonTypeSerializerBase<EntityIdentifier>
	{
		protected override void SerializeProperties(EntityIdentifier value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection) {
			// This is non-null only when the context is a patch and the value implements
			// IDssChangeTracking. When it is null, every condition below is true, so all eight
			// properties are written.
			var changeTrackedEntity = serializerContext.IsPatch && typeof(IDssChangeTracking).IsAssignableFrom(typeof(EntityIdentifier)) ? value as IDssChangeTracking : null;

			// In a patch, each property is written only if HasPropertyChanged reports its exact
			// name. For example, if only UserDefinedIdentifier3 was set, that is the single member
			// written.
			if (changeTrackedEntity == null || changeTrackedEntity.HasPropertyChanged("Identifier"))
			{
				writer.NamedString("Identifier", value.Identifier);
			}

			if (changeTrackedEntity == null || changeTrackedEntity.HasPropertyChanged("IdentifierType"))
			{
				// NONE is left out unless SerializeDefaultEnums is on, and any other value is
				// written as its ToString() name. With the option off, NONE produces no
				// IdentifierType member at all.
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
		}

		/// <summary>
		/// Each call returns a fresh builder, so parsed state is not carried from one payload to
		/// the next. existingObject is passed through to the base builder.
		/// </summary>
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)  {
			return new EntityIdentifierObjectBuilder(serializerContext, existingObject);
		}

		public class EntityIdentifierObjectBuilder : JsonObjectBuilderBase<EntityIdentifier> {
			public EntityIdentifierObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
				: base(serializerContext, typeof(EntityIdentifier), existingObject) {}

			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// Value is filled in before the switch, so even a name that falls through to
				// base.Add leaves it non-null. A Value that is already set is kept and updated in
				// place.
				Value = Value ?? new EntityIdentifier();

				// Matching is a case-sensitive string switch. On a match, oDataObjectBuilder is
				// pointed back at this builder so later pairs land on the same object, and true is
				// returned.
				switch (name)
				{
					case "Identifier":
						((EntityIdentifier)Value).Identifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "IdentifierType":
						((EntityIdentifier)Value).IdentifierType = (ValvaTo.Select.Api.Content.IdentifierType)SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IdentifierType>(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier":
						((EntityIdentifier)Value).UserDefinedIdentifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier2":
						((EntityIdentifier)Value).UserDefinedIdentifier2 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier3":
						((EntityIdentifier)Value).UserDefinedIdentifier3 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier4":
						((EntityIdentifier)Value).UserDefinedIdentifier4 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier5":
						((EntityIdentifier)Value).UserDefinedIdentifier5 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier6":
						((EntityIdentifier)Value).UserDefinedIdentifier6 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;

				}
				// Unmatched names go to the base builder, and throwOnException decides how it
				// reports them.
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}

			/// <summary>
			/// Delegates unchanged, because none of this type's properties is a nested object.
			/// </summary>
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
