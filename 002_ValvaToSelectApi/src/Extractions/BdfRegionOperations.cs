using System;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using ValvaToNamespace = ValvaTo.Select.Api.Extractions;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Class containing all the BDF region operations implementation.
    /// </summary>
    internal class BdfRegionOperations : OperationsBaseForHttpODataClient, IBdfRegionOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ExtractionsContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public BdfRegionOperations(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a BDF region using the specified BDF region code.
        /// </summary>
        /// <param name="code">Code of the BDF region to retrieve.</param>
        public BdfRegion Get(String code)
        {
            return Get<BdfRegion>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of BDF regions.
        /// </summary>
        public IDssEnumerable<BdfRegion> GetAll()
        {
            return GetAll<BdfRegion>(_context);
        }

        /// <summary>
        /// Retrieves the next page of BDF regions using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of BDF regions.</param>
        public IDssEnumerable<BdfRegion> GetAll(ResourceLink<BdfRegion> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }
}
