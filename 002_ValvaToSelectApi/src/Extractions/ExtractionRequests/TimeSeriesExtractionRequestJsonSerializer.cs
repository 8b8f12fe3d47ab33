namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using System;


    using System.Xml.Serialization;

    using ValvaTo.Select.Core.RestApi;

    using ValvaTo.Select.Core.RestApi.Serializers;

    using ValvaTo.Select.Core.RestApi.Serializers.Json;

    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;

    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    using ValvaTo.Select.Core.RestApi.SelectExpand;

    using ValvaTo.Select.Api.Extractions.ReportExtractions;

    using ValvaTo.Select.Api.Extractions.ReportTemplates;

    using Microsoft.OData.Client;


    using ValvaTo.Select.Core.RestApi.Domain;

    internal class TimeSeriesExtractionRequestJsonSerializer
      : OdataJsonTypeSerializerBase<TimeSeriesExtractionRequest>
    {
      public class TimeSeriesExtractionRequestObjectBuilder
	: JsonObjectBuilderBase<TimeSeriesExtractionRequest>
      {
	public TimeSeriesExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
	  : base(serializerContext, typeof(TimeSeriesExtractionRequest), existingObject)
	{
	}
	
            /// <summary>
            /// Add the parsed value to the value of this object.
            /// </summary>
            /// <param name="name">Which can either be property name</param>
            /// <param name="value">Parsed value, can be null, 
            /// IODataObjectBuilder/list of IODataObjectBuilder etc
            /// </param>
            /// <param name="oDataObjectBuilder">The Object builder, builds the parsed values to actual model object, 
            /// It will converts the IODataObjectBuilder to actual model object.</param>
            /// <param name="throwOnException">Throw/ignore exception if the name is not valid..</param>
            /// <returns>True, whether it is consumed it or not...</returns>
	public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
	{
	  // The request is created lazily on the first property so the builder also works when no
	  // existing object was passed in.
	  this.Value = this.Value ?? new TimeSeriesExtractionRequest();
            switch (name)
            {
                case "ContentFieldNames": 
                    {
                        ((TimeSeriesExtractionRequest)this.Value).ContentFieldNames = (ValvaTo.Select.Core.RestApi.DssCollection<string>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((TimeSeriesExtractionRequest)this.Value).ContentFieldNames, value, null);
                        // Keeping this builder as the current one means later properties go into
                        // the same request.
                        oDataObjectBuilder = this;
                        return true;
                    }
                case "IdentifierList": 
                    {
                        ((TimeSeriesExtractionRequest)this.Value).IdentifierList = (InstrumentIdentifierListBase)value;
                        oDataObjectBuilder = this;
                        return true;
                    }
                case "Condition": 
                    {
                        ((TimeSeriesExtractionRequest)this.Value).Condition = (TimeSeriesCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                    }
                default:
                    // Unknown names go to the base builder together with the caller's
                    // throwOnException flag.
                    return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
	}
	
	
	
	//------------------------------------------------
	// 3. GetObjectValueBuilderProvider implementation, 
	//          based on the Object key(propertyName)
	//------------------------------------------------
            /// <summary>
            /// This will be called to get whether we can read\parse the value and convert to IODataObjectBuilder
            /// </summary>
            /// <param name="key">Property name</param>
            /// <returns>if return null, 
            /// it will just skip the parse
            /// if return ODataObjectValueBuilderProvider,
            /// parses the value to object based on the object belong to which type...</returns>
	public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
	{
	    // Returning the base provider for other keys lets inherited properties parse as they do
	    // for the base type.
	    switch (key)
	    {
                case "ContentFieldNames": 
                    // Each element of ContentFieldNames is parsed as a string before Add receives
                    // the list.
                    return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue)).GetBuilderProvider(SerializerContext, null);
                case "IdentifierList": 
                    return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json").GetBuilderProvider(SerializerContext, null);
                case "Condition": 
                    return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(TimeSeriesCondition), "json").GetBuilderProvider(SerializerContext, null);
                default:
                    return base.GetObjectValueBuilderProvider(key);
            }
	}
      }
      protected override void SerializeProperties(
	TimeSeriesExtractionRequest value, 
	IODataWriter writer, 
	ITypeSerializerContext serializerContext, 
	ISelectExpandAdapter selection)
      {
	// On a patch only properties marked changed by the setters are written, so a partial update
	// leaves the other fields untouched. Outside a patch changeTracking stays null and every
	// property is written.
	IDssChangeTracking changeTracking = serializerContext.IsPatch ? value : null;
	if (changeTracking == null || changeTracking.HasPropertyChanged("ContentFieldNames"))
	{
	  writer.NamedProperty("ContentFieldNames");
	  
                    // A null collection is written as JSON null, while an empty one is written as
                    // an empty array, so the two stay distinct on the wire.
                    if (value.ContentFieldNames == null)
                    {
                        writer.Null();
                    }
                    else 
                    {
                        writer.BeginArray();
                            foreach (var item in value.ContentFieldNames)
                            {
                             writer.String(item);
                            }
                        writer.EndArray();
                    }
	}
	if (changeTracking == null || changeTracking.HasPropertyChanged("IdentifierList"))
	{
	  writer.NamedProperty("IdentifierList");
	  // Picking the serializer from the runtime type keeps the fields of the concrete identifier
	  // list subclass. A null list falls back to the declared base type so a serializer is still
	  // found.
	  serializerContext.TypeSerializerFactory.GetSerializer(value.IdentifierList != null ? value.IdentifierList.GetType() : typeof(InstrumentIdentifierListBase), "json").Serialize(serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase));
	}
	if (changeTracking == null || changeTracking.HasPropertyChanged("Condition"))
	{
	  writer.NamedProperty("Condition");
	  // The serializer is chosen from the runtime type so a derived condition writes its own
	  // fields; when Condition is null the declared base type is used so the writer still has a
	  // serializer.
	  serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof(TimeSeriesCondition), "json").Serialize(serializerContext, value.Condition, writer, typeof(TimeSeriesCondition));
	}
      }
      
      public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
      {
	return new TimeSeriesExtractionRequestObjectBuilder(serializerContext, existingObject);
      }
    }
}
