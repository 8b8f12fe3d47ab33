/*
 * Declares blocking lookups for BondScheduleType: Get by string code, plus GetAll either with no
 * argument or with a ResourceLink nextPageLink.
 */
using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions
{
    public interface IBondScheduleTypeOperations
    {
        BondScheduleType Get(string code);
        ValvaTo.Select.Core.RestApi.IDssEnumerable<BondScheduleType> GetAll();
        ValvaTo.Select.Core.RestApi.IDssEnumerable<BondScheduleType> GetAll(ValvaTo.Select.Core.RestApi.ResourceLink<BondScheduleType> nextPageLink);
    }
}
