using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi.Serializers;
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    [TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationMessageJsonSerializer), "json")]
    public class EntityValidationMessage : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EntityValidationMessage Create(EntityValidationMessageSeverity severity, string message)
        {
            return new EntityValidationMessage
            {
                Severity = severity,
                Message = message
            };
        }
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private EntityValidationMessageSeverity _Severity;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public EntityValidationMessageSeverity Severity
        {
            get
            {
                return this._Severity;
            }
            set
            {
                this._Severity = value;
                this.OnPropertyChanged("Severity");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Message;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                this._Message = value;
                this.OnPropertyChanged("Message");
            }
        }
    }
}
