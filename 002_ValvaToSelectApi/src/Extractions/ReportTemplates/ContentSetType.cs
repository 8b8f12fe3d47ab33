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
	/// There are no comments for Extractions.ReportTemplates.ContentSetType
	/// superType in the schema.
	/// </summary>

	[TypeSerializer(typeof(ContentSetTypeJsonSerializer), ValvaTo.Select.Core.RestApi.Serializers.ODataFormat.Json)]
 
	[KeyAttribute("Code")]
	[Microsoft.OData.Client.EntitySetAttribute("ContentSetTypes")]
	public class ContentSetType : TypeBase
	{
		/// <summary>
		/// There are no comments for Property SupportsInstrumentInputs in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private bool _SupportsInstrumentInputs;
		/// <summary>
		/// There are no comments for Property SupportsInstrumentInputs in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public bool SupportsInstrumentInputs
		{
			get
			{
				return this._SupportsInstrumentInputs;
			}
			set
			{
				this._SupportsInstrumentInputs = value;
				OnPropertyChanged("SupportsInstrumentInputs");
			}
		}
		/// <summary>
		/// There are no comments for Property SupportsLegalEntityInputs in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		private bool _SupportsLegalEntityInputs;
		/// <summary>
		/// There are no comments for Property SupportsLegalEntityInputs in the schema.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]

		public bool SupportsLegalEntityInputs
		{
			get
			{
				return this._SupportsLegalEntityInputs;
			}
			set
			{
				this._SupportsLegalEntityInputs = value;
				OnPropertyChanged("SupportsLegalEntityInputs");
			}
		}

	}
}
