/*
 * Defines the end-of-day pricing extraction request: a collection of content field names, an
 * instrument identifier list and an ElektronEndOfDayPricingCondition. Each is stored behind a
 * setter that reports its name through OnPropertyChanged. The TypeSerializer attribute names
 * ElektronEndOfDayPricingExtractionRequestJsonSerializer as its JSON serializer, so any change to
 * a property name has to be matched in that serializer.
 */
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using Select.Core.RestApi;
    using Select.Core.RestApi.Domain;
    using Select.Core.RestApi.Serializers;
    using Select.Core.RestApi.Serializers.Json;
    using Select.Core.RestApi.Serializers.Json.Parser;
    using Select.Core.RestApi.Serializers.Json.Writer;
    using Select.Core.RestApi.SelectExpand;
    using Microsoft.OData.Client;
    using System;
    using System.Dynamic;
    using System.Net.Http;

    /// 
    /// There are no comments for ElektronEndOfDayPricingExtractionRequest in the schema.
    /// 
    [TypeSerializer(typeof(ElektronEndOfDayPricingExtractionRequestJsonSerializer), "json")]
    public class ElektronEndOfDayPricingExtractionRequest
        : ExtractionRequestBase
    {
        /// 
        /// Create a new ElektronEndOfDayPricingExtractionRequest instance
        /// 
        /// 
        /// Initial value of ContentFieldNames.
        /// Initial value of IdentifierList.
        /// Initial value of Condition.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ElektronEndOfDayPricingExtractionRequest Create(DssCollection<string> contentFieldNames, InstrumentIdentifierListBase identifierList, ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingCondition condition)
        {
            // Each assignment runs its setter, so every property set here raises OnPropertyChanged
            // once; a null contentFieldNames overwrites the initial empty collection.
            return new ElektronEndOfDayPricingExtractionRequest()
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition,
            };
        }

        /// 
        /// There are no comments for Prop ContentFieldNames in the schema.
        /// 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> ContentFieldNames
        {
            get
            {
                return this._ContentFieldNames;
            }
            set
            {
                this._ContentFieldNames = value;
                // The notification is raised after the store; adding or removing items in the
                // existing collection bypasses this setter and raises nothing here.
                this.OnPropertyChanged("ContentFieldNames");
            }
        }

        /// 
        /// There are no comments for Prop IdentifierList in the schema.
        /// 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public InstrumentIdentifierListBase IdentifierList
        {
            get
            {
                return this._IdentifierList;
            }
            set
            {
                this._IdentifierList = value;
                // The literal carried by the notification has to match the property name exactly,
                // since it is the only link between the change and the property.
                this.OnPropertyChanged("IdentifierList");
            }
        }

        /// 
        /// There are no comments for Prop Condition in the schema.
        /// 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingCondition Condition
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

        /// <summary>
        /// The field is initialized to an empty collection, so a request created with new starts
        /// with no field names rather than null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _ContentFieldNames = new DssCollection<global::System.String>();
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private InstrumentIdentifierListBase _IdentifierList;
        /// <summary>
        /// No initializer is given here, so Condition stays null until it is assigned through the
        /// setter or Create.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingCondition _Condition;
    }
}
