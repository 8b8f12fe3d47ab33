using System.CodeDom.Compiler;
using System.Xml.Serialization;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    [TypeSerializer(typeof(InstrumentValidationDuplicateJsonSerializer), "json")]
    public class InstrumentValidationDuplicate: ChangeTrackedResource
        {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private InstrumentIdentifier _Duplicate;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _Index;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentValidationDuplicate Create(InstrumentIdentifier duplicate, System.Nullable<int> index)
        {
            return new InstrumentValidationDuplicate {
                Duplicate = duplicate, 
                Index = index};
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public InstrumentIdentifier Duplicate
        {
            get
            {
                return _Duplicate;
            }
            set
            {
                _Duplicate = value;
                OnPropertyChanged("Duplicate");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> Index
        {
            get
            {
                return _Index;
            }
            set
            {
                _Index = value;
                OnPropertyChanged("Index");
            }
        }
    }
}
