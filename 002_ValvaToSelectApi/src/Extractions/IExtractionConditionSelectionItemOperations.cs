using ValvaTo.Select.Api.Extractions.ExtractionConditions;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// This interface contains an operations to perform CRUD functions on an <see cref="ExtractionConditionSelectionItem"/>.
    /// </summary>
    public interface IExtractionConditionSelectionItemOperations
    {
        /// <summary>
        /// Gets an extraction conditon by well defined unique code.
        /// </summary>
        ExtractionConditionSelectionItem Get(string code);

        /// <summary>
        /// Gets all the extraction conditions.
        /// </summary>
        IDssEnumerable<ExtractionConditionSelectionItem> GetAll();

        /// <summary>
        /// Gets the next page.
        /// </summary>
        /// <param name="nextPageLink">The next page link.</param>
        /// <returns>Returns a <see cref="IDssEnumerable{TResource}"/> where TResource is an <see cref="ExtractionConditionSelectionItem"/>.</returns>
        IDssEnumerable<ExtractionConditionSelectionItem> GetAll(ResourceLink<ExtractionConditionSelectionItem> nextPageLink);
    }
}
