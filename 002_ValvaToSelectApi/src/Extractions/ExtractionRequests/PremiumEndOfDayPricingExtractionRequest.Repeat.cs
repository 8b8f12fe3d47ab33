using System.CodeDom.Compiler;
using System.Diagnostics.Contracts;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using ValvaTo.Select.Api.Extractions;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using System.Xml.Schema;
using Microsoft.OData.Client;
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests {
	[TypeSerializer(typeof(PremiumEndOfDayPricingExtractionRequestJsonSerializer), "json")]
	public class PremiumEndOfDayPricingExtractionRequest : ExtractionRequestBase {
		
		/// <summary>
		/// Create a new ValvaTo.Select.Api.Extractions.ExtractionRequests.PremiumEndOfDayPricingExtractionRequest.
		/// </summary>
		/// <param name="contentFieldNames">Initial value of the ContentFieldNames property.</param>
		/// <param name="identifierList">Initial value of the IdentifierList property.</param>
		/// <param name="condition">Initial value of the Condition property.</param>
		[GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static PremiumEndOfDayPricingExtractionRequest Create(DssCollection<string> contentFieldNames, InstrumentIdentifierListBase identifierList, PremiumEndOfDayPricingCondition condition) {
			return new PremiumEndOfDayPricingExtractionRequest() {
				ContentFieldNames = contentFieldNames, 
				IdentifierList = identifierList, 
				Condition = condition};
		}
		
		[GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private DssCollection<string> _ContentFieldNames = new DssCollection<string>();
		
		[GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public DssCollection<string> ContentFieldNames {
			get {
				return this._ContentFieldNames;
			}
			set {
				this._ContentFieldNames = value;
				this.OnPropertyChanged("ContentFieldNames");
			}
		}
		
		[GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private InstrumentIdentifierListBase _IdentifierList;
		
		[GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public InstrumentIdentifierListBase IdentifierList {
			get {
				return this._IdentifierList;
			}
			set {
				this._IdentifierList = value;
				this.OnPropertyChanged("IdentifierList");
			}
		}
		
		[GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private PremiumEndOfDayPricingCondition _Condition;
		
		[GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public PremiumEndOfDayPricingCondition Condition {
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
