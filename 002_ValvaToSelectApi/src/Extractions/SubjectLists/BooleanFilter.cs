using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi.Serializers;
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    [TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.SubjectLists.BooleanFilterJsonSerializer), "json")]
    public class BooleanFilter : CriteriaListFilter
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static BooleanFilter Create(string name, BooleanValue value)
        {
            return new BooleanFilter
            {
                Name = name,
                Value = value
            };
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private BooleanValue _Value;
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public BooleanValue Value {
            get {
                return this._Value;
            }
            set {
                this._Value = value;
                this.OnPropertyChanged("Value");
            }
        }
    }
}
