using System.CodeDom.Compiler;
using System.Xml.Serialization;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    [TypeSerializer(typeof(EntityAppendDuplicateJsonSerializer), "json")]
    public class EntityAppendDuplicate: ChangeTrackedResource
        {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValidatedEntity _Duplicate;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValidatedEntity _DuplicateOf;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EntityAppendDuplicate Create(ValidatedEntity duplicate, ValidatedEntity duplicateOf)
        {
            return new EntityAppendDuplicate {
                Duplicate = duplicate, 
                DuplicateOf = duplicateOf};
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValidatedEntity Duplicate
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
        public ValidatedEntity DuplicateOf
        {
            get
            {
                return _DuplicateOf;
            }
            set
            {
                _DuplicateOf = value;
                OnPropertyChanged("DuplicateOf");
            }
        }
    }
}
