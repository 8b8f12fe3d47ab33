using System;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using ValvaToNamespace = ValvaTo.Select.Api.Extractions;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Class containing all the bond schedule type operations implementation.
    /// </summary>
    internal class BondScheduleTypeOperations : OperationsBaseForHttpODataClient, IBondScheduleTypeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ExtractionsContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public BondScheduleTypeOperations(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a bond schedule type using the specified bond schedule type code.
        /// </summary>
        /// <param name="code">Code of the bond schedule type to retrieve.</param>
        public BondScheduleType Get(String code)
        {
            return Get<BondScheduleType>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of bond schedule types.
        /// </summary>
        public IDssEnumerable<BondScheduleType> GetAll()
        {
            return GetAll<BondScheduleType>(_context);
        }

        /// <summary>
        /// Retrieves the next page of bond schedule types using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of bond schedule types.</param>
        public IDssEnumerable<BondScheduleType> GetAll(ResourceLink<BondScheduleType> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }
}
