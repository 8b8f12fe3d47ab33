/*
 * Holds a request subject identified by a single criteria list id, as a subtype of
 * InstrumentIdentifierListBase. InstrumentCriteriaListIdentifierListJsonSerializer, named in the
 * TypeSerializer attribute, handles its JSON form. Create returns an instance with CriteriaListId
 * set. The setter reports each assignment through OnPropertyChanged.
 */
#pragma warning disable 1591
#pragma warning disable 1591, 649

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests {
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    
    /// <summary>
    /// There are no comments for
    /// ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentCriteriaListIdentifierList
    /// in the schema.
    /// </summary>
    /// <HasStream>False</HasStream>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(InstrumentCriteriaListIdentifierListJsonSerializer), "json")]
    public class InstrumentCriteriaListIdentifierList : InstrumentIdentifierListBase {

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentCriteriaListIdentifierList Create(string criteriaListId) {
            return new InstrumentCriteriaListIdentifierList() {
                CriteriaListId = criteriaListId,
            };
        }

        /// <summary>
        /// The value of the criteria list unique identifier
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string CriteriaListId {
            get {
                return this._CriteriaListId;
            }
            // Any string, null included, is stored as given; nothing here checks the id's format.
            set {
                this._CriteriaListId = value;
                // This name must match the string the JSON serializer passes to
                // HasPropertyChanged, or a patch would treat CriteriaListId differently.
                this.OnPropertyChanged("CriteriaListId");
            }
        }

        #region Backing Fields

        #region Primitive properties
        /// <summary>
        /// There are no comments for CriteriaListId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _CriteriaListId;
        #endregion

        #endregion
    }
}

#pragma warning restore 1591
