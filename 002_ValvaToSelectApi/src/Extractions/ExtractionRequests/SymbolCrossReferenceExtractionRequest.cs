using System;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using System.CodeDom.Compiler;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
	[TypeSerializer(typeof(SymbolCrossReferenceExtractionRequestJsonSerializer), "json")]
	public  class SymbolCrossReferenceExtractionRequest:ExtractionRequestBase 
	{

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private DssCollection<global::System.String> _ContentFieldNames = new DssCollection<global::System.String>();

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private InstrumentIdentifierListBase _IdentifierList;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private SymbolCrossReferenceCondition _Condition;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static  SymbolCrossReferenceExtractionRequest Create(DssCollection<global::System.String> contentFieldNames, InstrumentIdentifierListBase identifierList, SymbolCrossReferenceCondition condition) {
			SymbolCrossReferenceExtractionRequest symbolCrossReferenceExtractionRequest = new SymbolCrossReferenceExtractionRequest();
			symbolCrossReferenceExtractionRequest.ContentFieldNames = contentFieldNames;
			symbolCrossReferenceExtractionRequest.IdentifierList = identifierList;
			symbolCrossReferenceExtractionRequest.Condition = condition;
			return symbolCrossReferenceExtractionRequest;
		}
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public DssCollection<global::System.String> ContentFieldNames {
			get {
				return this._ContentFieldNames;
			}
			set {
				this._ContentFieldNames = value;
				this.OnPropertyChanged("ContentFieldNames");
			}
		}
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public InstrumentIdentifierListBase IdentifierList {
			get {
				return this._IdentifierList;
			}
			set {
				this._IdentifierList = value;
				this.OnPropertyChanged("IdentifierList");
			}
		}
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public SymbolCrossReferenceCondition Condition {
			get {
				return this._Condition;
			}
			set {
				this._Condition = value;
				this.OnPropertyChanged("Condition");
			}
		}
	}
}
