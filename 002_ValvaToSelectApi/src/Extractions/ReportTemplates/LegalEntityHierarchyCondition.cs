namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using Newtonsoft.Json.Linq;
    using System;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    [TypeSerializer(typeof(LegalEntityHierarchyConditionJsonSerializer), "json")]
    public class LegalEntityHierarchyCondition : ChangeTrackedResource
    {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _DeltaDays;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static LegalEntityHierarchyCondition Create(System.Nullable<int> deltaDays)
        {
            return new LegalEntityHierarchyCondition { DeltaDays = deltaDays };
        }
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<int> DeltaDays
        {
            get
            {
                return this._DeltaDays;
            }
            set
            {
                this._DeltaDays = value;
                this.OnPropertyChanged("DeltaDays");
            }
        }
    }
}
