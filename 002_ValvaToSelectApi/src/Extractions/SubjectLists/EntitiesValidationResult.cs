using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi.Serializers;
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    [TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.SubjectLists.EntitiesValidationResultJsonSerializer), "json")]
    public class EntitiesValidationResult : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EntitiesValidationResult Create(int validEntityCount, ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate> validationDuplicates, ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationMessage> messages)
        {
            return new EntitiesValidationResult
            {
                ValidEntityCount = validEntityCount,
                ValidationDuplicates = validationDuplicates,
                Messages = messages
            };
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _ValidEntityCount;
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int ValidEntityCount {
            get {
                return this._ValidEntityCount;
            }
            set {
                this._ValidEntityCount = value;
                this.OnPropertyChanged("ValidEntityCount");
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate> _ValidationDuplicates = new ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate>();
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationDuplicate> ValidationDuplicates {
            get {
                return this._ValidationDuplicates;
            }
            set {
                this._ValidationDuplicates = value;
                this.OnPropertyChanged("ValidationDuplicates");
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationMessage> _Messages = new ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationMessage>();
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationMessage> Messages {
            get {
                return this._Messages;
            }
            set {
                this._Messages = value;
                this.OnPropertyChanged("Messages");
            }
        }
    }
}
