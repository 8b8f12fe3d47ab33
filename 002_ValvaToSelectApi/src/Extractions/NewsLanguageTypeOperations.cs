using System;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using ValvaToNamespace = ValvaTo.Select.Api.Extractions;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Class containing all the news language type operations implementation.
    /// </summary>
    internal class NewsLanguageTypeOperations : OperationsBaseForHttpODataClient, INewsLanguageTypeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ExtractionsContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public NewsLanguageTypeOperations(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a news language type using the specified news language type code.
        /// </summary>
        /// <param name="code">Code of the news language type to retrieve.</param>
        public NewsLanguageType Get(String code)
        {
            return Get<NewsLanguageType>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of news language types.
        /// </summary>
        public IDssEnumerable<NewsLanguageType> GetAll()
        {
            return GetAll<NewsLanguageType>(_context);
        }

        /// <summary>
        /// Retrieves the next page of news language types using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of news language types.</param>
        public IDssEnumerable<NewsLanguageType> GetAll(ResourceLink<NewsLanguageType> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }
}
