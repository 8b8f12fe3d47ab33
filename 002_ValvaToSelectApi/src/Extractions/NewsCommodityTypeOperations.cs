using System;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using ValvaToNamespace = ValvaTo.Select.Api.Extractions;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Class containing all the news commodity type operations implementation.
    /// </summary>
    internal class NewsCommodityTypeOperations : OperationsBaseForHttpODataClient, INewsCommodityTypeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ExtractionsContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public NewsCommodityTypeOperations(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a news commodity type using the specified news commodity type code.
        /// </summary>
        /// <param name="code">Code of the news commodity type to retrieve.</param>
        public NewsCommodityType Get(String code)
        {
            return Get<NewsCommodityType>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of news commodity types.
        /// </summary>
        public IDssEnumerable<NewsCommodityType> GetAll()
        {
            return GetAll<NewsCommodityType>(_context);
        }

        /// <summary>
        /// Retrieves the next page of news commodity types using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of news commodity types.</param>
        public IDssEnumerable<NewsCommodityType> GetAll(ResourceLink<NewsCommodityType> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }
}
