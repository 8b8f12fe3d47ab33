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
	/// There are no comments for Extractions.ReportTemplates.ReportTemplateType
	/// superType in the schema.
	/// </summary>

	[TypeSerializer(typeof(ReportTemplateTypeJsonSerializer), ValvaTo.Select.Core.RestApi.Serializers.ODataFormat.Json)]
 
	[KeyAttribute("Code")]
	[Microsoft.OData.Client.EntitySetAttribute("ReportTemplateTypes")]
	public class ReportTemplateType : TypeBase
	{
		/// <summary>
		/// There are no comments for Property Limit in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private ExtractionLimit _Limit;
		/// <summary>
		/// There are no comments for Property Limit in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public ExtractionLimit Limit
		{
			get
			{
				return this._Limit;
			}
			set
			{
				this._Limit = value;
				OnPropertyChanged("Limit");
			}
		}
		/// <summary>
		/// There are no comments for Property Permissions in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private ValvaTo.Select.Core.RestApi.DssCollection<string> _Permissions = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
		/// <summary>
		/// There are no comments for Property Permissions in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public ValvaTo.Select.Core.RestApi.DssCollection<string> Permissions
		{
			get
			{
				return this._Permissions;
			}
			set
			{
				this._Permissions = value;
				OnPropertyChanged("Permissions");
			}
		}

	}
}
