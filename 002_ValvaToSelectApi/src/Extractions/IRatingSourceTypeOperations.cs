using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Code lookups for rating source types. This contract has only a blocking form, with no
    /// asynchronous counterpart.
    /// </summary>
    public interface IRatingSourceTypeOperations
    {
        RatingSourceType Get(string code);

        /// <summary>
        /// Gets all supported news rating source types.
        /// </summary>
        IDssEnumerable<RatingSourceType> GetAll();

        /// <summary>
        /// Gets all supported news rating source types.
        /// </summary>
        IDssEnumerable<RatingSourceType> GetAll(ResourceLink<RatingSourceType> nextPageLink);
    }
}
