using System.CodeDom.Compiler;
using System.Xml.Serialization;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    [TypeSerializer(typeof(InstrumentsValidationResultJsonSerializer), "json")]
    public class InstrumentsValidationResult: ChangeTrackedResource
        {
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _ValidInstrumentCount;
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<InstrumentSegment> _OpenAccessSegments = new DssCollection<InstrumentSegment>();
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<InstrumentSegment> _StandardSegments = new DssCollection<InstrumentSegment>();
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<InstrumentValidationDuplicate> _ValidationDuplicates = new DssCollection<InstrumentValidationDuplicate>();
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<InstrumentValidationMessage> _Messages = new DssCollection<InstrumentValidationMessage>();
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentsValidationResult Create(int validInstrumentCount, DssCollection<InstrumentSegment> openAccessSegments, DssCollection<InstrumentSegment> standardSegments, DssCollection<InstrumentValidationDuplicate> validationDuplicates, DssCollection<InstrumentValidationMessage> messages)
        {
            return new InstrumentsValidationResult {
                ValidInstrumentCount = validInstrumentCount, 
                OpenAccessSegments = openAccessSegments, 
                StandardSegments = standardSegments, 
                ValidationDuplicates = validationDuplicates, 
                Messages = messages};
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int ValidInstrumentCount
        {
            get
            {
                return _ValidInstrumentCount;
            }
            set
            {
                _ValidInstrumentCount = value;
                OnPropertyChanged("ValidInstrumentCount");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<InstrumentSegment> OpenAccessSegments
        {
            get
            {
                return _OpenAccessSegments;
            }
            set
            {
                _OpenAccessSegments = value;
                OnPropertyChanged("OpenAccessSegments");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<InstrumentSegment> StandardSegments
        {
            get
            {
                return _StandardSegments;
            }
            set
            {
                _StandardSegments = value;
                OnPropertyChanged("StandardSegments");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<InstrumentValidationDuplicate> ValidationDuplicates
        {
            get
            {
                return _ValidationDuplicates;
            }
            set
            {
                _ValidationDuplicates = value;
                OnPropertyChanged("ValidationDuplicates");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<InstrumentValidationMessage> Messages
        {
            get
            {
                return _Messages;
            }
            set
            {
                _Messages = value;
                OnPropertyChanged("Messages");
            }
        }
    }
}
