/*
 * Models a change-tracked resource keyed by a string Code, with a string Name, for the
 * CmoAbsSubGroupTypes entity set. Assigning either property stores the new value and then calls
 * OnPropertyChanged with its name. That name is the same string CmoAbsSubGroupTypeJsonSerializer
 * checks with HasPropertyChanged for patch output.
 */
namespace ValvaTo.Select.Api.Content.FixedIncome.CmoAbs
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Code is the OData key and CmoAbsSubGroupTypes is the entity set name.
    /// TypeSerializerAttribute ties the class to CmoAbsSubGroupTypeJsonSerializer for the "json"
    /// format.
    /// </summary>
    [global::Microsoft.OData.Client.KeyAttribute("Code")]
    [global::Microsoft.OData.Client.EntitySetAttribute("CmoAbsSubGroupTypes")]
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsSubGroupTypeJsonSerializer), "json")]
    public class CmoAbsSubGroupType : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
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
                // The field is written before OnPropertyChanged is called, and the call happens on
                // every set, even when the value is unchanged.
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
                // The "Name" literal has to match the name checked in the serializer's
                // SerializeProperties, since nameof is not used here.
                this._Name = value;
                this.OnPropertyChanged("Name");
            }
        }
        #region Navigation Properties
        #endregion
    }
}
