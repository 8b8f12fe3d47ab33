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
    
    [TypeSerializer(typeof(InstrumentListImportSettingsJsonSerializer), "json")]
    public class InstrumentListImportSettings: ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        #pragma warning disable 649
        private string _PredefinedName;
        #pragma warning restore 649
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        #pragma warning disable 649
        private ImportActionEnum _PredefinedAction;
        #pragma warning restore 649
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        #pragma warning disable 649
        private bool _ImportUserInstruments;
        #pragma warning restore 649
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        #pragma warning disable 649
        private bool _ImportCreatedUserInstrumentsIntoList;
        #pragma warning restore 649
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        #pragma warning disable 649
        private bool _AllowDuplicateInstruments;
        #pragma warning restore 649
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentListImportSettings Create(string predefinedName, ImportActionEnum predefinedAction, bool importUserInstruments, bool importCreatedUserInstrumentsIntoList, bool allowDuplicateInstruments)
        {
            return new InstrumentListImportSettings
            {
                PredefinedName = predefinedName,
                PredefinedAction = predefinedAction,
                ImportUserInstruments = importUserInstruments,
                ImportCreatedUserInstrumentsIntoList = importCreatedUserInstrumentsIntoList,
                AllowDuplicateInstruments = allowDuplicateInstruments,
            };
        }        
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string PredefinedName
        {
            get
            {
                return this._PredefinedName;
            }
            set
            {
                this._PredefinedName = value;
                this.OnPropertyChanged("PredefinedName");
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ImportActionEnum PredefinedAction
        {
            get
            {
                return this._PredefinedAction;
            }
            set
            {
                this._PredefinedAction = value;
                this.OnPropertyChanged("PredefinedAction");
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ImportUserInstruments
        {
            get
            {
                return this._ImportUserInstruments;
            }
            set
            {
                this._ImportUserInstruments = value;
                this.OnPropertyChanged("ImportUserInstruments");
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ImportCreatedUserInstrumentsIntoList
        {
            get
            {
                return this._ImportCreatedUserInstrumentsIntoList;
            }
            set
            {
                this._ImportCreatedUserInstrumentsIntoList = value;
                this.OnPropertyChanged("ImportCreatedUserInstrumentsIntoList");
            }
        }
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool AllowDuplicateInstruments
        {
            get
            {
                return this._AllowDuplicateInstruments;
            }
            set
            {
                this._AllowDuplicateInstruments = value;
                this.OnPropertyChanged("AllowDuplicateInstruments");
            }
        }
    }
    
}
