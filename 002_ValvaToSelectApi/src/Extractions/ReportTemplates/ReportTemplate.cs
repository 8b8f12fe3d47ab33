using System;
using Microsoft.OData;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
	/// <summary>
	/// There are no comments for Extractions.ReportTemplates.ReportTemplate
	/// superType in the schema.
	/// </summary>

	[TypeSerializer(typeof(ReportTemplateJsonSerializer), ValvaTo.Select.Core.RestApi.Serializers.ODataFormat.Json)]
 
	[KeyAttribute("ReportTemplateId")]
	[Microsoft.OData.Client.EntitySetAttribute("ReportTemplates")]
	public class ReportTemplate : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
	{
		/// <summary>
		/// There are no comments for Property ReportTemplateId in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private string _ReportTemplateId;
		/// <summary>
		/// There are no comments for Property ReportTemplateId in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public string ReportTemplateId
		{
			get
			{
				return this._ReportTemplateId;
			}
			set
			{
				this._ReportTemplateId = value;
				OnPropertyChanged("ReportTemplateId");
			}
		}
		/// <summary>
		/// There are no comments for Property ShowColumnHeaders in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private bool _ShowColumnHeaders;
		/// <summary>
		/// There are no comments for Property ShowColumnHeaders in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public bool ShowColumnHeaders
		{
			get
			{
				return this._ShowColumnHeaders;
			}
			set
			{
				this._ShowColumnHeaders = value;
				OnPropertyChanged("ShowColumnHeaders");
			}
		}
		/// <summary>
		/// There are no comments for Property CompressionType in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private ReportCompressionType _CompressionType;
		/// <summary>
		/// There are no comments for Property CompressionType in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public ReportCompressionType CompressionType
		{
			get
			{
				return this._CompressionType;
			}
			set
			{
				this._CompressionType = value;
				OnPropertyChanged("CompressionType");
			}
		}
		/// <summary>
		/// There are no comments for Property CreateDate in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private System.DateTimeOffset _CreateDate;
		/// <summary>
		/// There are no comments for Property CreateDate in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public System.DateTimeOffset CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				this._CreateDate = value;
				OnPropertyChanged("CreateDate");
			}
		}
		/// <summary>
		/// There are no comments for Property LastChangedDate in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private System.DateTimeOffset _LastChangedDate;
		/// <summary>
		/// There are no comments for Property LastChangedDate in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public System.DateTimeOffset LastChangedDate
		{
			get
			{
				return this._LastChangedDate;
			}
			set
			{
				this._LastChangedDate = value;
				OnPropertyChanged("LastChangedDate");
			}
		}
		/// <summary>
		/// There are no comments for Property Name in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private string _Name;
		/// <summary>
		/// There are no comments for Property Name in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				this._Name = value;
				OnPropertyChanged("Name");
			}
		}
		/// <summary>
		/// There are no comments for Property OutputFormat in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private ReportOutputFormat _OutputFormat;
		/// <summary>
		/// There are no comments for Property OutputFormat in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public ReportOutputFormat OutputFormat
		{
			get
			{
				return this._OutputFormat;
			}
			set
			{
				this._OutputFormat = value;
				OnPropertyChanged("OutputFormat");
			}
		}
		/// <summary>
		/// There are no comments for Property ReportFieldCount in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private int _ReportFieldCount;
		/// <summary>
		/// There are no comments for Property ReportFieldCount in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public int ReportFieldCount
		{
			get
			{
				return this._ReportFieldCount;
			}
			set
			{
				this._ReportFieldCount = value;
				OnPropertyChanged("ReportFieldCount");
			}
		}
		/// <summary>
		/// There are no comments for Property Delimiter in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private ReportDelimiter _Delimiter;
		/// <summary>
		/// There are no comments for Property Delimiter in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public ReportDelimiter Delimiter
		{
			get
			{
				return this._Delimiter;
			}
			set
			{
				this._Delimiter = value;
				OnPropertyChanged("Delimiter");
			}
		}
		/// <summary>
		/// There are no comments for Property DeliveryType in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private ReportDeliveryType _DeliveryType;
		/// <summary>
		/// There are no comments for Property DeliveryType in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public ReportDeliveryType DeliveryType
		{
			get
			{
				return this._DeliveryType;
			}
			set
			{
				this._DeliveryType = value;
				OnPropertyChanged("DeliveryType");
			}
		}
		/// <summary>
		/// There are no comments for Property Destination in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private string _Destination;
		/// <summary>
		/// There are no comments for Property Destination in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public string Destination
		{
			get
			{
				return this._Destination;
			}
			set
			{
				this._Destination = value;
				OnPropertyChanged("Destination");
			}
		}
		/// <summary>
		/// There are no comments for Property TemplateTypeCode in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private string _TemplateTypeCode;
		/// <summary>
		/// There are no comments for Property TemplateTypeCode in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public string TemplateTypeCode
		{
			get
			{
				return this._TemplateTypeCode;
			}
			set
			{
				this._TemplateTypeCode = value;
				OnPropertyChanged("TemplateTypeCode");
			}
		}
		/// <summary>
		/// There are no comments for Property Headers in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField> _Headers = new ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField>();
		/// <summary>
		/// There are no comments for Property Headers in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField> Headers
		{
			get
			{
				return this._Headers;
			}
			set
			{
				this._Headers = value;
				OnPropertyChanged("Headers");
			}
		}
		/// <summary>
		/// There are no comments for Property Trailers in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField> _Trailers = new ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField>();
		/// <summary>
		/// There are no comments for Property Trailers in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField> Trailers
		{
			get
			{
				return this._Trailers;
			}
			set
			{
				this._Trailers = value;
				OnPropertyChanged("Trailers");
			}
		}
		/// <summary>
		/// There are no comments for Property ContentFields in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private ValvaTo.Select.Core.RestApi.DssCollection<ContentField> _ContentFields = new ValvaTo.Select.Core.RestApi.DssCollection<ContentField>();
		/// <summary>
		/// There are no comments for Property ContentFields in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public ValvaTo.Select.Core.RestApi.DssCollection<ContentField> ContentFields
		{
			get
			{
				return this._ContentFields;
			}
			set
			{
				this._ContentFields = value;
				OnPropertyChanged("ContentFields");
			}
		}
		/// <summary>
		/// There are no comments for Property Type in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private ReportTemplateType _Type;
		/// <summary>
		/// There are no comments for Property Type in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public ReportTemplateType Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				this._Type = value;
				OnPropertyChanged("Type");
			}
		}
		/// <summary>
		/// There are no comments for Property Schedules in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule> _Schedules = new DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>(null, TrackingMode.None);
		/// <summary>
		/// There are no comments for Property Schedules in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule> Schedules
		{
			get
			{
				return this._Schedules;
			}
			set
			{
				this._Schedules = value;
				OnPropertyChanged("Schedules");
			}
		}

	}
}
