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
    /// InstrumentIdentifierListBase
    /// </summary>
    [TypeSerializer(typeof(InstrumentIdentifierListBaseJsonSerializer), "json")]
    public abstract class InstrumentIdentifierListBase : SubjectIdentifierList
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static new InstrumentCriteriaListIdentifierList CreateInstrumentCriteriaListIdentifierList(string criteriaListId)
        {
            InstrumentCriteriaListIdentifierList instrumentCriteriaListIdentifierList = new InstrumentCriteriaListIdentifierList();
            instrumentCriteriaListIdentifierList.CriteriaListId = criteriaListId;
            return instrumentCriteriaListIdentifierList;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static new InstrumentCriteriaList CreateInstrumentCriteriaList(ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter> filters, ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListType type, ValvaTo.Select.Api.Content.IdentifierType? preferredIdentifierType)
        {
            InstrumentCriteriaList instrumentCriteriaList = new InstrumentCriteriaList();
            instrumentCriteriaList.Filters = filters;
            instrumentCriteriaList.Type = type;
            instrumentCriteriaList.PreferredIdentifierType = preferredIdentifierType;
            return instrumentCriteriaList;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentIdentifierList CreateList(ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.InstrumentIdentifier> instrumentIdentifiers, ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationOptions validationOptions, bool useUserPreferencesForValidationOptions)
        {
            InstrumentIdentifierList instrumentIdentifierList = new InstrumentIdentifierList();
            instrumentIdentifierList.InstrumentIdentifiers = instrumentIdentifiers;
            instrumentIdentifierList.ValidationOptions = validationOptions;
            instrumentIdentifierList.UseUserPreferencesForValidationOptions = useUserPreferencesForValidationOptions;
            return instrumentIdentifierList;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static new InstrumentListIdentifierList CreateInstrumentListIdentifierList(string instrumentListId)
        {
            InstrumentListIdentifierList instrumentListIdentifierList = new InstrumentListIdentifierList();
            instrumentListIdentifierList.InstrumentListId = instrumentListId;
            return instrumentListIdentifierList;
        }
    }
#endregion
}
