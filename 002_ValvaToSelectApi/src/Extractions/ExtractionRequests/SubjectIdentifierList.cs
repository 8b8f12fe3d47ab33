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
    /// SubjectIdentifierList
    /// </summary>
    [TypeSerializer(typeof(SubjectIdentifierListJsonSerializer), "json")]
    public abstract class SubjectIdentifierList : ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EntityIdentifierList CreateEntityIdentifierList(ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.EntityIdentifier> entityIdentifiers)
        {
            EntityIdentifierList entityIdentifierList = new EntityIdentifierList();
            entityIdentifierList.EntityIdentifiers = entityIdentifiers;
            return entityIdentifierList;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EntityListIdentifierList CreateEntityListIdentifierList(string entityListId)
        {
            EntityListIdentifierList entityListIdentifierList = new EntityListIdentifierList();
            entityListIdentifierList.EntityListId = entityListId;
            return entityListIdentifierList;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EntityIdentifierListWithValidationOptions CreateEntityIdentifierListWithValidationOptions(ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.EntityIdentifier> entityIdentifiers, ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationOptions validationOptions, bool useUserPreferencesForValidationOptions)
        {
            EntityIdentifierListWithValidationOptions entityIdentifierListWithValidationOptions = new EntityIdentifierListWithValidationOptions();
            entityIdentifierListWithValidationOptions.EntityIdentifiers = entityIdentifiers;
            entityIdentifierListWithValidationOptions.ValidationOptions = validationOptions;
            entityIdentifierListWithValidationOptions.UseUserPreferencesForValidationOptions = useUserPreferencesForValidationOptions;
            return entityIdentifierListWithValidationOptions;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentCriteriaListIdentifierList CreateInstrumentCriteriaListIdentifierList(string criteriaListId)
        {
            InstrumentCriteriaListIdentifierList instrumentCriteriaListIdentifierList = new InstrumentCriteriaListIdentifierList();
            instrumentCriteriaListIdentifierList.CriteriaListId = criteriaListId;
            return instrumentCriteriaListIdentifierList;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentCriteriaList CreateInstrumentCriteriaList(ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter> filters, ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListType type, ValvaTo.Select.Api.Content.IdentifierType? preferredIdentifierType)
        {
            InstrumentCriteriaList instrumentCriteriaList = new InstrumentCriteriaList();
            instrumentCriteriaList.Filters = filters;
            instrumentCriteriaList.Type = type;
            instrumentCriteriaList.PreferredIdentifierType = preferredIdentifierType;
            return instrumentCriteriaList;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentIdentifierList CreateInstrumentIdentifierList(ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.InstrumentIdentifier> instrumentIdentifiers, ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationOptions validationOptions, bool useUserPreferencesForValidationOptions)
        {
            InstrumentIdentifierList instrumentIdentifierList = new InstrumentIdentifierList();
            instrumentIdentifierList.InstrumentIdentifiers = instrumentIdentifiers;
            instrumentIdentifierList.ValidationOptions = validationOptions;
            instrumentIdentifierList.UseUserPreferencesForValidationOptions = useUserPreferencesForValidationOptions;
            return instrumentIdentifierList;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentListIdentifierList CreateInstrumentListIdentifierList(string instrumentListId)
        {
            InstrumentListIdentifierList instrumentListIdentifierList = new InstrumentListIdentifierList();
            instrumentListIdentifierList.InstrumentListId = instrumentListId;
            return instrumentListIdentifierList;
        }
    }
#endregion
}
