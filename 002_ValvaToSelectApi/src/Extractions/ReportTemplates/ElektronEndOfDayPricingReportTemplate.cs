using System;
using System.ComponentModel.DataAnnotations;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Api.Extractions.Schedules;
using dps=ValvaTo.Select.Core.RestApi.Serializers;
using dpx=ValvaTo.Select.Core.RestApi.Serializers.Json;
using ds=ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using dd=ValvaTo.Select.Core.RestApi.Domain;
using s=ValvaTo.Select.Core.RestApi.Serializers.Json;
using System.Xml.Serialization;

#pragma warning disable CS1591 // Disable missing comments

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	[ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(ElektronEndOfDayPricingReportTemplateJsonSerializer), "json")]
	[Microsoft.OData.Client.Key("ReportTemplateId")]
	[Microsoft.OData.Client.EntitySet("ElektronEndOfDayPricingReportTemplates")]
    public class ElektronEndOfDayPricingReportTemplate : ReportTemplate
    {
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private ElektronEndOfDayPricingCondition _Condition;
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public ElektronEndOfDayPricingCondition Condition
		{
		    get { return this._Condition; }
		    set
		    {
		        _Condition = value;
		        OnPropertyChanged("Condition");
		    }
		}
    }
        
       
    internal class ElektronEndOfDayPricingReportTemplateJsonSerializer : dpx.OdataJsonTypeSerializerBase<ElektronEndOfDayPricingReportTemplate>
    {
		protected override void SerializeProperties(ElektronEndOfDayPricingReportTemplate value, ds.IODataWriter writer, dps.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
		{
			var changeTrackingElektronEndOfDayPricingReportTemplate = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("ReportTemplateId")) 
				{
					writer.NamedString("ReportTemplateId", value.ReportTemplateId);
				}
			}
			if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("ShowColumnHeaders")) 
			{
				writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
			}
			if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("CompressionType")) 
			{
				if (value.CompressionType == default(ReportCompressionType))
				{
					if(serializerContext.Options.SerializeDefaultEnums)
						writer.NamedString("CompressionType", value.CompressionType.ToString());
				}
				else
				{
					writer.NamedString("CompressionType", value.CompressionType.ToString());
				}
			}
			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("CreateDate")) 
				{
					writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
				}
			}
			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("LastChangedDate")) 
				{
					writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
				}
			}
			if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("Name")) 
			{
				writer.NamedString("Name", value.Name);
			}
			if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("OutputFormat")) 
			{
				if (value.OutputFormat == default(ReportOutputFormat))
				{
					if(serializerContext.Options.SerializeDefaultEnums)
						writer.NamedString("OutputFormat", value.OutputFormat.ToString());
				}
				else
				{
					writer.NamedString("OutputFormat", value.OutputFormat.ToString());
				}
			}
			if (serializerContext.Options.SerializeReadOnlyProperties)
			{
				if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("ReportFieldCount")) 
				{
					writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
				}
			}
			if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("Delimiter")) 
			{
				if (value.Delimiter == default(ReportDelimiter))
				{
					if(serializerContext.Options.SerializeDefaultEnums)
						writer.NamedString("Delimiter", value.Delimiter.ToString());
				}
				else
				{
					writer.NamedString("Delimiter", value.Delimiter.ToString());
				}
			}
			if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("DeliveryType")) 
			{
				if (value.DeliveryType == default(ReportDeliveryType))
				{
					if(serializerContext.Options.SerializeDefaultEnums)
						writer.NamedString("DeliveryType", value.DeliveryType.ToString());
				}
				else
				{
					writer.NamedString("DeliveryType", value.DeliveryType.ToString());
				}
			}
			if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("Destination")) 
			{
				writer.NamedString("Destination", value.Destination);
			}
			if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("TemplateTypeCode")) 
			{
				writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
			}
			if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("Headers")) 
			{
				writer.NamedProperty("Headers");
				if (value.Headers == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach(var vp in value.Headers)
					{
						serializerContext.TypeSerializerFactory.GetSerializer(vp != null ? vp.GetType() : typeof(ReportHeaderField), "json", false).Serialize(serializerContext, vp, writer, typeof(ReportHeaderField), null, false);
					}
					writer.EndArray();
				}
			}
			if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("Trailers")) 
			{
				writer.NamedProperty("Trailers");
				if (value.Trailers == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach(var vp in value.Trailers)
					{
						serializerContext.TypeSerializerFactory.GetSerializer(vp != null ? vp.GetType() : typeof(ReportHeaderField), "json", false).Serialize(serializerContext, vp, writer, typeof(ReportHeaderField), null, false);
					}
					writer.EndArray();
				}
			}
			if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("ContentFields")) 
			{
				writer.NamedProperty("ContentFields");
				if (value.ContentFields == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach(var vp in value.ContentFields)
					{
						serializerContext.TypeSerializerFactory.GetSerializer(vp != null ? vp.GetType() : typeof(ContentField), "json", false).Serialize(serializerContext, vp, writer, typeof(ContentField), null, false);
					}
					writer.EndArray();
				}
			}
			if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("Schedules")) 
			{
				
			}
			if (changeTrackingElektronEndOfDayPricingReportTemplate == null || changeTrackingElektronEndOfDayPricingReportTemplate.HasPropertyChanged("Condition")) 
			{
				writer.NamedProperty("Condition");
				serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof(ElektronEndOfDayPricingCondition), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(ElektronEndOfDayPricingCondition), null, false);
			}
		}
		
		public override dps.IODataBuilderProvider GetBuilderProvider(dps.ITypeSerializerContext serializerContext, object existingObject)
		{
			return new ElektronEndOfDayPricingReportTemplateObjectBuilder(serializerContext, existingObject);
		}

        public class ElektronEndOfDayPricingReportTemplateObjectBuilder : dpx.Parser.JsonObjectBuilderBase<ElektronEndOfDayPricingReportTemplate>
        {
			public ElektronEndOfDayPricingReportTemplateObjectBuilder(dps.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(ElektronEndOfDayPricingReportTemplate), existingObject)
			{
			}

			public override bool Add(string name, object value, ref dps.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				Value = Value ?? new ElektronEndOfDayPricingReportTemplate();
				
				switch (name)
				{
					case "ReportTemplateId":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).ReportTemplateId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "ShowColumnHeaders":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).ShowColumnHeaders = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "CompressionType":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).CompressionType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "CreateDate":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).CreateDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "LastChangedDate":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).LastChangedDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "Name":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "OutputFormat":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).OutputFormat = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "ReportFieldCount":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).ReportFieldCount = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "Delimiter":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).Delimiter = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "DeliveryType":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).DeliveryType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "Destination":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).Destination = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "TemplateTypeCode":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).TemplateTypeCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "Headers":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).Headers = (ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>((Value as ElektronEndOfDayPricingReportTemplate).Headers, value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "Trailers":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).Trailers = (ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>((Value as ElektronEndOfDayPricingReportTemplate).Trailers, value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "ContentFields":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).ContentFields = (ValvaTo.Select.Core.RestApi.DssCollection<ContentField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>((Value as ElektronEndOfDayPricingReportTemplate).ContentFields, value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "Type":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).Type = (ReportTemplateType)value;
						oDataObjectBuilder = this;
						return true;
					}
					case "Schedules":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).Schedules = (DssDataServiceCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>((Value as ElektronEndOfDayPricingReportTemplate).Schedules, value, null);
						oDataObjectBuilder = this;
						return true;
					}
					case "Condition":
					{
						(Value as ElektronEndOfDayPricingReportTemplate).Condition = (ElektronEndOfDayPricingCondition)value;
						oDataObjectBuilder = this;
						return true;
					}											
					default:
						return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
				}
			}

			public override dps.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				switch (key)
				{
					case "Headers":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(SerializerContext, null);
					case "Trailers":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(SerializerContext, null);
					case "ContentFields":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json", false).GetBuilderProvider(SerializerContext, null);
					case "Type":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json", false).GetBuilderProvider(SerializerContext, null);
					case "Schedules":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json", false).GetBuilderProvider(SerializerContext, null);
					case "Condition":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ElektronEndOfDayPricingCondition), "json", false).GetBuilderProvider(SerializerContext, null);				
				}
                return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
