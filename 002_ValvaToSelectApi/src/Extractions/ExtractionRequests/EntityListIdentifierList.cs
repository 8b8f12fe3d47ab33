/*
 * Holds a request subject identified by one entity list id, as a subtype of
 * EntityIdentifierListBase. Its JSON form is handled by EntityListIdentifierListJsonSerializer,
 * which the TypeSerializer attribute names. Create builds an instance with EntityListId set. The
 * property setter stores each value and then calls OnPropertyChanged with the property's name.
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
    /// There are no comments for ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityListIdentifierList in the schema.
    /// </summary>
    /// <HasStream>False</HasStream>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(EntityListIdentifierListJsonSerializer), "json")]
    public class EntityListIdentifierList : EntityIdentifierListBase {

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EntityListIdentifierList Create(string entityListId) {
            return new EntityListIdentifierList() {
                EntityListId = entityListId,
            };
        }

        /// <summary>
        /// The value of the entity list unique identifier
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string EntityListId {
            get {
                return this._EntityListId;
            }
            // The name passed to OnPropertyChanged is the same string the JSON serializer passes
            // to HasPropertyChanged in patch mode, so keep the two in step when renaming.
            set {
                this._EntityListId = value;
                // The notification comes after the field is stored, so anything reacting to it
                // reads the new value.
                this.OnPropertyChanged("EntityListId");
            }
        }

        #region Backing Fields

        #region Primitive properties
        /// <summary>
        /// There are no comments for EntityListId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _EntityListId;
        #endregion

        #endregion
    }
}

#pragma warning restore 1591
