/*
 * Models the raw result of an extraction job as an OData entity keyed by JobId that also carries a
 * media stream. Each setter stores the new value and raises OnPropertyChanged with the property's
 * name, the same kind of name string the serializers in this namespace test with
 * HasPropertyChanged.
 */
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Api.Extractions.SubjectLists;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{   

    [Microsoft.OData.Client.EntitySetAttribute("RawExtractionResults")]
    [Microsoft.OData.Client.HasStreamAttribute()]
    [TypeSerializer(typeof(RawExtractionResultJsonSerializer), "json")]
    [Microsoft.OData.Client.KeyAttribute("JobId")]
    public class RawExtractionResult: ChangeTrackedResource
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _JobId;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                this._JobId = value;
                this.OnPropertyChanged("JobId");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<string> _Notes = new DssCollection<string>();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<string> Notes
        {
            get
            {
                return this._Notes;
            }
            set
            {
                // Replacing the collection raises a change for Notes. Adding items to the existing
                // collection or removing them does not go through this setter.
                this._Notes = value;
                this.OnPropertyChanged("Notes");
            }
        }

        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<IdentifierValidationError> _IdentifierValidationErrors = new DssCollection<IdentifierValidationError>();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<IdentifierValidationError> IdentifierValidationErrors
        {
            get
            {
                return this._IdentifierValidationErrors;
            }
            set
            {
                this._IdentifierValidationErrors = value;
                this.OnPropertyChanged("IdentifierValidationErrors");
            }
        }   	
    }
}
