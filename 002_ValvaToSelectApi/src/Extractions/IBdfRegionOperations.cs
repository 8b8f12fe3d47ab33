/*
 * Declares blocking lookups for BdfRegion: Get by string code, and GetAll with or without a
 * ResourceLink named nextPageLink.
 */
using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions
{
    public interface IBdfRegionOperations
    {
        BdfRegion Get(string code);
        ValvaTo.Select.Core.RestApi.IDssEnumerable<BdfRegion> GetAll();
        ValvaTo.Select.Core.RestApi.IDssEnumerable<BdfRegion> GetAll(ValvaTo.Select.Core.RestApi.ResourceLink<BdfRegion> nextPageLink);
    }
}
