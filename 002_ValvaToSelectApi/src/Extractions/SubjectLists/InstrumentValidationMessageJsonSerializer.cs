/*
 * Writes and reads the JSON form of InstrumentValidationMessage. Severity is written as its enum
 * member name and Message as a string, each only if it passes the changed-property filter in a
 * PATCH. A Severity equal to the enum default is dropped unless the context options ask for
 * default enums. Reading has no nested objects: Add converts both primitive values, and every
 * nested key goes to the base builder.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
	internal class InstrumentValidationMessageJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationMessage>
	{
	  
	    protected override void SerializeProperties(global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationMessage value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
	    {
	        var changeTracker = (serializerContext.IsPatch ? value : null) as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking;
	        if ((changeTracker == null || changeTracker.HasPropertyChanged("Severity")))
	        {
	            // Example: with Severity at default, the value 0, and SerializeDefaultEnums off,
	            // no Severity property is written at all. A builder that creates a new instance
	            // leaves Severity at that same default.
	            if (value.Severity == default(global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationMessageSeverity))
	            {
	                if (serializerContext.Options.SerializeDefaultEnums)
	                {
	                    writer.NamedString("Severity", value.Severity.ToString());
	                }
	            }
	            else
	            {
	                // ToString gives the member name, so the JSON holds the name rather than the
	                // number. A value with no named member would come out as its digits.
	                writer.NamedString("Severity", value.Severity.ToString());
	            }
	        }
	        if ((changeTracker == null || changeTracker.HasPropertyChanged("Message")))
	        {
	            // Message has no default check, so NamedString is called whenever Message passes
	            // the change filter, including when it is null or empty.
	            writer.NamedString("Message", value.Message);
	        }
	    }

	    public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
	    {
	        return new global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationMessageJsonSerializer.InstrumentValidationMessageObjectBuilder(serializerContext, existingObject);
	    }

	    public class InstrumentValidationMessageObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationMessage>
	    {
	        
	        public InstrumentValidationMessageObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationMessage), existingObject) { }

	        public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
	        {
	            this.Value = this.Value ?? new global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationMessage();
	            switch (name)
	            {
	                case "Severity":
	                    ((global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationMessage)this.Value).Severity = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationMessageSeverity>(value);
	                    break;
	                case "Message":
	                    ((global::ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationMessage)this.Value).Message = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
	                    break;
	                default:
	                    return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
	            }
	            oDataObjectBuilder = this;
	            return true;
	        }

	        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
	        {
	            // No property is object-valued, so every key is handled by the base provider.
	            return base.GetObjectValueBuilderProvider(key);
	        }
	    }
	}
}
