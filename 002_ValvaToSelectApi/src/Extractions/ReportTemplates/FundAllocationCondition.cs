using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationConditionJsonSerializer), "json")]
    public class FundAllocationCondition
    : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {        
        /// <summary>
        /// Create a new FundAllocationCondition.
        /// </summary>
        /// <param name="fundAllocationTypes">Initial value of FundAllocationTypes.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static FundAllocationCondition Create(ValvaTo.Select.Core.RestApi.DssCollection<FundAllocationTypes> fundAllocationTypes)
        {
            return new FundAllocationCondition(
            )
            {
                FundAllocationTypes = fundAllocationTypes,
            };
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<FundAllocationTypes> FundAllocationTypes
        {
            get
            {
                return this._FundAllocationTypes;
            }
            set
            {
                this._FundAllocationTypes = value;
                this.OnPropertyChanged("FundAllocationTypes");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<FundAllocationTypes> _FundAllocationTypes = new ValvaTo.Select.Core.RestApi.DssCollection<FundAllocationTypes>();
    }
}
