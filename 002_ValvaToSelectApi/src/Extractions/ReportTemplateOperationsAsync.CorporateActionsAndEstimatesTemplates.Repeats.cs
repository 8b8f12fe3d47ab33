// Members moved out of ReportTemplateOperationsAsync.CorporateActionsAndEstimatesTemplates.cs: repeats kept out of the build, with the
// static cache fields that only they use. They call GetExchangeTypesAsync(_context, ...) and
// GetRatingsSourceTypesAsync(_context, ...), which exist nowhere. The built copies are
// GetExchangeTypesAsync in ReportTemplateOperationsAsync.ValidTypesAndEntityLimits.cs and GetRatingsSourceTypesAsync in
// ReportTemplateOperationsAsync.RatingSourcesAndLookBackPeriods.cs (same endpoints as ReportTemplateOperations.g.cs).

namespace ValvaTo.Select.Api.Extractions
{
    using ValvaTo.Select.Api.Core;
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using ValvaTo.Select.Core.RestApi;
    using System;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    
    internal partial class ReportTemplateOperationsAsync : OperationsBaseForHttpODataClient, IReportTemplateOperationsAsync
    {
        /// <summary>
        /// Base address the cached lists were last loaded from. It is static and shared by both
        /// caches, so one value guards the exchange types and the rating source types together.
        /// </summary>
        private static string s_requestUri;
        /// <summary>
        /// Static cache, shared by every instance of this class in the process. It is kept until a
        /// call runs against a different base address.
        /// </summary>
        private static IDssEnumerable<ExchangeType> s_exchangeTypes;

        /// <inheritdoc />
        public async Task<IDssEnumerable<ExchangeType>> GetExchangeTypesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The list is reloaded when nothing is cached yet or when this context's base address
            // differs from the one last stored. Comparing the string form means two addresses that
            // differ only in how they are written count as different and force a reload.
            if (s_exchangeTypes == null || s_requestUri != _context.BaseUri.ToString())
            {
                // The cache is written only after the request finishes. If the request throws or
                // is cancelled, the previous list and address stay as they were. If two calls run
                // at once, both may fetch, and the later one to finish wins.
                s_exchangeTypes = await this.GetExchangeTypesAsync(this._context, cancellationToken, progress);
                // The address is stored after the list, and only on success, so a failed fetch
                // never pairs the old list with a new address. Because the rating source cache
                // shares this field, loading exchange types for a new address updates it. A rating
                // source list cached for the old address then passes the address check and is
                // served unchanged.
                s_requestUri = _context.BaseUri.ToString();
            }

            // Returns the shared cached instance, not a copy. Every caller sees the same object.
            return s_exchangeTypes;
        }

        /// <summary>
        /// Static cache for rating source types. It is guarded by the same s_requestUri as the
        /// exchange types, not by its own address field.
        /// </summary>
        private static IDssEnumerable<RatingSourceType> s_ratingSourceTypes;

        /// <inheritdoc />
        public async Task<IDssEnumerable<RatingSourceType>> GetRatingsSourceTypesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Same rule as the exchange type cache: reload when empty or when the base address
            // changed. The check reads the shared address field, so it only shows whether some
            // cached list was loaded for this address, not this list in particular.
            if (s_ratingSourceTypes == null || s_requestUri != _context.BaseUri.ToString())
            {
                // As with exchange types, a failed or cancelled fetch leaves the old list in place
                // because the assignment never runs.
                s_ratingSourceTypes = await this.GetRatingsSourceTypesAsync(this._context, cancellationToken, progress);
                // This write also moves the address that the exchange type cache checks. After
                // switching addresses, whichever list is fetched first marks the other one as
                // current too.
                s_requestUri = _context.BaseUri.ToString();
            }

            // Returns the shared cached instance, not a copy. Every caller sees the same object.
            return s_ratingSourceTypes;
        }
    }
}
