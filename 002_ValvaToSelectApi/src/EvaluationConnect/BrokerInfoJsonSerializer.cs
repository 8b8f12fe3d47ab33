/*
 * Writes a BrokerInfo's five string properties to an OData JSON writer and builds a BrokerInfo
 * back from parsed name/value pairs. On output, a patch whose value carries change tracking writes
 * only the properties marked changed; otherwise all five are written. On input, the parser gets a
 * BrokerInfoObjectBuilder from GetBuilderProvider and calls Add once per property. Each Add
 * converts the value to a string and stores it on one shared instance held in Value.
 */
namespace ValvaTo.Select.Api.EvaluationConnect
{
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System;
    
    /// <summary>
    /// Internal REST API Json Serializer implementation #BrokerInfo
    /// </summary>
    internal class BrokerInfoJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<BrokerInfo>
    {
        /// <summary>
        /// Serialize properties
        /// </summary>
        protected override void SerializeProperties(BrokerInfo value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Change tracking applies only to patches. Outside a patch, or when the value does not
            // implement IDssChangeTracking, the as-cast leaves null and every property below is
            // written, whatever its value.
            var changeTrackable = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            // The name checked here is the one the BrokerInfo setter passes to OnPropertyChanged,
            // the one written to JSON and the one the Add switch matches, so renaming a property
            // means changing all of them together.
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);   
            }
            
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("Firm"))
            {
                writer.NamedString("Firm", value.Firm);   
            }
            
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("EmailAddress"))
            {
                writer.NamedString("EmailAddress", value.EmailAddress);   
            }
            
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("PhoneNumber"))
            {
                writer.NamedString("PhoneNumber", value.PhoneNumber);   
            }
            
            if(changeTrackable == null || changeTrackable.HasPropertyChanged("Note"))
            {
                writer.NamedString("Note", value.Note);   
            }
        }
        
        /// <summary>
        /// Get builder provider
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // A new builder is made on each call, with existingObject handed on to the base
            // builder along with the target type.
            return new BrokerInfoObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// Internal REST API Json ObjectBuilder implementation #BrokerInfo
        /// </summary>
        public class BrokerInfoObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<BrokerInfo>
        {
            /// <summary>
            /// The constructor only forwards the context, the concrete BrokerInfo type and any
            /// existing object to the base builder.
            /// </summary>
            public BrokerInfoObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(Api.EvaluationConnect.BrokerInfo), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The first Add creates the entity when Value is empty and stores it, so later
                // calls for other properties fill the same instance. If Value is already set, it
                // is updated in place.
                var entity = Value ?? new Api.EvaluationConnect.BrokerInfo();
                Value = entity;
                // Names are matched case-sensitively by this switch; "name", for example, does not
                // match "Name" and falls to the default branch.
                switch(name)
                {
                    case "Name":
                    {
                            System.String __value;
                            // Each string property goes through the context's
                            // PrimitiveValueFormatter rather than a cast, so the parsed token is
                            // turned into a string by the formatter's rules.
                            __value = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                            ((Api.EvaluationConnect.BrokerInfo)(Value)).Name = __value;
                            // Setting oDataObjectBuilder to this and returning true tells the
                            // caller the property was taken and that parsing stays with this
                            // builder.
                            oDataObjectBuilder = this;
                            return true;
                    }
                    case "Firm":
                    {
                            System.String __value0;
                            __value0 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                            ((Api.EvaluationConnect.BrokerInfo)(Value)).Firm = __value0;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    case "EmailAddress":
                    {
                            System.String __value1;
                            __value1 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                            ((Api.EvaluationConnect.BrokerInfo)(Value)).EmailAddress = __value1;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    case "PhoneNumber":
                    {
                            System.String __value2;
                            __value2 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                            ((Api.EvaluationConnect.BrokerInfo)(Value)).PhoneNumber = __value2;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    case "Note":
                    {
                            System.String __value3;
                            __value3 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                            ((Api.EvaluationConnect.BrokerInfo)(Value)).Note = __value3;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    default:
                    {
                        // Any name other than the five is passed to the base builder together with
                        // throwOnException, and the base decides whether an unknown property is
                        // ignored or raises.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                    }
                }
            }
            
            /// <summary>
            /// Gets object value builder provider (complex property)
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // BrokerInfo has only string properties, so no key names a nested object and every
                // key goes to the base lookup.
                switch(key)
                {
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
