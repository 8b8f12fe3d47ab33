using System;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using ValvaToNamespace = ValvaTo.Select.Api.Extractions;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Class containing all the news topic type operations implementation.
    /// </summary>
    internal class NewsTopicTypeOperations : OperationsBaseForHttpODataClient, INewsTopicTypeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ExtractionsContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public NewsTopicTypeOperations(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a news topic type using the specified news topic type code.
        /// </summary>
        /// <param name="code">Code of the news topic type to retrieve.</param>
        public NewsTopicType Get(String code)
        {
            return Get<NewsTopicType>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of news topic types.
        /// </summary>
        public IDssEnumerable<NewsTopicType> GetAll()
        {
            return GetAll<NewsTopicType>(_context);
        }

        /// <summary>
        /// Retrieves the next page of news topic types using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of news topic types.</param>
        public IDssEnumerable<NewsTopicType> GetAll(ResourceLink<NewsTopicType> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }
}
