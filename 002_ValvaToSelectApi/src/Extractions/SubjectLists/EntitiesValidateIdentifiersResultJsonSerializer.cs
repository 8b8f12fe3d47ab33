/*
 * Converts EntitiesValidateIdentifiersResult to and from JSON. On the way in, the parser asks
 * GetObjectValueBuilderProvider for a builder for each nested object or array, then hands each
 * finished property to Add, which stores it on a single instance. On the way out,
 * SerializeProperties writes ValidatedEntities as an array and ValidationResult as a nested
 * object. Each nested value goes through the serializer the factory returns for its runtime type.
 * In patch mode only the properties the instance reports as changed are written.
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
using System.Collections.ObjectModel;

namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
	internal class EntitiesValidateIdentifiersResultJsonSerializer : OdataJsonTypeSerializerBase<EntitiesValidateIdentifiersResult>
	{
		public class EntitiesValidateIdentifiersResultObjectBuilder : JsonObjectBuilderBase<EntitiesValidateIdentifiersResult>
		{
			public EntitiesValidateIdentifiersResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
				: base(serializerContext, typeof(EntitiesValidateIdentifiersResult), existingObject)
			{
			}

			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// The result object is created when the first property arrives, unless the base
				// already holds one, and every later call fills that same instance.
				base.Value = (base.Value ?? new EntitiesValidateIdentifiersResult());
				string text = name;
				if (text != null)
				{
					// The current collection and the parsed value both go to ConvertToCollection,
					// and the result is cast back to DssCollection, so any other return type
					// throws InvalidCastException here.
					if (text == "ValidatedEntities")
					{
						((EntitiesValidateIdentifiersResult)base.Value).ValidatedEntities = (DssCollection<ValidatedEntity>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValidatedEntity>((ObservableCollection<ValidatedEntity>)((EntitiesValidateIdentifiersResult)base.Value).ValidatedEntities, value);
						// Setting the ref builder to this and returning true tells the caller the
						// name was handled here.
						oDataObjectBuilder = this;
						return true;
					}
					if (text == "ValidationResult")
					{
						((EntitiesValidateIdentifiersResult)base.Value).ValidationResult = (EntitiesValidationResult)value;
						oDataObjectBuilder = this;
						return true;
					}
				}
				// Names not matched above, including a null name, go to the base builder with
				// throwOnException passed on unchanged.
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}

			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				string text = key;
				if (text != null)
				{
					// ValidatedEntities gets the element type's builder, not a collection builder,
					// so each array item is built as a ValidatedEntity. ValidationResult gets the
					// builder for its own type. Add later casts the objects these builders
					// produce.
					if (!(text == "ValidatedEntities"))
					{
						if (text == "ValidationResult")
						{
							return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(EntitiesValidationResult), "json").GetBuilderProvider(base.SerializerContext);
						}
					}
					else
					{
						return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValidatedEntity), "json").GetBuilderProvider(base.SerializerContext);
					}
				}
				return base.GetObjectValueBuilderProvider(key);
			}
		}

		protected override void SerializeProperties(EntitiesValidateIdentifiersResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			// Outside patch mode the tracker is null and both properties are written. In patch
			// mode, an instance whose only change was ValidationResult yields just that one
			// property.
			IDssChangeTracking idssChangeTracking = serializerContext.IsPatch ? value : null;
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("ValidatedEntities"))
			{
				writer.NamedProperty("ValidatedEntities");
				// A null collection is written as JSON null rather than an empty array, so a null
				// list and an empty list produce different output.
				if (value.ValidatedEntities == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (ValidatedEntity validatedEntity in value.ValidatedEntities)
					{
						// A null item uses the serializer for the declared element type. Otherwise
						// the runtime type picks the serializer, so a subclass writes its own
						// properties.
						serializerContext.TypeSerializerFactory.GetSerializer((validatedEntity == null) ? typeof(ValidatedEntity) : validatedEntity.GetType(), "json").Serialize(serializerContext, validatedEntity, writer, typeof(ValidatedEntity), null);
					}
					writer.EndArray();
				}
			}
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("ValidationResult"))
			{
				writer.NamedProperty("ValidationResult");
				serializerContext.TypeSerializerFactory.GetSerializer((value.ValidationResult == null) ? typeof(EntitiesValidationResult) : value.ValidationResult.GetType(), "json").Serialize(serializerContext, value.ValidationResult, writer, typeof(EntitiesValidationResult), null);
			}
		}

		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
			return new EntitiesValidateIdentifiersResultObjectBuilder(serializerContext, existingObject);
		}

		public EntitiesValidateIdentifiersResultJsonSerializer()
		{
		}
	}
}
