using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using Microsoft.OData.Client;
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests {
    /// <summary>
    /// There are no comments for Extensions.ExtractionRequests.SingleHistoricalPriceExtractionRequest in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SingleHistoricalPriceExtractionRequestJsonSerializer), "json")]
    public class SingleHistoricalPriceExtractionRequest : global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRequestBase {
        /// <summary>
        /// There are no comments for IdentifierList in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase _IdentifierList;

        /// <summary>
        /// There are no comments for Condition in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceCondition _Condition;

        /// <summary>
        /// Create a new SingleHistoricalPriceExtractionRequest
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SingleHistoricalPriceExtractionRequest Create(global::ValvaTo.Select.Core.RestApi.DssCollection<string> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceCondition condition) {
            // The initializer runs the setters, so all three properties raise change notifications
            // on the new object.
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SingleHistoricalPriceExtractionRequest() {
                ContentFieldNames = contentFieldNames, 
                IdentifierList = identifierList, 
                Condition = condition};
        }
        /// <summary>
        /// There are no comments for ContentFieldNames in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Core.RestApi.DssCollection<string> _ContentFieldNames = new global::ValvaTo.Select.Core.RestApi.DssCollection<string>();
        /// <summary>
        /// There are no comments for Property ContentFieldNames in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> ContentFieldNames {
            get {
                return _ContentFieldNames;
            }
            // Assignment always raises the change notification, including null or the same
            // instance.
            set {
                _ContentFieldNames = value;
                OnPropertyChanged("ContentFieldNames");
            }
        }
        /// <summary>
        /// There are no comments for Property IdentifierList in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase IdentifierList {
            get {
                return _IdentifierList;
            }
            // Replacing the identifier list raises its change notification.
            set {
                _IdentifierList = value;
                OnPropertyChanged("IdentifierList");
            }
        }
        /// <summary>
        /// There are no comments for Property Condition in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceCondition Condition {
            get {
                return _Condition;
            }
            // Replacing the condition raises its change notification. A
            // SingleHistoricalPriceCondition is the only condition type this property accepts.
            set {
                _Condition = value;
                OnPropertyChanged("Condition");
            }
        }
    }
}
