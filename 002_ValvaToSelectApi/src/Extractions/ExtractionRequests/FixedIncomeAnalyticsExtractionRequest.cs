/*
 * Holds a fixed-income analytics extraction request: a collection of content field names and an
 * identifier list, with no condition. Each setter stores its value and then raises
 * OnPropertyChanged with the property's name. The TypeSerializer attribute ties the class to
 * FixedIncomeAnalyticsExtractionRequestJsonSerializer for JSON.
 */
using System.Xml.Serialization;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(FixedIncomeAnalyticsExtractionRequestJsonSerializer), "json")]
    public class FixedIncomeAnalyticsExtractionRequest : ExtractionRequestBase
    {
        /// <summary>
        /// Create a new FixedIncomeAnalyticsExtractionRequest
        /// </summary>
        /// <param name="contentFieldNames">Initial value of ContentFieldNames.</param>
        /// <param name="identifierList">Initial value of IdentifierList.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static FixedIncomeAnalyticsExtractionRequest Create(global::ValvaTo.Select.Core.RestApi.DssCollection<string> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList)
        {
            // Create assigns through the setters rather than the fields, so each value raises
            // OnPropertyChanged just as a later assignment would. Null arguments are stored as
            // given, so a null contentFieldNames replaces the empty default collection.
            FixedIncomeAnalyticsExtractionRequest fixedIncomeAnalyticsExtractionRequest = new FixedIncomeAnalyticsExtractionRequest();
            fixedIncomeAnalyticsExtractionRequest.ContentFieldNames = contentFieldNames;
            fixedIncomeAnalyticsExtractionRequest.IdentifierList = identifierList;
            return fixedIncomeAnalyticsExtractionRequest;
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
                // The notification follows the store, so a handler that reads ContentFieldNames
                // sees the new value. The setter doesn't compare old and new values, so
                // reassigning the same collection still notifies.
                this.OnPropertyChanged("ContentFieldNames");
            }
        }
        /// <summary>
        /// Starts as an empty collection, so a new request writes ContentFieldNames as [] rather
        /// than null. The JSON builder's ConvertToCollection receives this instance as the current
        /// collection.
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
                // The name passed here matches the literal the serializer gives to
                // HasPropertyChanged, so the two strings must be kept equal.
                this.OnPropertyChanged("IdentifierList");
            }
        }
        /// <summary>
        /// Stays null until it is set by Create, by the setter or by the JSON builder. The
        /// serializer then falls back to the base-type serializer.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase _IdentifierList;
        #endregion
    }
}
