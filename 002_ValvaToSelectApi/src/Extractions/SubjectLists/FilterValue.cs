using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi.Serializers;
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    [TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.SubjectLists.FilterValueJsonSerializer), "json")]
    public class FilterValue : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static FilterValue Create(string code, string description)
        {
            return new FilterValue
            {
                Code = code,
                Description = description
            };
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Code;
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Code {
            get {
                return this._Code;
            }
            set {
                this._Code = value;
                this.OnPropertyChanged("Code");
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Description;
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                this.OnPropertyChanged("Description");
            }
        }
    }
}
