/*
 * Writes a TradeChallengeDetails to OData JSON and rebuilds it from parsed properties. Broker and
 * Price are nested objects. On output they are handed to serializers looked up from the type
 * serializer factory. On input, GetObjectValueBuilderProvider supplies the nested builder, so the
 * child object is complete before Add receives it. PriceType is written as its enum name and
 * Volume as an Int32, and a patch with change tracking writes only the properties marked changed.
 */
namespace ValvaTo.Select.Api.EvaluationConnect
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    /// <summary>
    /// Internal REST API Json Serializer implementation #TradeChallengeDetails
    /// </summary>
    internal class TradeChallengeDetailsJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<TradeChallengeDetails>
    {
        /// <summary>
        /// Serialize properties
        /// </summary>
        protected override void SerializeProperties(TradeChallengeDetails value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Null here, either outside a patch or when the value lacks IDssChangeTracking, means
            // every property below is considered for writing.
            var changeTrackable = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("Broker"))
            {
                // The property name is written first and the nested serializer then writes the
                // value after it, so these two calls must stay in this order.
                writer.NamedProperty("Broker");
                // The serializer is picked by the runtime type of Broker, so a subclass uses its
                // own serializer. When Broker is null, the serializer for the declared BrokerInfo
                // type is used and is given the null value, with BrokerInfo passed as the declared
                // type.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Broker != null ? value.Broker.GetType() : typeof(BrokerInfo)))
                    .Serialize(serializerContext, value.Broker, writer, typeof(BrokerInfo));
            }
            
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("Price"))
            {
                writer.NamedProperty("Price");
                // Price is resolved the same way, by its runtime type, and falls back to the
                // PricePoint serializer when it is null.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Price != null ? value.Price.GetType() : typeof(PricePoint)))
                    .Serialize(serializerContext, value.Price, writer, typeof(PricePoint));
            }
            
            // PriceType is a non-nullable enum, so its default value (Bid) is the one to leave
            // out.
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("PriceType"))
            {
                // The default is written only when the options ask for default enums, so a reader
                // that finds no PriceType must take it as the default (Bid).
                if(value.PriceType == default(Api.EvaluationConnect.PriceType))
                {
                    // Even a patch that marks PriceType as changed sends nothing when the new
                    // value equals default(PriceType), unless SerializeDefaultEnums is on.
                    if(serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("PriceType", value.PriceType.ToString());   
                    }
                }
                else
                {
                    // Any value other than the default is always written, by its enum name rather than
                    // its number.
                    writer.NamedString("PriceType", value.PriceType.ToString());   
                }
            }
            
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("Volume"))
            {
                // Volume is written as a number whenever it is selected, zero included, with no
                // default check like the one on PriceType.
                writer.NamedInt32("Volume", value.Volume);
            }
        }
        
        /// <summary>
        /// Get builder provider
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // A new builder is made on each call, with existingObject handed on to the base
            // builder.
            return new TradeChallengeDetailsObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// Internal REST API Json ObjectBuilder implementation #TradeChallengeDetails
        /// </summary>
        public class TradeChallengeDetailsObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<TradeChallengeDetails>
        {
            /// <summary>
            /// The constructor only forwards the context, the concrete TradeChallengeDetails type
            /// and any existing object to the base builder.
            /// </summary>
            public TradeChallengeDetailsObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(Api.EvaluationConnect.TradeChallengeDetails), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is created on first use and kept, so each Add in one parse fills the same
                // TradeChallengeDetails.
                var entity = Value ?? new Api.EvaluationConnect.TradeChallengeDetails();
                Value = entity;
                switch(name)
                {
                    case "Broker":
                    {
                            BrokerInfo __value;
                            // Broker arrives already built by the BrokerInfo builder from
                            // GetObjectValueBuilderProvider, so a plain cast is used. A null
                            // passes through as null, and an object of any other type throws
                            // InvalidCastException.
                            __value = (BrokerInfo)(value);
                            ((Api.EvaluationConnect.TradeChallengeDetails)(Value)).Broker = __value;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    case "Price":
                    {
                            PricePoint __value0;
                            // Price is taken the same way, as a PricePoint already built by its
                            // nested builder.
                            __value0 = (PricePoint)(value);
                            ((Api.EvaluationConnect.TradeChallengeDetails)(Value)).Price = __value0;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    case "PriceType":
                    {
                            PriceType __value1;
                            // PriceType is converted by the formatter's ConvertToEnum instead of a
                            // cast, because it arrives as a primitive token, not as a built
                            // object.
                            __value1 = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<Api.EvaluationConnect.PriceType>(value, null);
                            ((Api.EvaluationConnect.TradeChallengeDetails)(Value)).PriceType = __value1;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    case "Volume":
                    {
                            int __value2;
                            // Volume is converted to int by the formatter, so non-numeric or
                            // out-of-range tokens are handled by the formatter's rules, not here.
                            __value2 = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                            ((Api.EvaluationConnect.TradeChallengeDetails)(Value)).Volume = __value2;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    default:
                    {
                        // Names other than the four are left to the base builder and its
                        // throwOnException handling.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                    }
                }
            }
            
            /// <summary>
            /// Gets object value builder provider (complex property)
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Only keys for complex properties get a nested builder. Broker and Price each get
                // the builder of their declared type's serializer, and the parser uses it before
                // passing the finished object to Add. PriceType and Volume are primitives and fall
                // to the base.
                switch(key)
                {
                    case "Broker":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(BrokerInfo)).GetBuilderProvider(SerializerContext);
                    case "Price":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(PricePoint)).GetBuilderProvider(SerializerContext);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
