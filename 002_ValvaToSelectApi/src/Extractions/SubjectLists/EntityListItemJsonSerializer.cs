/*
 * Reads and writes EntityListItem as JSON. The nested builder's Add maps each incoming property
 * name to a typed conversion through the context's PrimitiveValueFormatter. EntityList, the only
 * nested object, is built by the builder that GetObjectValueBuilderProvider supplies, and Add then
 * casts it into place. SerializeProperties writes scalar properties in a fixed order. Patch-mode
 * change tracking gates all of them, SerializeReadOnlyProperties also gates ListId and EntityKey,
 * and SerializeDefaultEnums decides whether a zero IdentifierType is written.
 */
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using System.CodeDom.Compiler;

namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
	internal class EntityListItemJsonSerializer : OdataJsonTypeSerializerBase<EntityListItem>
	{
		public class EntityListItemObjectBuilder : JsonObjectBuilderBase<EntityListItem>
		{
			public EntityListItemObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
				: base(serializerContext, typeof(EntityListItem), existingObject)
			{
			}

			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// The item is created on the first property unless the base already holds one, so
				// every property of one JSON object lands on the same instance.
				base.Value = (base.Value ?? new EntityListItem());
				string text = name;
				// String switch matching is exact and case-sensitive, so a payload key such as
				// listId matches no case here and goes to the base builder. A null name matches no
				// case and goes the same way.
				switch (text)
				{
				case "ListId":
					((EntityListItem)base.Value).ListId = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
					oDataObjectBuilder = this;
					return true;
				case "Identifier":
					((EntityListItem)base.Value).Identifier = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
					oDataObjectBuilder = this;
					return true;
				// The formatter's ConvertToEnum turns the untyped object into an IdentifierType. A
				// plain cast could not do this, because the parameter is typed as object.
				case "IdentifierType":
					((EntityListItem)base.Value).IdentifierType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IdentifierType>(value);
					oDataObjectBuilder = this;
					return true;
				case "UserDefinedIdentifier":
					((EntityListItem)base.Value).UserDefinedIdentifier = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
					oDataObjectBuilder = this;
					return true;
				case "UserDefinedIdentifier2":
					((EntityListItem)base.Value).UserDefinedIdentifier2 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
					oDataObjectBuilder = this;
					return true;
				case "UserDefinedIdentifier3":
					((EntityListItem)base.Value).UserDefinedIdentifier3 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
					oDataObjectBuilder = this;
					return true;
				case "UserDefinedIdentifier4":
					((EntityListItem)base.Value).UserDefinedIdentifier4 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
					oDataObjectBuilder = this;
					return true;
				case "UserDefinedIdentifier5":
					((EntityListItem)base.Value).UserDefinedIdentifier5 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
					oDataObjectBuilder = this;
					return true;
				case "UserDefinedIdentifier6":
					((EntityListItem)base.Value).UserDefinedIdentifier6 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
					oDataObjectBuilder = this;
					return true;
				// Order is the only integer property and goes through ConvertToInt32, unlike the
				// string properties around it.
				case "Order":
					((EntityListItem)base.Value).Order = base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
					oDataObjectBuilder = this;
					return true;
				case "Description":
					((EntityListItem)base.Value).Description = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
					oDataObjectBuilder = this;
					return true;
				case "EntityListItemKey":
					((EntityListItem)base.Value).EntityListItemKey = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
					oDataObjectBuilder = this;
					return true;
				case "EntityKey":
					((EntityListItem)base.Value).EntityKey = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
					oDataObjectBuilder = this;
					return true;
				// This is a direct cast because the EntityList builder from
				// GetObjectValueBuilderProvider has already built the value. A value of any other
				// type throws InvalidCastException.
				case "EntityList":
					((EntityListItem)base.Value).EntityList = (EntityList)value;
					oDataObjectBuilder = this;
					return true;
				}
				// Names not matched by any case fall to the base builder, which receives
				// throwOnException unchanged.
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}

			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				string text = key;
				// EntityList is the only key with its own builder provider. Every other key,
				// including null, gets the base provider.
				if (text != null && text == "EntityList")
				{
					return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(EntityList), "json").GetBuilderProvider(base.SerializerContext);
				}
				return base.GetObjectValueBuilderProvider(key);
			}
		}

		protected override void SerializeProperties(EntityListItem value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			// Outside patch mode the tracker is null and every gated property below is written. In
			// patch mode only properties the item reports as changed pass their check.
			IDssChangeTracking idssChangeTracking = serializerContext.IsPatch ? value : null;
			// ListId needs both SerializeReadOnlyProperties and the change check. With that option
			// off it is never written, even when it has changed.
			if (serializerContext.Options.SerializeReadOnlyProperties && (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("ListId")))
			{
				writer.NamedString("ListId", value.ListId);
			}
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("Identifier"))
			{
				writer.NamedString("Identifier", value.Identifier);
			}
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("IdentifierType"))
			{
				// IdentifierType is written as its member name via ToString. The value 0 is
				// written only when SerializeDefaultEnums is set. For example, with that option
				// off, a non-patch write of an item with IdentifierType 0 has no IdentifierType
				// key while still writing Identifier.
				if (value.IdentifierType != 0)
				{
					writer.NamedString("IdentifierType", value.IdentifierType.ToString());
				}
				else if (serializerContext.Options.SerializeDefaultEnums)
				{
					writer.NamedString("IdentifierType", value.IdentifierType.ToString());
				}
			}
			// This and the five following user-defined identifiers are passed to NamedString as
			// they are, null included. Only change tracking can keep them out.
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("UserDefinedIdentifier"))
			{
				writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
			}
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("UserDefinedIdentifier2"))
			{
				writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
			}
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("UserDefinedIdentifier3"))
			{
				writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
			}
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("UserDefinedIdentifier4"))
			{
				writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
			}
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("UserDefinedIdentifier5"))
			{
				writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
			}
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("UserDefinedIdentifier6"))
			{
				writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);
			}
			// Order is written as a number whenever the change check passes, including 0. A zero
			// IdentifierType, by contrast, can be left out.
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("Order"))
			{
				writer.NamedInt32("Order", value.Order);
			}
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("Description"))
			{
				writer.NamedString("Description", value.Description);
			}
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("EntityListItemKey"))
			{
				writer.NamedString("EntityListItemKey", value.EntityListItemKey);
			}
			// EntityKey is gated like ListId: SerializeReadOnlyProperties must be on before change
			// tracking is even consulted.
			if (serializerContext.Options.SerializeReadOnlyProperties && (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("EntityKey")))
			{
				writer.NamedString("EntityKey", value.EntityKey);
			}
		}

		/// <summary>
		/// Each call returns a new builder, so no builder's Value is shared between parsed items.
		/// </summary>
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
			return new EntityListItemObjectBuilder(serializerContext, existingObject);
		}

		public EntityListItemJsonSerializer()
		{
		}
	}
}
