/*
 * Maps InstrumentList to and from JSON. Add fills one InstrumentList. It converts ListId and Name
 * to strings, Count to an int, and Created and Modified to DateTimeOffset. Items is merged through
 * ConvertToCollection, with each array entry built by the element builder that
 * GetObjectValueBuilderProvider supplies. SerializeProperties writes ListId and Name, and writes
 * Count, Created and Modified only when the options include read-only properties. Patch mode
 * further limits the output to changed properties.
 */
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
	internal class InstrumentListJsonSerializer : OdataJsonTypeSerializerBase<InstrumentList>
	{
		public class InstrumentListObjectBuilder : JsonObjectBuilderBase<InstrumentList>
		{
			public InstrumentListObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
				: base(serializerContext, typeof(InstrumentList), existingObject)
			{
			}

			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// The list is created on the first property unless the base already holds one, and
				// later properties fill that same instance.
				base.Value = (base.Value ?? new InstrumentList());
				string text = name;
				// A null name skips every check and goes to the base builder, as does any unknown
				// name.
				if (text != null)
				{
					if (text == "ListId")
					{
						((InstrumentList)base.Value).ListId = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					}
					if (text == "Name")
					{
						((InstrumentList)base.Value).Name = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					}
					if (text == "Count")
					{
						((InstrumentList)base.Value).Count = base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
						oDataObjectBuilder = this;
						return true;
					}
					if (text == "Created")
					{
						((InstrumentList)base.Value).Created = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
						oDataObjectBuilder = this;
						return true;
					}
					if (text == "Modified")
					{
						((InstrumentList)base.Value).Modified = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
						oDataObjectBuilder = this;
						return true;
					}
					// The existing Items collection and the parsed value are combined by
					// ConvertToCollection. The result must be a DssDataServiceCollection, or the
					// cast throws InvalidCastException.
					if (text == "Items")
					{
						((InstrumentList)base.Value).Items = (DssDataServiceCollection<InstrumentListItem>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<InstrumentListItem>((ObservableCollection<InstrumentListItem>)((InstrumentList)base.Value).Items, value);
						oDataObjectBuilder = this;
						return true;
					}
				}
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}

			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				string text = key;
				// Items gets the element builder for InstrumentListItem, so each array entry is
				// built as an item before it reaches Add. All other keys use the base provider.
				if (text != null && text == "Items")
				{
					return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentListItem), "json").GetBuilderProvider(base.SerializerContext);
				}
				return base.GetObjectValueBuilderProvider(key);
			}
		}

		protected override void SerializeProperties(InstrumentList value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			// Outside patch mode the tracker is null, so every gated property below is written.
			IDssChangeTracking idssChangeTracking = serializerContext.IsPatch ? value : null;
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("ListId"))
			{
				writer.NamedString("ListId", value.ListId);
			}
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("Name"))
			{
				writer.NamedString("Name", value.Name);
			}
			// Count, Created and Modified share one gate. With SerializeReadOnlyProperties off,
			// none of them is written, and the output carries only ListId and Name, or in patch
			// mode only whichever of those two changed.
			if (serializerContext.Options.SerializeReadOnlyProperties && (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("Count")))
			{
				writer.NamedInt32("Count", value.Count);
			}
			if (serializerContext.Options.SerializeReadOnlyProperties && (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("Created")))
			{
				writer.NamedDateTimeOffset("Created", value.Created);
			}
			if (serializerContext.Options.SerializeReadOnlyProperties && (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("Modified")))
			{
				writer.NamedDateTimeOffset("Modified", value.Modified);
			}
			if (idssChangeTracking != null)
			{
				idssChangeTracking.HasPropertyChanged("Items");
			}
		}

		/// <summary>
		/// A fresh builder is returned for each call, so separate lists never share one builder's
		/// Value.
		/// </summary>
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
			return new InstrumentListObjectBuilder(serializerContext, existingObject);
		}

		public InstrumentListJsonSerializer()
		{
		}
	}
}
