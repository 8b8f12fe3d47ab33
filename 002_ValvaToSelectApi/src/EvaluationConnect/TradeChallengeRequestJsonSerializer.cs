/*
 * Converts TradeChallengeRequest objects to and from OData JSON. On write, SerializeProperties
 * emits the properties in a fixed order. When the context is a patch and the value tracks changes,
 * only the properties reported as changed are written. Nested objects and attachment items go to
 * serializers looked up from the context's factory. On read, GetBuilderProvider hands out a
 * builder whose Add method fills one target object property by property.
 * GetObjectValueBuilderProvider supplies builders for the object-valued properties, and Add casts
 * those values directly, so they must arrive already built.
 */
namespace ValvaTo.Select.Api.EvaluationConnect
{
	using System;
	using ValvaTo.Select.Api;
	using ValvaTo.Select.Api.Content;
	using ValvaTo.Select.Core;
	using ValvaTo.Select.Core.RestApi;
	using ValvaTo.Select.Core.RestApi.Domain;
	using ValvaTo.Select.Core.RestApi.Extensions;
	using ValvaTo.Select.Core.RestApi.SelectExpand;
	using ValvaTo.Select.Core.RestApi.Serializers;
	using ValvaTo.Select.Core.RestApi.Serializers.Json;
	using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
	using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

	/// <summary>
	/// Writes and reads the JSON form of TradeChallengeRequest, with a nested builder class for the
	/// read side.
	/// </summary>
	internal class TradeChallengeRequestJsonSerializer : OdataJsonTypeSerializerBase<EvaluationConnect.TradeChallengeRequest>
	{
		protected override void SerializeProperties(EvaluationConnect.TradeChallengeRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			// change is null outside a patch, or when the value does not implement
			// IDssChangeTracking, and then every property is written. Otherwise each block asks
			// HasPropertyChanged with a literal name, which must match the name the value tracks.
			var change = serializerContext.IsPatch ? value as IDssChangeTracking : null;
			// The serializer is picked by the runtime type, so a subclass of InstrumentIdentifier
			// gets its own serializer; for a null Instrument the declared type is used and the
			// null is still passed to Serialize.
			if (change == null || change.HasPropertyChanged("Instrument")) { writer.NamedProperty("Instrument");
			serializerContext.TypeSerializerFactory.GetSerializer((value.Instrument == null ? typeof(ValvaTo.Select.Api.Content.InstrumentIdentifier) : value.Instrument.GetType()), "json", false).Serialize(serializerContext, value.Instrument, writer, typeof(ValvaTo.Select.Api.Content.InstrumentIdentifier), null, false); }
			if (change == null || change.HasPropertyChanged("ChallengedPriceDate"))
			{
				writer.NamedDateTimeOffset("ChallengedPriceDate", value.ChallengedPriceDate);
			}
			if (change == null || change.HasPropertyChanged("ChallengedPriceRun"))
			{
				// The default run is left out unless SerializeDefaultEnums is set, so a default run is
				// omitted rather than sent as an explicit value. Any other run is always written
				// by name.
				if (value.ChallengedPriceRun == default(PricingRun))
				{
					if (serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("ChallengedPriceRun", value.ChallengedPriceRun.ToString());
					}
				}
				else
				{
					writer.NamedString("ChallengedPriceRun", value.ChallengedPriceRun.ToString());
				}
			}
			if (change == null || change.HasPropertyChanged("OpeningComment"))
			{
				writer.NamedString("OpeningComment", value.OpeningComment);
			}
			if (change == null || change.HasPropertyChanged("Attachments"))
			{
				writer.NamedProperty("Attachments");
				// A null collection is written as an explicit JSON null rather than omitted, and
				// an empty collection as an empty array.
				if (value.Attachments == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach(var item in value.Attachments)
					{
						// Each item is dispatched by its own runtime type, falling back to
						// ChallengeRequestAttachment for null items, as with Instrument above.
						serializerContext.TypeSerializerFactory.GetSerializer((item == null ? typeof(ChallengeRequestAttachment) : item.GetType()), "json", false).Serialize(serializerContext, item, writer, typeof(ChallengeRequestAttachment), null, false);
					}
					writer.EndArray();
				}
			}
			if (change == null || change.HasPropertyChanged("ExcludeFromStatisticReport"))
			{
				writer.NamedBoolean("ExcludeFromStatisticReport", value.ExcludeFromStatisticReport);
			}
			if (change == null || change.HasPropertyChanged("ChallengedPriceValue"))
			{
				writer.NamedDecimal("ChallengedPriceValue", value.ChallengedPriceValue);
			}
			if (change == null || change.HasPropertyChanged("ChallengedPriceType"))
			{
				var result = value.ChallengedPriceType;
				// ChallengedPriceType is nullable, so here null plays the part the default member
				// plays for ChallengedPriceRun. A set value is always written by name, even the
				// enum's default member, whereas a null is left out unless SerializeDefaultEnums
				// is set.
				if (result == null)
				{
					if (serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("ChallengedPriceType", value.ChallengedPriceType.ToString());
					}
				}
				else
				{
					writer.NamedString("ChallengedPriceType", value.ChallengedPriceType.ToString());
				}
			}
			if (change == null || change.HasPropertyChanged("Broker")) { writer.NamedProperty("Broker");
			serializerContext.TypeSerializerFactory.GetSerializer((value.Broker == null ? typeof(BrokerInfo) : value.Broker.GetType()), "json", false).Serialize(serializerContext, value.Broker, writer, typeof(BrokerInfo), null, false); }
			if (change == null || change.HasPropertyChanged("Price")) { writer.NamedProperty("Price");
			serializerContext.TypeSerializerFactory.GetSerializer((value.Price == null ? typeof(PricePoint) : value.Price.GetType()), "json", false).Serialize(serializerContext, value.Price, writer, typeof(PricePoint), null, false); }
			if (change == null || change.HasPropertyChanged("PriceType"))
			{
				// PriceType is not nullable and follows the same rule as ChallengedPriceRun: the
				// default member is written only with SerializeDefaultEnums, and any other member
				// always is.
				if (value.PriceType == default(PriceType))
				{
					if (serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("PriceType", value.PriceType.ToString());
					}
				}
				else
				{
					writer.NamedString("PriceType", value.PriceType.ToString());
				}
			}
			if (change == null || change.HasPropertyChanged("Volume"))
			{
				writer.NamedInt32("Volume", value.Volume);
			}
		}

		/// <summary>
		/// Each call returns a fresh builder and passes existingObject on to the base builder.
		/// </summary>
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
			return new TradeChallengeRequestObjectBuilder(serializerContext, existingObject);
		}

		public class TradeChallengeRequestObjectBuilder : JsonObjectBuilderBase<EvaluationConnect.TradeChallengeRequest>
		{
			public TradeChallengeRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(EvaluationConnect.TradeChallengeRequest), existingObject)
			{
			}

			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				// The target object is created only when Value is still null as the first property
				// arrives, so later calls keep filling the same instance.
				this.Value = (this.Value ?? new EvaluationConnect.TradeChallengeRequest());
				// The match is on exact, case-sensitive names. Every handled case sets
				// oDataObjectBuilder to this builder and returns true, so the caller keeps sending
				// further properties here.
				switch (name)
				{
					case "Instrument":
					{
					((EvaluationConnect.TradeChallengeRequest)this.Value).Instrument = ((ValvaTo.Select.Api.Content.InstrumentIdentifier)value);
					oDataObjectBuilder = this;
					return true;
					}
					case "ChallengedPriceDate":
					{
					((EvaluationConnect.TradeChallengeRequest)this.Value).ChallengedPriceDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
					oDataObjectBuilder = this;
					return true;
					}
					case "ChallengedPriceRun":
					{
					((EvaluationConnect.TradeChallengeRequest)this.Value).ChallengedPriceRun = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<PricingRun>(value);
					oDataObjectBuilder = this;
					return true;
					}
					case "OpeningComment":
					{
					((EvaluationConnect.TradeChallengeRequest)this.Value).OpeningComment = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
					oDataObjectBuilder = this;
					return true;
					}
					case "Attachments":
					{
					((EvaluationConnect.TradeChallengeRequest)this.Value).Attachments = (ValvaTo.Select.Core.RestApi.DssCollection<ChallengeRequestAttachment>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ChallengeRequestAttachment>(((EvaluationConnect.TradeChallengeRequest)this.Value).Attachments, value);
					oDataObjectBuilder = this;
					return true;
					}
					case "ExcludeFromStatisticReport":
					{
					((EvaluationConnect.TradeChallengeRequest)this.Value).ExcludeFromStatisticReport = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
					oDataObjectBuilder = this;
					return true;
					}
					case "ChallengedPriceValue":
					{
					((EvaluationConnect.TradeChallengeRequest)this.Value).ChallengedPriceValue = (System.Decimal?)this.SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
					oDataObjectBuilder = this;
					return true;
					}
					case "ChallengedPriceType":
					{
					((EvaluationConnect.TradeChallengeRequest)this.Value).ChallengedPriceType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<Nullable<PriceType>>(value);
					oDataObjectBuilder = this;
					return true;
					}
					case "Broker":
					{
					((EvaluationConnect.TradeChallengeRequest)this.Value).Broker = ((BrokerInfo)value);
					oDataObjectBuilder = this;
					return true;
					}
					case "Price":
					{
					((EvaluationConnect.TradeChallengeRequest)this.Value).Price = ((PricePoint)value);
					oDataObjectBuilder = this;
					return true;
					}
					case "PriceType":
					{
					((EvaluationConnect.TradeChallengeRequest)this.Value).PriceType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<PriceType>(value);
					oDataObjectBuilder = this;
					return true;
					}
					case "Volume":
					{
					((EvaluationConnect.TradeChallengeRequest)this.Value).Volume = (System.Nullable<System.Int32>)this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
					oDataObjectBuilder = this;
					return true;
					}
				}
				// Names not listed fall through to the base class with the caller's
				// throwOnException.
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}

			/// <summary>
			/// Supplies builders for the object-valued keys, always from the declared type's
			/// serializer with no existing object, unlike writing, which picks by runtime type.
			/// </summary>
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				switch (key)
				{
					case "Instrument":
					{
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Content.InstrumentIdentifier), "json", false).GetBuilderProvider(this.SerializerContext, null);
					}
					case "Attachments":
					{
						// For Attachments this returns the builder of the item type, not of the
						// collection, so each element is built as a ChallengeRequestAttachment.
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ChallengeRequestAttachment), "json", false).GetBuilderProvider(this.SerializerContext, null);
					}
					case "Broker":
					{
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(BrokerInfo), "json", false).GetBuilderProvider(this.SerializerContext, null);
					}
					case "Price":
					{
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(PricePoint), "json", false).GetBuilderProvider(this.SerializerContext, null);
					}
				}
				// Any other key, including the primitive properties handled in Add, is deferred to
				// the base class.
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
