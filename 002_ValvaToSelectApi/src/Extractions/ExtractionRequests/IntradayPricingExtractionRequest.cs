/*
 * Holds an intraday pricing extraction request: content field names, an identifier list and an
 * IntradayPricingCondition. Each setter stores its value and then raises OnPropertyChanged with
 * the property's name. The TypeSerializer attribute names
 * IntradayPricingExtractionRequestJsonSerializer as the type's JSON serializer.
 */
using System.Xml.Serialization;
using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(IntradayPricingExtractionRequestJsonSerializer), "json")]
    public class IntradayPricingExtractionRequest : ExtractionRequestBase
    {
        /// <summary>
        /// Create a new IntradayPricingExtractionRequest
        /// </summary>
        /// <param name="contentFieldNames">Initial value of ContentFieldNames.</param>
        /// <param name="identifierList">Initial value of IdentifierList.</param>
        /// <param name="condition">Initial value of Condition.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static IntradayPricingExtractionRequest Create(global::ValvaTo.Select.Core.RestApi.DssCollection<string> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingCondition condition)
        {
            // Create assigns through the setters, so all three properties raise OnPropertyChanged
            // in the order ContentFieldNames, IdentifierList, Condition. Null arguments are stored
            // as given.
            IntradayPricingExtractionRequest intradayPricingExtractionRequest = new IntradayPricingExtractionRequest();
            intradayPricingExtractionRequest.ContentFieldNames = contentFieldNames;
            intradayPricingExtractionRequest.IdentifierList = identifierList;
            intradayPricingExtractionRequest.Condition = condition;
            return intradayPricingExtractionRequest;
        }
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property ContentFieldNames in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Core.RestApi.DssCollection<string> ContentFieldNames
        {
            get
            {
                return this._ContentFieldNames;
            }
            set
            {
                this._ContentFieldNames = value;
                // The notification follows the store, so a handler reading the property sees the
                // new value. The setter doesn't compare old and new values, so reassigning the
                // same collection still notifies.
                this.OnPropertyChanged("ContentFieldNames");
            }
        }
        /// <summary>
        /// Starts as an empty collection, so ContentFieldNames is never null on a new request
        /// unless null is assigned later. Passing null to Create or to the setter replaces it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Core.RestApi.DssCollection<string> _ContentFieldNames = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        #endregion
        #region Complex Properties
        /// <summary>
        /// There are no comments for Property IdentifierList in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase IdentifierList
        {
            get
            {
                return this._IdentifierList;
            }
            set
            {
                this._IdentifierList = value;
                // The string raised here must match the property name exactly, since the
                // notification identifies the property only by this literal.
                this.OnPropertyChanged("IdentifierList");
            }
        }
        /// <summary>
        /// Null until it is set by Create or by the setter. No default instance is created, unlike
        /// ContentFieldNames.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase _IdentifierList;
        /// <summary>
        /// There are no comments for Property Condition in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingCondition Condition
        {
            get
            {
                return this._Condition;
            }
            set
            {
                this._Condition = value;
                // Raised after the store, like the other setters. An equal value assigned again
                // still raises the notification.
                this.OnPropertyChanged("Condition");
            }
        }
        /// <summary>
        /// Null until assigned; a new request created with the parameterless constructor has no
        /// condition.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingCondition _Condition;
        #endregion
    }
}
