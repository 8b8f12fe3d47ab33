/*
 * Adds two parameterless lookups to the report template operations. Each builds a relative URI
 * naming a service function and sends it as a GET through the shared ExecuteAsync with the
 * client's _context. The result is then cast to the typed enumerable.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Api.Core;

namespace ValvaTo.Select.Api.Extractions
{
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using ValvaTo.Select.Api.Extractions.ExtractionConditions;
    
    internal partial class ReportTemplateOperationsAsync : OperationsBaseForHttpODataClient, IReportTemplateOperationsAsync
    {

        public async Task<IDssEnumerable<RatingSourceType>> GetRatingsSourceTypesAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            
            var requestUri = new Uri("RatingsReportTemplateGetRatingsSourceTypes", UriKind.Relative);
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context. The cancellation token and progress reporter are passed through unchanged.
            return (IDssEnumerable<RatingSourceType>)await this.ExecuteAsync<RatingSourceType>(this._context, requestUri, "GET", false, null, null, cancellationToken, progress).ConfigureAwait(false);
        }

        public async Task<IDssEnumerable<ExtractionConditionSelectionItem>> GetLookBackPeriodsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            
            var requestUri = new Uri("TimeSeriesReportTemplateGetLookBackPeriods", UriKind.Relative);
            // Look-back periods come back as ExtractionConditionSelectionItem, so each carries
            // only Code, Name and Description.
            return (IDssEnumerable<ExtractionConditionSelectionItem>)await this.ExecuteAsync<ExtractionConditionSelectionItem>(this._context, requestUri, "GET", false, null, null, cancellationToken, progress).ConfigureAwait(false);
        }
    }
}
