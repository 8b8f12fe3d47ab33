/*
 * Writes and reads the JSON form of InstrumentAppendDuplicate. SerializeProperties emits Duplicate
 * and then DuplicateOf, handing each to the serializer the factory returns for that instrument. In
 * a PATCH it writes only the properties the change tracker reports as changed. For reading,
 * GetBuilderProvider returns the nested builder. That builder supplies builders for nested objects
 * through GetObjectValueBuilderProvider and assigns named values to the matching property in Add.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
	internal class InstrumentAppendDuplicateJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentAppendDuplicate>
	{
	  
	    protected override void SerializeProperties(global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentAppendDuplicate value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
	    {
	        // The instance is used as a change tracker only when the request is a PATCH and the
	        // type implements IDssChangeTracking. Otherwise changeTracker is null and both
	        // properties are written.
	        var changeTracker = (serializerContext.IsPatch ? value : null) as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking;
	        if ((changeTracker == null || changeTracker.HasPropertyChanged("Duplicate")))
	        {
	            writer.NamedProperty("Duplicate");
	            // The serializer is chosen by runtime type, so a subclass of ValidatedInstrument
	            // is written with its own serializer. A null value falls back to the declared
	            // type, so GetType is never called on null.
	            serializerContext.TypeSerializerFactory.GetSerializer(value.Duplicate != null ? value.Duplicate.GetType() : typeof(global::ValvaTo.Select.Api.Content.ValidatedInstrument), "json").Serialize(serializerContext, value.Duplicate, writer, typeof(global::ValvaTo.Select.Api.Content.ValidatedInstrument), null);
	        }
	        if ((changeTracker == null || changeTracker.HasPropertyChanged("DuplicateOf")))
	        {
	            writer.NamedProperty("DuplicateOf");
	            serializerContext.TypeSerializerFactory.GetSerializer(value.DuplicateOf != null ? value.DuplicateOf.GetType() : typeof(global::ValvaTo.Select.Api.Content.ValidatedInstrument), "json").Serialize(serializerContext, value.DuplicateOf, writer, typeof(global::ValvaTo.Select.Api.Content.ValidatedInstrument), null);
	        }
	    }

	    public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
	    {
	        return new global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentAppendDuplicateJsonSerializer.InstrumentAppendDuplicateObjectBuilder(serializerContext, existingObject);
	    }

	    public class InstrumentAppendDuplicateObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentAppendDuplicate>
	    {
	        
	        public InstrumentAppendDuplicateObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentAppendDuplicate), existingObject) { }

	        public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
	        {
	            // The target object is created on the first Add when none exists yet, and later
	            // calls fill that same instance.
	            this.Value = this.Value ?? new global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentAppendDuplicate();
	            switch (name)
	            {
	                case "Duplicate":
	                    ((global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentAppendDuplicate)this.Value).Duplicate = (global::ValvaTo.Select.Api.Content.ValidatedInstrument)value;
	                    break;
	                case "DuplicateOf":
	                    ((global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentAppendDuplicate)this.Value).DuplicateOf = (global::ValvaTo.Select.Api.Content.ValidatedInstrument)value;
	                    break;
	                default:
	                    // Names other than the two properties go to the base builder, and its
	                    // result is returned unchanged.
	                    return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
	            }
	            oDataObjectBuilder = this;
	            return true;
	        }

	        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
	        {
	            switch (key)
	            {
	                case "Duplicate":
	                    // Nested objects are built from the declared ValidatedInstrument type with
	                    // no existing object. The writing side differs here, since it picks the
	                    // serializer by runtime type.
	                    return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Content.ValidatedInstrument), "json").GetBuilderProvider(this.SerializerContext, null);
	                case "DuplicateOf":
	                    return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Content.ValidatedInstrument), "json").GetBuilderProvider(this.SerializerContext, null);
	                default:
	                    return base.GetObjectValueBuilderProvider(key);
	            }
	        }
	    }
	}
}
