/*
 * Serializes and deserializes InstrumentsAppendIdentifiersResult, which holds two nested objects:
 * a validation result and an append result. During parsing, GetObjectValueBuilderProvider hands
 * out the builder registered for each nested property's type. Add then receives the finished
 * object and casts it into place on a single instance created on first use. During writing,
 * SerializeProperties emits each property name and passes the value to the serializer chosen by
 * its runtime type. In patch mode it skips properties that have not changed.
 */
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using System.CodeDom.Compiler;

namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
	internal class InstrumentsAppendIdentifiersResultJsonSerializer : OdataJsonTypeSerializerBase<InstrumentsAppendIdentifiersResult>
	{
		public class InstrumentsAppendIdentifiersResultObjectBuilder : JsonObjectBuilderBase<InstrumentsAppendIdentifiersResult>
		{
			public InstrumentsAppendIdentifiersResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
				: base(serializerContext, typeof(InstrumentsAppendIdentifiersResult), existingObject)
			{
			}

			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// The result is created on the first property unless the base already holds one,
				// so both nested objects end up on the same instance.
				base.Value = (base.Value ?? new InstrumentsAppendIdentifiersResult());
				string text = name;
				if (text != null)
				{
					// The value arrives already built by the InstrumentsValidationResult builder,
					// which is why a plain cast suffices. A value of another type throws
					// InvalidCastException.
					if (text == "ValidationResult")
					{
						((InstrumentsAppendIdentifiersResult)base.Value).ValidationResult = (InstrumentsValidationResult)value;
						oDataObjectBuilder = this;
						return true;
					}
					if (text == "AppendResult")
					{
						((InstrumentsAppendIdentifiersResult)base.Value).AppendResult = (InstrumentsAppendResult)value;
						oDataObjectBuilder = this;
						return true;
					}
				}
				// Unknown names and a null name go to the base builder with throwOnException
				// passed through.
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}

			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				string text = key;
				// Only these two keys get type-specific builders. Any other key, or null, gets the
				// base provider.
				if (text != null)
				{
					if (text == "ValidationResult")
					{
						return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentsValidationResult), "json").GetBuilderProvider(base.SerializerContext);
					}
					if (text == "AppendResult")
					{
						return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentsAppendResult), "json").GetBuilderProvider(base.SerializerContext);
					}
				}
				return base.GetObjectValueBuilderProvider(key);
			}
		}

		protected override void SerializeProperties(InstrumentsAppendIdentifiersResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			// Outside patch mode both properties are written. In patch mode, a result where only
			// AppendResult was set writes just AppendResult.
			IDssChangeTracking idssChangeTracking = serializerContext.IsPatch ? value : null;
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("ValidationResult"))
			{
				// The name and the value are written by separate calls: the name here, the value
				// by the nested serializer, which is called even when the value is null.
				writer.NamedProperty("ValidationResult");
				// A null value uses the serializer for the declared type.
				serializerContext.TypeSerializerFactory.GetSerializer((value.ValidationResult == null) ? typeof(InstrumentsValidationResult) : value.ValidationResult.GetType(), "json").Serialize(serializerContext, value.ValidationResult, writer, typeof(InstrumentsValidationResult), null);
			}
			// AppendResult follows the same pattern as ValidationResult.
			if (idssChangeTracking == null || idssChangeTracking.HasPropertyChanged("AppendResult"))
			{
				writer.NamedProperty("AppendResult");
				serializerContext.TypeSerializerFactory.GetSerializer((value.AppendResult == null) ? typeof(InstrumentsAppendResult) : value.AppendResult.GetType(), "json").Serialize(serializerContext, value.AppendResult, writer, typeof(InstrumentsAppendResult), null);
			}
		}

		/// <summary>
		/// Each call creates a new builder, so one builder's Value is never reused for another
		/// parsed result.
		/// </summary>
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
			return new InstrumentsAppendIdentifiersResultObjectBuilder(serializerContext, existingObject);
		}

		public InstrumentsAppendIdentifiersResultJsonSerializer()
		{
		}
	}
}
