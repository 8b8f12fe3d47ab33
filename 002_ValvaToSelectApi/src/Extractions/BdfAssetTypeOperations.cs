using System;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using ValvaToNamespace = ValvaTo.Select.Api.Extractions;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Class containing all the BDF asset type operations implementation.
    /// </summary>
    internal class BdfAssetTypeOperations : OperationsBaseForHttpODataClient, IBdfAssetTypeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ExtractionsContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public BdfAssetTypeOperations(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a BDF asset type using the specified BDF asset type code.
        /// </summary>
        /// <param name="code">Code of the BDF asset type to retrieve.</param>
        public BdfAssetType Get(String code)
        {
            return Get<BdfAssetType>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of BDF asset types.
        /// </summary>
        public IDssEnumerable<BdfAssetType> GetAll()
        {
            return GetAll<BdfAssetType>(_context);
        }

        /// <summary>
        /// Retrieves the next page of BDF asset types using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of BDF asset types.</param>
        public IDssEnumerable<BdfAssetType> GetAll(ResourceLink<BdfAssetType> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }
}
