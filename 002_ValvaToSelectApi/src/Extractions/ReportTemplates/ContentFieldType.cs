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
	/// There are no comments for Extractions.ReportTemplates.ContentFieldType
	/// superType in the schema.
	/// </summary>

	[TypeSerializer(typeof(ContentFieldTypeJsonSerializer), ValvaTo.Select.Core.RestApi.Serializers.ODataFormat.Json)]
 
	[KeyAttribute("Code")]
	[Microsoft.OData.Client.EntitySetAttribute("ContentFieldTypes")]
	public class ContentFieldType : TypeBase
	{
		/// <summary>
		/// There are no comments for Property FormatType in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private ContentFieldFormatType _FormatType;
		/// <summary>
		/// There are no comments for Property FormatType in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public ContentFieldFormatType FormatType
		{
			get
			{
				return this._FormatType;
			}
			set
			{
				this._FormatType = value;
				OnPropertyChanged("FormatType");
			}
		}
		/// <summary>
		/// There are no comments for Property FieldGroup in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private string _FieldGroup;
		/// <summary>
		/// There are no comments for Property FieldGroup in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public string FieldGroup
		{
			get
			{
				return this._FieldGroup;
			}
			set
			{
				this._FieldGroup = value;
				OnPropertyChanged("FieldGroup");
			}
		}

	}
}
