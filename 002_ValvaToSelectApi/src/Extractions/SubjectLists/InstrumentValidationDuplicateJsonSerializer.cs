/*
 * Writes and reads the JSON form of InstrumentValidationDuplicate, which carries an instrument
 * identifier named Duplicate and an Int32 Index. Writing emits Duplicate through the serializer
 * for its runtime type and then Index as a number, skipping unchanged properties in a PATCH.
 * Reading goes through the nested builder. Duplicate is built as a nested object by the
 * InstrumentIdentifier serializer's builder, while Index arrives as a primitive and is converted
 * in Add.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
	internal class InstrumentValidationDuplicateJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationDuplicate>
	{
	  
	    protected override void SerializeProperties(global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationDuplicate value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
	    {
	        // The tracker is null for any request that isn't a PATCH, and for a type without
	        // IDssChangeTracking. In both cases every property passes the checks below.
	        var changeTracker = (serializerContext.IsPatch ? value : null) as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking;
	        // In a PATCH, only properties marked as changed are written.
	        if ((changeTracker == null || changeTracker.HasPropertyChanged("Duplicate")))
	        {
	            writer.NamedProperty("Duplicate");
	            // Picks the serializer by runtime type so subclasses of InstrumentIdentifier keep
	            // their own fields. A null Duplicate uses the declared type instead of calling
	            // GetType.
	            serializerContext.TypeSerializerFactory.GetSerializer(value.Duplicate != null ? value.Duplicate.GetType() : typeof(global::ValvaTo.Select.Api.Content.InstrumentIdentifier), "json").Serialize(serializerContext, value.Duplicate, writer, typeof(global::ValvaTo.Select.Api.Content.InstrumentIdentifier), null);
	        }
	        if ((changeTracker == null || changeTracker.HasPropertyChanged("Index")))
	        {
	            // Index has no default-value check, unlike the enum in the message serializer. It
	            // is written whatever its value, including 0.
	            writer.NamedInt32("Index", value.Index);
	        }
	    }

	    public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
	    {
	        return new global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationDuplicateJsonSerializer.InstrumentValidationDuplicateObjectBuilder(serializerContext, existingObject);
	    }

	    public class InstrumentValidationDuplicateObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationDuplicate>
	    {
	        
	        public InstrumentValidationDuplicateObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationDuplicate), existingObject) { }

	        public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
	        {
	            this.Value = this.Value ?? new global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationDuplicate();
	            switch (name)
	            {
	                case "Duplicate":
	                    ((global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationDuplicate)this.Value).Duplicate = (global::ValvaTo.Select.Api.Content.InstrumentIdentifier)value;
	                    break;
	                case "Index":
	                    ((global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationDuplicate)this.Value).Index = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
	                    break;
	                default:
	                    return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
	            }
	            // A handled name hands this builder back through the ref parameter and reports
	            // success.
	            oDataObjectBuilder = this;
	            return true;
	        }

	        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
	        {
	            switch (key)
	            {
	                // Only Duplicate is object-valued here, so Index and unknown keys fall through
	                // to the base provider.
	                case "Duplicate":
	                    return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Content.InstrumentIdentifier), "json").GetBuilderProvider(this.SerializerContext, null);
	                default:
	                    return base.GetObjectValueBuilderProvider(key);
	            }
	        }
	    }
	}
}
