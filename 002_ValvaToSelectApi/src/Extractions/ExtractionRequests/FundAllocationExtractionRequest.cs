/*
 * Holds a fund-allocation extraction request with three properties: content field names, an
 * identifier list and a FundAllocationCondition. Each setter stores its value and then raises
 * OnPropertyChanged with the property's name. These are the same names that the JSON serializer
 * tied in by the TypeSerializer attribute passes to HasPropertyChanged in a patch. Create fills
 * all three properties in one call.
 */
using System.Xml.Serialization;
using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(FundAllocationExtractionRequestJsonSerializer), "json")]
    public class FundAllocationExtractionRequest : ExtractionRequestBase
    {
        /// <summary>
        /// Create a new FundAllocationExtractionRequest
        /// </summary>
        /// <param name="contentFieldNames">Initial value of ContentFieldNames.</param>
        /// <param name="identifierList">Initial value of IdentifierList.</param>
        /// <param name="condition">Initial value of Condition.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static FundAllocationExtractionRequest Create(global::ValvaTo.Select.Core.RestApi.DssCollection<string> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationCondition condition)
        {
            // Create fills all three properties through the setters, so each raises its
            // notification. Null arguments are stored as given, and a null contentFieldNames
            // replaces the empty default collection.
            FundAllocationExtractionRequest fundAllocationExtractionRequest = new FundAllocationExtractionRequest();
            fundAllocationExtractionRequest.ContentFieldNames = contentFieldNames;
            fundAllocationExtractionRequest.IdentifierList = identifierList;
            fundAllocationExtractionRequest.Condition = condition;
            return fundAllocationExtractionRequest;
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
                // The notification comes after the store, so a handler sees the new value. There
                // is no old-versus-new check, so assigning an equal value still notifies.
                this.OnPropertyChanged("ContentFieldNames");
            }
        }
        /// <summary>
        /// Default empty collection: a new request writes ContentFieldNames as [] rather than null.
        /// The JSON builder's ConvertToCollection also starts from this instance.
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
                // Keep this string equal to the "IdentifierList" literal used by the serializer's
                // change check and JSON key.
                this.OnPropertyChanged("IdentifierList");
            }
        }
        /// <summary>
        /// Null until assigned. When it is null, the serializer looks up the
        /// InstrumentIdentifierListBase serializer and still passes the null on.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase _IdentifierList;
        /// <summary>
        /// There are no comments for Property Condition in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationCondition Condition
        {
            get
            {
                return this._Condition;
            }
            set
            {
                this._Condition = value;
                // Keep this string equal to the "Condition" literal the serializer passes to
                // HasPropertyChanged. If one is renamed without the other, the change checks and
                // the property name no longer agree.
                this.OnPropertyChanged("Condition");
            }
        }
        /// <summary>
        /// Null until it is set by Create, by the setter or by the builder's Add. Writing then uses
        /// the FundAllocationCondition serializer by declared type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationCondition _Condition;
        #endregion
    }
}
