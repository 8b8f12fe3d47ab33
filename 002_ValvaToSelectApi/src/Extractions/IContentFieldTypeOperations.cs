/*
 * Declares blocking lookups for ContentFieldType: a single Get keyed by string code and two GetAll
 * overloads, the second taking a ResourceLink.
 */
using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions
{
    public interface IContentFieldTypeOperations
    {
        ContentFieldType Get(string code);
        ValvaTo.Select.Core.RestApi.IDssEnumerable<ContentFieldType> GetAll();
        ValvaTo.Select.Core.RestApi.IDssEnumerable<ContentFieldType> GetAll(ValvaTo.Select.Core.RestApi.ResourceLink<ContentFieldType> nextPageLink);
    }
}
