/*
 * Holds an equity sub-type as a change-tracked resource with a string Code, which is the OData
 * key, and a string Name. Each setter stores its value and then calls OnPropertyChanged with the
 * property name. EquitySubTypeJsonSerializer, named by the class attribute, checks those same name
 * strings with HasPropertyChanged when it writes a patch.
 */
namespace ValvaTo.Select.Api.Content.Equity
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// KeyAttribute makes Code the key and EntitySetAttribute names the set EquitySubTypes for the
    /// OData client. The third attribute registers EquitySubTypeJsonSerializer under the "json"
    /// tag.
    /// </summary>
    [global::Microsoft.OData.Client.KeyAttribute("Code")]
    [global::Microsoft.OData.Client.EntitySetAttribute("EquitySubTypes")]
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Content.Equity.EquitySubTypeJsonSerializer), "json")]
    public class EquitySubType : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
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
                // No equality check is made, so assigning the current value again still calls
                // OnPropertyChanged. The "Code" literal must stay equal to the name the serializer
                // passes to HasPropertyChanged.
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
                this._Name = value;
                this.OnPropertyChanged("Name");
            }
        }
        #region Navigation Properties
        #endregion
    }
}
