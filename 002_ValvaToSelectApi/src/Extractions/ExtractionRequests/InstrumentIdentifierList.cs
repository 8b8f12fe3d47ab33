using System.CodeDom.Compiler;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
#region Domain Class
    /// <summary>
    /// InstrumentIdentifierList
    /// </summary>
    [TypeSerializer(typeof(InstrumentIdentifierListJsonSerializer), "json")]
    public class InstrumentIdentifierList : InstrumentIdentifierListBase
    {      
        public static InstrumentIdentifierList Create(ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.InstrumentIdentifier> instrumentIdentifiers)
        {
            InstrumentIdentifierList instrumentIdentifierList = new InstrumentIdentifierList();
            instrumentIdentifierList.InstrumentIdentifiers = instrumentIdentifiers;
            return instrumentIdentifierList;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentIdentifierList Create(ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.InstrumentIdentifier> instrumentIdentifiers, ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationOptions validationOptions, bool useUserPreferencesForValidationOptions)
        {
            InstrumentIdentifierList instrumentIdentifierList = new InstrumentIdentifierList();
            instrumentIdentifierList.InstrumentIdentifiers = instrumentIdentifiers;
            instrumentIdentifierList.ValidationOptions = validationOptions;
            instrumentIdentifierList.UseUserPreferencesForValidationOptions = useUserPreferencesForValidationOptions;
            return instrumentIdentifierList;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.InstrumentIdentifier> _InstrumentIdentifiers = new ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.InstrumentIdentifier>();

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.InstrumentIdentifier> InstrumentIdentifiers
        {
            get
            {
                return _InstrumentIdentifiers;
            }
            set
            {
                _InstrumentIdentifiers = value;
                OnPropertyChanged("InstrumentIdentifiers");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationOptions _ValidationOptions;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationOptions ValidationOptions
        {
            get
            {
                return _ValidationOptions;
            }
            set
            {
                _ValidationOptions = value;
                OnPropertyChanged("ValidationOptions");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _UseUserPreferencesForValidationOptions;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool UseUserPreferencesForValidationOptions
        {
            get
            {
                return _UseUserPreferencesForValidationOptions;
            }
            set
            {
                _UseUserPreferencesForValidationOptions = value;
                OnPropertyChanged("UseUserPreferencesForValidationOptions");
            }
        }
    }
#endregion
}
