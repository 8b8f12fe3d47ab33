using System;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ExtractionConditions;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using ValvaToNamespace = ValvaTo.Select.Api.Extractions;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Class containing all the extraction condition selection item operations implementation.
    /// </summary>
    internal class ExtractionConditionSelectionItemOperations : OperationsBaseForHttpODataClient, IExtractionConditionSelectionItemOperations
    {
        /// <summary>
        /// Shared by every lookup in this class, which reads items in the extraction conditions
        /// namespace; never null after construction.
        /// </summary>
        private readonly ExtractionsContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public ExtractionConditionSelectionItemOperations(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves an extraction condition selection item using the specified extraction condition selection item code.
        /// </summary>
        /// <param name="code">Code of the extraction condition selection item to retrieve.</param>
        public ExtractionConditionSelectionItem Get(String code)
        {
            return Get<ExtractionConditionSelectionItem>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of extraction condition selection items.
        /// </summary>
        public IDssEnumerable<ExtractionConditionSelectionItem> GetAll()
        {
            return GetAll<ExtractionConditionSelectionItem>(_context);
        }

        /// <summary>
        /// Retrieves the next page of extraction condition selection items using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of extraction condition selection items.</param>
        public IDssEnumerable<ExtractionConditionSelectionItem> GetAll(ResourceLink<ExtractionConditionSelectionItem> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }
}
