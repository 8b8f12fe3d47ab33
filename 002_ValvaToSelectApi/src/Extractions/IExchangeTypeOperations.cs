using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// This class is used for performing CRUD operations on ExchangeTypes.
    /// </summary>
    public interface IExchangeTypeOperations
    {
        /// <summary>
        /// Gets a given exchange type by its code.
        /// </summary>
        /// <param name="code">The code representing the exchange type.</param>
        /// <returns>
        /// Returns a <see cref="ExchangeType"/> containing the details of the exchange type.
        /// </returns>
        ExchangeType Get(string code);

        /// <summary>
        /// Gets all exchange types.
        /// </summary>
        /// <returns>Returns a <see cref="IDssEnumerable{TResource}"/> where TResource is a <see cref="ExchangeType"/>.</returns>
        IDssEnumerable<ExchangeType> GetAll();

        /// <summary>
        /// Gets the next page.
        /// </summary>
        /// <param name="nextPageLink">The next page link.</param>
        /// <returns>Returns a <see cref="IDssEnumerable{TResource}"/> where TResource is a <see cref="ExchangeType"/>.</returns>
        IDssEnumerable<ExchangeType> GetAll(ResourceLink<ExchangeType> nextPageLink);
    }
}
