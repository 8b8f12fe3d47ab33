/*
 * Writes a VendorChallengeDetails to OData JSON and builds one back from parsed properties. The
 * type holds three vendor slots, each with a name string, a nested PricePoint and a price type.
 * The first PriceType is a plain enum while PriceType2 and PriceType3 are nullable, and the writer
 * treats the two kinds differently. Nested PricePoints are written by serializers from the type
 * serializer factory and read through builders from GetObjectValueBuilderProvider. In a patch with
 * change tracking, only the properties marked changed are written.
 */
namespace ValvaTo.Select.Api.EvaluationConnect
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System;
    
    /// <summary>
    /// Internal REST API Json Serializer implementation #VendorChallengeDetails
    /// </summary>
    internal class VendorChallengeDetailsJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<VendorChallengeDetails>
    {
        /// <summary>
        /// Serialize properties
        /// </summary>
        protected override void SerializeProperties(VendorChallengeDetails value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The tracker is used only for patches. A non-patch write, or a value without
            // IDssChangeTracking, considers all nine properties below, subject to the enum rules.
            var changeTrackable = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("VendorName"))
            {
                // Vendor names are written through NamedString whatever their value; no null or
                // empty check is made here.
                writer.NamedString("VendorName", value.VendorName);   
            }
            
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("Price"))
            {
                // The name must come before the nested serializer's output, so this call stays
                // ahead of the Serialize call.
                writer.NamedProperty("Price");
                // The serializer follows the runtime type of Price. When Price is null, it falls
                // back to the PricePoint serializer, which receives the null.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Price != null ? value.Price.GetType() : typeof(PricePoint)))
                    .Serialize(serializerContext, value.Price, writer, typeof(PricePoint));
            }
            
            // The first PriceType is non-nullable, so its default (Bid) is left out
            // unless default enums are requested.
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("PriceType"))
            {
                // A patch that marks PriceType as changed still sends nothing when the new value
                // equals default(PriceType) and SerializeDefaultEnums is off.
                if(value.PriceType == default(Api.EvaluationConnect.PriceType))
                {
                    if(serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("PriceType", value.PriceType.ToString());   
                    }
                }
                else
                {
                    // Any other member is written as text by its ToString name, not as its number.
                    writer.NamedString("PriceType", value.PriceType.ToString());   
                }
            }
            
            // The second and third name slots follow the same rule as VendorName.
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("VendorName2"))
            {
                writer.NamedString("VendorName2", value.VendorName2);   
            }
            
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("Price2"))
            {
                writer.NamedProperty("Price2");
                // Price2 is resolved by runtime type like Price, with the PricePoint serializer as
                // the fallback for null.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Price2 != null ? value.Price2.GetType() : typeof(PricePoint)))
                    .Serialize(serializerContext, value.Price2, writer, typeof(PricePoint));
            }
            
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("PriceType2"))
            {
                // For the nullable slots, only a missing value counts as the default. A set value,
                // even the member equal to default(PriceType), goes to the else branch and is
                // always written.
                if(!value.PriceType2.HasValue)
                {
                    if(serializerContext.Options.SerializeDefaultEnums)
                    {
                        // With SerializeDefaultEnums on, an unset PriceType2 is still written,
                        // using the text that ToString gives for a Nullable with no value.
                        writer.NamedString("PriceType2", value.PriceType2.ToString());   
                    }
                }
                else
                {
                    // A set PriceType2 is written by its member name.
                    writer.NamedString("PriceType2", value.PriceType2.ToString());   
                }
            }
            
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("VendorName3"))
            {
                writer.NamedString("VendorName3", value.VendorName3);   
            }
            
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("Price3"))
            {
                writer.NamedProperty("Price3");
                // Price3 is resolved the same way as Price and Price2.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Price3 != null ? value.Price3.GetType() : typeof(PricePoint)))
                    .Serialize(serializerContext, value.Price3, writer, typeof(PricePoint));
            }
            
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("PriceType3"))
            {
                // PriceType3 follows the same nullable rule as PriceType2.
                if(!value.PriceType3.HasValue)
                {
                    if(serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("PriceType3", value.PriceType3.ToString());   
                    }
                }
                else
                {
                    writer.NamedString("PriceType3", value.PriceType3.ToString());   
                }
            }
        }
        
        /// <summary>
        /// Get builder provider
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // A new builder is made on each call, with existingObject handed on to the base
            // builder.
            return new VendorChallengeDetailsObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// Internal REST API Json ObjectBuilder implementation #VendorChallengeDetails
        /// </summary>
        public class VendorChallengeDetailsObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<VendorChallengeDetails>
        {
            /// <summary>
            /// The constructor only forwards the context, the concrete VendorChallengeDetails type
            /// and any existing object to the base builder.
            /// </summary>
            public VendorChallengeDetailsObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(Api.EvaluationConnect.VendorChallengeDetails), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The first Add creates the entity if Value is empty and keeps it, so all nine
                // properties land on one instance.
                var entity = Value ?? new Api.EvaluationConnect.VendorChallengeDetails();
                Value = entity;
                // Names are matched exactly and case-sensitively. Each handled case sets
                // oDataObjectBuilder to this and returns true, so parsing stays with this builder.
                switch(name)
                {
                    case "VendorName":
                    {
                            System.String __value;
                            __value = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                            ((Api.EvaluationConnect.VendorChallengeDetails)(Value)).VendorName = __value;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    case "Price":
                    {
                            PricePoint __value0;
                            // Price arrives already built by the PricePoint builder from
                            // GetObjectValueBuilderProvider, so it is cast. A null stays null, and
                            // any other type throws InvalidCastException.
                            __value0 = (PricePoint)(value);
                            ((Api.EvaluationConnect.VendorChallengeDetails)(Value)).Price = __value0;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    case "PriceType":
                    {
                            PriceType __value1;
                            // The non-nullable PriceType converts straight to the enum through the
                            // formatter.
                            __value1 = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<Api.EvaluationConnect.PriceType>(value, null);
                            ((Api.EvaluationConnect.VendorChallengeDetails)(Value)).PriceType = __value1;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    case "VendorName2":
                    {
                            System.String __value2;
                            __value2 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                            ((Api.EvaluationConnect.VendorChallengeDetails)(Value)).VendorName2 = __value2;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    case "Price2":
                    {
                            PricePoint __value3;
                            __value3 = (PricePoint)(value);
                            ((Api.EvaluationConnect.VendorChallengeDetails)(Value)).Price2 = __value3;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    case "PriceType2":
                    {
                            Nullable<PriceType> __value4;
                            // The nullable slots convert with ConvertToEnum over
                            // Nullable<PriceType>, so whether a null token becomes no value is
                            // decided by the formatter, not by this code.
                            __value4 = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<Nullable<Api.EvaluationConnect.PriceType>>(value, null);
                            ((Api.EvaluationConnect.VendorChallengeDetails)(Value)).PriceType2 = __value4;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    case "VendorName3":
                    {
                            System.String __value5;
                            __value5 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                            ((Api.EvaluationConnect.VendorChallengeDetails)(Value)).VendorName3 = __value5;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    case "Price3":
                    {
                            PricePoint __value6;
                            // Price3 is taken by cast, the same way as Price and Price2.
                            __value6 = (PricePoint)(value);
                            ((Api.EvaluationConnect.VendorChallengeDetails)(Value)).Price3 = __value6;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    case "PriceType3":
                    {
                            Nullable<PriceType> __value7;
                            __value7 = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<Nullable<Api.EvaluationConnect.PriceType>>(value, null);
                            ((Api.EvaluationConnect.VendorChallengeDetails)(Value)).PriceType3 = __value7;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    default:
                    {
                        // Names outside the nine are left to the base builder and its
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
                // All three Price keys map to the PricePoint serializer's builder provider, so
                // each slot is parsed as a PricePoint before Add receives it. Names and enums have
                // no nested builder and fall to the base.
                switch(key)
                {
                    case "Price":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(PricePoint)).GetBuilderProvider(SerializerContext);
                    case "Price2":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(PricePoint)).GetBuilderProvider(SerializerContext);
                    case "Price3":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(PricePoint)).GetBuilderProvider(SerializerContext);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
