/*
 * Holds a GovCorp sub-group as a change-tracked resource keyed by its string Code, with a string
 * Name. Both setters store the value and then report the property name through OnPropertyChanged.
 * The class attribute names GovCorpSubGroupJsonSerializer as the JSON serializer.
 */
namespace ValvaTo.Select.Api.Content.FixedIncome.GovCorp
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// The OData client reads Code as the key and GovCorpSubGroups as the entity set name. The
    /// serializer attribute uses the "json" tag.
    /// </summary>
    [global::Microsoft.OData.Client.KeyAttribute("Code")]
    [global::Microsoft.OData.Client.EntitySetAttribute("GovCorpSubGroups")]
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Content.FixedIncome.GovCorp.GovCorpSubGroupJsonSerializer), "json")]
    public class GovCorpSubGroup : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.String _Code;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.String _Name;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.String Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                // OnPropertyChanged runs after the assignment and on every set, including when the
                // value is null or unchanged.
                this._Code = value;
                this.OnPropertyChanged("Code");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.String Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // The name is passed as the literal "Name" rather than through nameof, so renaming
                // the property also means changing this string.
                this._Name = value;
                this.OnPropertyChanged("Name");
            }
        }
    }
}
