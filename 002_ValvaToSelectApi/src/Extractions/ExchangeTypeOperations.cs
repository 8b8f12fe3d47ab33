using System;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using ValvaToNamespace = ValvaTo.Select.Api.Extractions;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Class containing all the exchange type operations implementation.
    /// </summary>
    internal class ExchangeTypeOperations : OperationsBaseForHttpODataClient, IExchangeTypeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ExtractionsContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public ExchangeTypeOperations(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves an exchange type using the specified exchange type code.
        /// </summary>
        /// <param name="code">Code of the exchange type to retrieve.</param>
        public ExchangeType Get(String code)
        {
            return Get<ExchangeType>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of exchange types.
        /// </summary>
        public IDssEnumerable<ExchangeType> GetAll()
        {
            return GetAll<ExchangeType>(_context);
        }

        /// <summary>
        /// Retrieves the next page of exchange types using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of exchange types.</param>
        public IDssEnumerable<ExchangeType> GetAll(ResourceLink<ExchangeType> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }
}
