namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using System;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    [TypeSerializer(typeof(InstrumentListImportResultJsonSerializer), "json")]
    public class InstrumentListImportResult: ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        #pragma warning disable 649
        private string _ImportFileName;
        #pragma warning restore 649
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        #pragma warning disable 649
        private Guid _CorrelationId;
        #pragma warning restore 649
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        #pragma warning disable 649
        private DateTimeOffset _ImportStart;
        #pragma warning restore 649
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        #pragma warning disable 649
        private DateTimeOffset _ImportEnd;
        #pragma warning restore 649
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        #pragma warning disable 649
        private TimeSpan _ImportDuration;
        #pragma warning restore 649
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        #pragma warning disable 649
        private InstrumentsAppendIdentifiersResult _AppendResult;
        #pragma warning restore 649
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentListImportResult Create(string importFileName, Guid correlationId, DateTimeOffset importStart, DateTimeOffset importEnd, TimeSpan importDuration, InstrumentsAppendIdentifiersResult appendResult)
        {
            return new InstrumentListImportResult
            {
                ImportFileName = importFileName,
                CorrelationId = correlationId,
                ImportStart = importStart,
                ImportEnd = importEnd,
                ImportDuration = importDuration,
                AppendResult = appendResult,
            };
        }        
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ImportFileName
        {
            get
            {
                return this._ImportFileName;
            }
            set
            {
                this._ImportFileName = value;
                this.OnPropertyChanged("ImportFileName");
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Guid CorrelationId
        {
            get
            {
                return this._CorrelationId;
            }
            set
            {
                this._CorrelationId = value;
                this.OnPropertyChanged("CorrelationId");
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DateTimeOffset ImportStart
        {
            get
            {
                return this._ImportStart;
            }
            set
            {
                this._ImportStart = value;
                this.OnPropertyChanged("ImportStart");
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DateTimeOffset ImportEnd
        {
            get
            {
                return this._ImportEnd;
            }
            set
            {
                this._ImportEnd = value;
                this.OnPropertyChanged("ImportEnd");
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public TimeSpan ImportDuration
        {
            get
            {
                return this._ImportDuration;
            }
            set
            {
                this._ImportDuration = value;
                this.OnPropertyChanged("ImportDuration");
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public InstrumentsAppendIdentifiersResult AppendResult
        {
            get
            {
                return this._AppendResult;
            }
            set
            {
                this._AppendResult = value;
                this.OnPropertyChanged("AppendResult");
            }
        }
    }
    
}
