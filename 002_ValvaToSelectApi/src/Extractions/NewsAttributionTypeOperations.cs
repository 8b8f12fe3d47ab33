using System;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using ValvaToNamespace = ValvaTo.Select.Api.Extractions;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Class containing all the news attribution type operations implementation.
    /// </summary>
    internal class NewsAttributionTypeOperations : OperationsBaseForHttpODataClient, INewsAttributionTypeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ExtractionsContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public NewsAttributionTypeOperations(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a news attribution type using the specified news attribution type code.
        /// </summary>
        /// <param name="code">Code of the news attribution type to retrieve.</param>
        public NewsAttributionType Get(String code)
        {
            return Get<NewsAttributionType>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of news attribution types.
        /// </summary>
        public IDssEnumerable<NewsAttributionType> GetAll()
        {
            return GetAll<NewsAttributionType>(_context);
        }

        /// <summary>
        /// Retrieves the next page of news attribution types using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of news attribution types.</param>
        public IDssEnumerable<NewsAttributionType> GetAll(ResourceLink<NewsAttributionType> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }
}
