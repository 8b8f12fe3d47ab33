using System;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using System.CodeDom.Compiler;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
	[TypeSerializer(typeof(StarmineExtractionRequestJsonSerializer), "json")]
	public  class StarmineExtractionRequest:ExtractionRequestBase 
	{

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private DssCollection<global::System.String> _ContentFieldNames = new DssCollection<global::System.String>();

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private SubjectIdentifierList _IdentifierList;
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static  StarmineExtractionRequest Create(DssCollection<global::System.String> contentFieldNames, SubjectIdentifierList identifierList) {
			StarmineExtractionRequest starmineExtractionRequest = new StarmineExtractionRequest();
			starmineExtractionRequest.ContentFieldNames = contentFieldNames;
			starmineExtractionRequest.IdentifierList = identifierList;
			return starmineExtractionRequest;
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
		public SubjectIdentifierList IdentifierList {
			get {
				return this._IdentifierList;
			}
			set {
				this._IdentifierList = value;
				this.OnPropertyChanged("IdentifierList");
			}
		}
	}
}
