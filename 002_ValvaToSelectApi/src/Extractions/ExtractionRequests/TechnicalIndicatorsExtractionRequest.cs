using System;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using System.CodeDom.Compiler;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
	[TypeSerializer(typeof(TechnicalIndicatorsExtractionRequestJsonSerializer), "json")]
	public  class TechnicalIndicatorsExtractionRequest:ExtractionRequestBase 
	{

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private DssCollection<global::System.String> _ContentFieldNames = new DssCollection<global::System.String>();

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private InstrumentIdentifierListBase _IdentifierList;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private TechnicalIndicatorsCondition _Condition;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static  TechnicalIndicatorsExtractionRequest Create(DssCollection<global::System.String> contentFieldNames, InstrumentIdentifierListBase identifierList, TechnicalIndicatorsCondition condition) {
			TechnicalIndicatorsExtractionRequest technicalIndicatorsExtractionRequest = new TechnicalIndicatorsExtractionRequest();
			technicalIndicatorsExtractionRequest.ContentFieldNames = contentFieldNames;
			technicalIndicatorsExtractionRequest.IdentifierList = identifierList;
			technicalIndicatorsExtractionRequest.Condition = condition;
			return technicalIndicatorsExtractionRequest;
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
		public TechnicalIndicatorsCondition Condition {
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
