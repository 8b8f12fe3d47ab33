namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    [TypeSerializer(typeof(InstrumentsAppendResultJsonSerializer), "json")]
    public class InstrumentsAppendResult: ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        #pragma warning disable 649
        private int _AppendedInstrumentCount;
        #pragma warning restore 649
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentsAppendResult Create(int appendedInstrumentCount, DssCollection<InstrumentAppendDuplicate> appendDuplicates)
        {
            return new InstrumentsAppendResult
            {
                AppendedInstrumentCount = appendedInstrumentCount,
                AppendDuplicates = appendDuplicates,
            };
        }        
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int AppendedInstrumentCount
        {
            get
            {
                return this._AppendedInstrumentCount;
            }
            set
            {
                this._AppendedInstrumentCount = value;
                this.OnPropertyChanged("AppendedInstrumentCount");
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<InstrumentAppendDuplicate> _AppendDuplicates = new DssCollection<InstrumentAppendDuplicate>();
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<InstrumentAppendDuplicate> AppendDuplicates
        {
            get
            {
                return this._AppendDuplicates;
            }
            set
            {
                this._AppendDuplicates = value;
                this.OnPropertyChanged("AppendDuplicates");
            }
        }
    }
    
}
