/*
 * Describes instruments by criteria, as a subtype of InstrumentIdentifierListBase. It holds a
 * collection of CriteriaListFilter values, a CriteriaListType and an optional preferred
 * IdentifierType. InstrumentCriteriaListJsonSerializer, named in the TypeSerializer attribute,
 * writes and reads it as JSON. Every setter stores the value and then calls OnPropertyChanged with
 * the property's name. Create assigns all three values through those setters.
 */
#pragma warning disable 1591
#pragma warning disable 1591, 649

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests {
    using System;
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    
    /// <summary>
    /// There are no comments for
    /// ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentCriteriaList in the schema.
    /// </summary>
    /// <HasStream>False</HasStream>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(InstrumentCriteriaListJsonSerializer), "json")]
    public class InstrumentCriteriaList : InstrumentIdentifierListBase {

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentCriteriaList Create(global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter> filters, global::ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListType type, global::ValvaTo.Select.Api.Content.IdentifierType? preferredIdentifierType) {
            return new InstrumentCriteriaList() {
                Filters = filters, 
                Type = type, 
                PreferredIdentifierType = preferredIdentifierType, 
            };
        }

        /// <summary>
        /// There are no comments for Path ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentCriteriaList/Filters in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter> Filters {
            // On a new instance Filters is an empty DssCollection, because the backing field is
            // initialised with one. It becomes null only through an explicit null assignment,
            // including Create called with null.
            get {
                return this._Filters;
            }
            // A null assignment is accepted; the JSON serializer then writes Filters as a JSON
            // null.
            set {
                this._Filters = value;
                // These property-name strings match the names the JSON serializer checks with
                // HasPropertyChanged in patch mode, so a rename has to change both.
                this.OnPropertyChanged("Filters");
            }
        }

        /// <summary>
        /// There are no comments for Path ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentCriteriaList/Type in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListType Type {
            // Type is a non-nullable enum, so an instance built without setting it holds the
            // enum's default value.
            get {
                return this._Type;
            }
            set {
                this._Type = value;
                this.OnPropertyChanged("Type");
            }
        }

        /// <summary>
        /// There are no comments for Path
        /// ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentCriteriaList/PreferredIdentifierType
        /// in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Content.IdentifierType? PreferredIdentifierType {
            get {
                return this._PreferredIdentifierType;
            }
            // Null means no preferred identifier type. The JSON serializer leaves a null out
            // unless the options ask for default enums.
            set {
                this._PreferredIdentifierType = value;
                // The notification is raised on every assignment, including one that stores the
                // same value again.
                this.OnPropertyChanged("PreferredIdentifierType");
            }
        }

        #region Backing Fields

        #region Primitive properties
        /// <summary>
        /// There are no comments for Path ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentCriteriaList/Type in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListType _Type;
        
        /// <summary>
        /// There are no comments for Path
        /// ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentCriteriaList/PreferredIdentifierType
        /// in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Content.IdentifierType? _PreferredIdentifierType;
        #endregion

        #region Non Primitive properties
        /// <summary>
        /// There are no comments for Path ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentCriteriaList/Filters in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter> _Filters = new global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter>();
        #endregion
        #endregion
    }
}

#pragma warning restore 1591
