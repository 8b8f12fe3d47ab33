using System;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using ValvaToNamespace = ValvaTo.Select.Api.Extractions;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Class containing all the content field type operations implementation.
    /// </summary>
    internal class ContentFieldTypeOperations : OperationsBaseForHttpODataClient, IContentFieldTypeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ExtractionsContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public ContentFieldTypeOperations(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a content field type using the specified content field type code.
        /// </summary>
        /// <param name="code">Code of the content field type to retrieve.</param>
        public ContentFieldType Get(String code)
        {
            return Get<ContentFieldType>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of content field types.
        /// </summary>
        public IDssEnumerable<ContentFieldType> GetAll()
        {
            return GetAll<ContentFieldType>(_context);
        }

        /// <summary>
        /// Retrieves the next page of content field types using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of content field types.</param>
        public IDssEnumerable<ContentFieldType> GetAll(ResourceLink<ContentFieldType> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }
}
