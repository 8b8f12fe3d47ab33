/*
 * Declares blocking lookups for ContentSetType: Get by string code, and GetAll with no argument or
 * with a ResourceLink nextPageLink.
 */
using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions
{
    public interface IContentSetTypeOperations
    {
        ContentSetType Get(string code);
        ValvaTo.Select.Core.RestApi.IDssEnumerable<ContentSetType> GetAll();
        ValvaTo.Select.Core.RestApi.IDssEnumerable<ContentSetType> GetAll(ValvaTo.Select.Core.RestApi.ResourceLink<ContentSetType> nextPageLink);
    }
}
