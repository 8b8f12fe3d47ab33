// Member moved out of ReportTemplateOperationsAsync.ImportAndCompositeTemplates.cs: a repeat kept out of the build. It calls
// "ReportTemplateGetLookbackPeriods"; the built copy of GetLookBackPeriodsAsync is in
// ReportTemplateOperationsAsync.RatingSourcesAndLookBackPeriods.cs ("TimeSeriesReportTemplateGetLookBackPeriods", as
// ReportTemplateOperations.g.cs).
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.OData.Client;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ExtractionConditions;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    internal partial class ReportTemplateOperationsAsync
        : OperationsBaseForHttpODataClient, IReportTemplateOperationsAsync
    {
        /// <summary>
        /// Fetches the look-back periods with a GET on the relative path below and returns the
        /// items as an IDssEnumerable. The token and progress go straight to ExecuteAsync.
        /// </summary>
        public async Task<IDssEnumerable<ExtractionConditionSelectionItem>> GetLookBackPeriodsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                                                                                    IProgress<HttpAsyncStatus> progress = null)
        {
            // No parameters are sent, and an empty array is passed rather than null.
            OperationParameter[] @__params =
                new OperationParameter[0];

            // UriKind.Relative makes the Uri constructor throw UriFormatException if this text
            // were an absolute URI.
            var requestUri = new System.Uri("ReportTemplateGetLookbackPeriods", System.UriKind.Relative);
            var result =
                await
                    ExecuteAsync<ExtractionConditionSelectionItem>(_context, requestUri, "GET", false, @__params, null,
                                                                   cancellationToken, progress);
            // The explicit cast throws InvalidCastException if the result does not implement
            // IDssEnumerable of ExtractionConditionSelectionItem. A null result passes through as
            // null.
            return (IDssEnumerable<ExtractionConditionSelectionItem>) result;
        }
    }
}
