namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    /// <summary>
    /// There are no comments for CriteriaList in the schema.
    /// </summary>
    /// <remarks>
    /// Version: 18.3.231.0
    /// </remarks>
    [Microsoft.OData.Client.Key("ListId")]
    [Microsoft.OData.Client.EntitySet("CriteriaLists")]
    [TypeSerializer(typeof(CriteriaListJsonSerializer), "json")]
    public class CriteriaList : SubjectList
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private CriteriaListType _Type;

        /// <summary>
        /// Specifies the list type.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public CriteriaListType Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this._Type = value;
                this.OnPropertyChanged("Type");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<ValvaTo.Select.Api.Content.IdentifierType> _PreferredIdentifierType;

        /// <summary>
        /// There are no comments for PreferredIdentifierType in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<ValvaTo.Select.Api.Content.IdentifierType> PreferredIdentifierType
        {
            get
            {
                return this._PreferredIdentifierType;
            }
            set
            {
                this._PreferredIdentifierType = value;
                this.OnPropertyChanged("PreferredIdentifierType");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _Created;

        /// <summary>
        /// There are no comments for Created in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset Created
        {
            get
            {
                return this._Created;
            }
            set
            {
                this._Created = value;
                this.OnPropertyChanged("Created");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _Modified;

        /// <summary>
        /// There are no comments for Modified in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset Modified
        {
            get
            {
                return this._Modified;
            }
            set
            {
                this._Modified = value;
                this.OnPropertyChanged("Modified");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<CriteriaListFilter> _Filters = new ValvaTo.Select.Core.RestApi.DssCollection<CriteriaListFilter>();

        /// <summary>
        /// There are no comments for Filters in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<CriteriaListFilter> Filters
        {
            get
            {
                return this._Filters;
            }
            set
            {
                this._Filters = value;
                this.OnPropertyChanged("Filters");
            }
        }
    }
}
