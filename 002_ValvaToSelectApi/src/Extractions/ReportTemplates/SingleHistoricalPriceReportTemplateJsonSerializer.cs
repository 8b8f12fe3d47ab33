namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	using System.Linq;
	using ValvaTo.Select.Core.RestApi;
	using ValvaTo.Select.Core.RestApi.Domain;
	using ValvaTo.Select.Core.RestApi.Serializers;
	using ValvaTo.Select.Core.RestApi.Serializers.Json;
	using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
	using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
	using ValvaTo.Select.Core.RestApi.SelectExpand;
	
	
	/// <summary>
	/// There are no comments for ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate in the schema.
	/// </summary>
	internal class SingleHistoricalPriceReportTemplateJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate>
	{
		/// <summary>
		/// The main method to serialize derived properties regarding SingleHistoricalPriceReportTemplate.
		/// </summary>
		/// <param name='value'>The object instance we need to serialize.</param>
		/// <param name='writer'>The writer we serialize to.</param>
		/// <param name='serializerContext'>The context with which we can do the sub serialization.</param>
		/// <param name='selection'>The sub entries which will be serialized partially.</param>
		protected override void SerializeProperties(global::ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
		{
			// changeTracked is null outside a patch, so Condition is then always written.
			global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracked = serializerContext.IsPatch ? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
			if ((changeTracked == null) || changeTracked.HasPropertyChanged("Condition"))
			{
				writer.NamedProperty("Condition");
				// The serializer is chosen from the runtime type so a subclass of the condition keeps
				// its own fields; a null Condition falls back to the declared type.
				serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceCondition), global::ValvaTo.Select.Core.RestApi.Serializers.ODataFormat.JsonName, false).Serialize(serializerContext, value.Condition, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceCondition), null, false);
			}
		}
		
		/// <summary>
		/// Get a BuilderProvider to create an object of SingleHistoricalPriceReportTemplate, that is internally returned from service.
		/// This is used when we send a DataAdd or DataUpdate, the service will return an object immediately.
		/// In this situation, we will use the builder to create the object instance and fill in all its properties.
		/// </summary>
		/// <returns>The builder provider as described above.</returns>
		/// <param name='serializerContext'>The context in which we do the subsequent serialzation.</param>
		/// <param name='existingObject'>An existing instance if we just want to do filling.</param>
		public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
		{
			// Returns a builder that fills existingObject when one is given and otherwise creates
			// a new template.
			return new SingleHistoricalPriceReportTemplateObjectBuilder(serializerContext, existingObject);
		}
	}
}
