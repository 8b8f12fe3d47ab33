using System;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using ValvaToNamespace = ValvaTo.Select.Api.Extractions;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Class containing all the content set type operations implementation.
    /// </summary>
    internal class ContentSetTypeOperations : OperationsBaseForHttpODataClient, IContentSetTypeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ExtractionsContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public ContentSetTypeOperations(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a content set type using the specified content set type code.
        /// </summary>
        /// <param name="code">Code of the content set type to retrieve.</param>
        public ContentSetType Get(String code)
        {
            return Get<ContentSetType>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of content set types.
        /// </summary>
        public IDssEnumerable<ContentSetType> GetAll()
        {
            return GetAll<ContentSetType>(_context);
        }

        /// <summary>
        /// Retrieves the next page of content set types using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of content set types.</param>
        public IDssEnumerable<ContentSetType> GetAll(ResourceLink<ContentSetType> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }
}
