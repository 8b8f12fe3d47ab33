using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi.Serializers;
using System;
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    [TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicateJsonSerializer), "json")]
    public class EntityValidationDuplicate : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EntityValidationDuplicate Create(ValvaTo.Select.Api.Content.EntityIdentifier duplicate, System.Nullable<int> index)
        {
            return new EntityValidationDuplicate
            {
                Duplicate = duplicate,
                Index = index
            };
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Content.EntityIdentifier _Duplicate;
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Content.EntityIdentifier Duplicate {
            get {
                return this._Duplicate;
            }
            set {
                this._Duplicate = value;
                this.OnPropertyChanged("Duplicate");
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _Index;
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> Index {
            get {
                return this._Index;
            }
            set {
                this._Index = value;
                this.OnPropertyChanged("Index");
            }
        }
    }
}
