using System;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using ValvaToNamespace = ValvaTo.Select.Api.Extractions;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Class containing all the rating source type operations implementation.
    /// </summary>
    internal class RatingSourceTypeOperations : OperationsBaseForHttpODataClient, IRatingSourceTypeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ExtractionsContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public RatingSourceTypeOperations(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a rating source type using the specified rating source type code.
        /// </summary>
        /// <param name="code">Code of the rating source type to retrieve.</param>
        public RatingSourceType Get(String code)
        {
            return Get<RatingSourceType>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of rating source types.
        /// </summary>
        public IDssEnumerable<RatingSourceType> GetAll()
        {
            return GetAll<RatingSourceType>(_context);
        }

        /// <summary>
        /// Retrieves the next page of rating source types using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of rating source types.</param>
        public IDssEnumerable<RatingSourceType> GetAll(ResourceLink<RatingSourceType> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }
}
