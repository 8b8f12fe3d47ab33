using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
	/// <summary>
	/// "Template class of type TermsAndConditionsExtractionRequest (defined in Schema.xml)
	/// </summary>
	/// <remarks>
	/// Represents a configuration for a Terms &amp; Conditions extraction.
	/// </remarks>   
	[TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.TermsAndConditionsExtractionRequestJsonSerializer), "json")]
	public class TermsAndConditionsExtractionRequest : ExtractionRequestBase
	{
		/// <summary>
		/// TermsAndConditionsExtractionRequest factory method.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static TermsAndConditionsExtractionRequest Create(global::ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, SubjectIdentifierList identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.TermsAndConditionsCondition condition)
		{
			var __instance = new TermsAndConditionsExtractionRequest();
			__instance.ContentFieldNames = contentFieldNames;
			__instance.IdentifierList = identifierList;
			__instance.Condition = condition;
			return __instance;
		}

		
		
		/// <summary>
		/// There are no comments for ContentFieldNames in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public global::ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> ContentFieldNames
		{
			get
			{
				return this._ContentFieldNames;
			}
			set
			{
				this._ContentFieldNames = value;
				this.OnPropertyChanged("ContentFieldNames");
			}
		}
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> _ContentFieldNames = new global::ValvaTo.Select.Core.RestApi.DssCollection<global::System.String>();


		/// <summary>
		/// There are no comments for IdentifierList in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public SubjectIdentifierList IdentifierList
		{
			get
			{
				return this._IdentifierList;
			}
			set
			{
				this._IdentifierList = value;
				this.OnPropertyChanged("IdentifierList");
			}
		}
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private SubjectIdentifierList _IdentifierList;

		/// <summary>
		/// There are no comments for Condition in the schema.
		/// </summary>
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public global::ValvaTo.Select.Api.Extractions.ReportTemplates.TermsAndConditionsCondition Condition
		{
			get
			{
				return this._Condition;
			}
			set
			{
				this._Condition = value;
				this.OnPropertyChanged("Condition");
			}
		}
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private global::ValvaTo.Select.Api.Extractions.ReportTemplates.TermsAndConditionsCondition _Condition;
	}
}
