namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    /// <summary>
    /// There are no comments for SubjectList in the schema.
    /// </summary>
    /// <remarks>
    /// Version: 18.3.231.0
    /// </remarks>
    [Microsoft.OData.Client.Key("ListId")]
    [TypeSerializer(typeof(SubjectListJsonSerializer), "json")]
    public abstract class SubjectList : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ListId;

        /// <summary>
        /// There are no comments for ListId in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ListId
        {
            get
            {
                return this._ListId;
            }
            set
            {
                this._ListId = value;
                this.OnPropertyChanged("ListId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Name;

        /// <summary>
        /// There are no comments for Name in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
                this.OnPropertyChanged("Name");
            }
        }
  }
}
