/*
 * Calls functions bound to a report template on the server over OData: it lists the template's
 * content fields, exports the template as bytes and reads two limits on instrument counts. Each
 * overload that takes an entity builds a relative URI of the form ReportTemplates('id')/qualified
 * function name. It then sends a GET through the shared ExecuteAsync helper, using the context
 * held in _context. Each overload that takes a string id wraps the id in a temporary
 * ReportTemplate through UsingTemporaryEntityAsync and hands off to the matching entity overload,
 * so both paths send the same request.
 */
namespace ValvaTo.Select.Api.Extractions
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Api.Core;
    using System.Text;

    internal partial class ReportTemplateOperationsAsync : OperationsBaseForHttpODataClient, IReportTemplateOperationsAsync
    {
        /// <summary>
        /// Builds a relative URI against the context's base address, for example
        /// ReportTemplates('abc')/ValvaTo.Select.Api.Extractions.ReportTemplateGetContentFields
        /// for id abc.
        /// </summary>
        public async Task<IDssEnumerable<ContentField>> GetContentFieldsAsync(ReportTemplate reportTemplate, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            var requestUrl = new System.Text.StringBuilder("ReportTemplates('");
            requestUrl.Append(reportTemplate.ReportTemplateId);
            requestUrl.Append("')/ValvaTo.Select.Api.Extractions.ReportTemplateGetContentFields");
            var requestUri = new Uri(requestUrl.ToString(), UriKind.Relative);

            // Unlike the single-value calls below, this passes false as the fourth argument and no
            // parameters, then casts the whole result instead of taking one element; the cast
            // throws InvalidCastException if the returned object does not implement
            // IDssEnumerable<ContentField>.
            var result = await ExecuteAsync<ContentField>(_context, requestUri, "GET", false, null, null, cancellationToken, progress);

            return (IDssEnumerable<ContentField>)result;
        }

        public async Task<IDssEnumerable<ContentField>> GetContentFieldsAsync(string reportTemplateId, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            // The entity overload reads only ReportTemplateId, so a temporary entity carrying the
            // given id is enough to reuse it without loading the template first.
            return await UsingTemporaryEntityAsync<ReportTemplate, IDssEnumerable<ContentField>>(_context, reportTemplateId, tempEntity => 
                GetContentFieldsAsync(tempEntity, cancellationToken, progress));
        }

        public async Task<byte[]> ExportAsync(ReportTemplate reportTemplate, bool includeHeader, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            // A UriOperationParameter places IncludeHeader in the request URI as a function
            // argument, which a GET cannot carry in a body.
            var parameters = new OperationParameter[]
            {
                new UriOperationParameter("IncludeHeader", includeHeader)
            };

            var requestUrl = new System.Text.StringBuilder("ReportTemplates('");
            requestUrl.Append(reportTemplate.ReportTemplateId);
            requestUrl.Append("')/ValvaTo.Select.Api.Extractions.ReportTemplateExport");
            var requestUri = new Uri(requestUrl.ToString(), UriKind.Relative);

            var result = await ExecuteAsync<byte[]>(_context, requestUri, "GET", true, parameters, null, cancellationToken, progress);

            // The helper yields a sequence, and the exported content is its first element; a null
            // sequence and an empty one both come back as null, so callers cannot tell them apart.
            return result != null ? result.FirstOrDefault() : null;
        }

        public async Task<byte[]> ExportAsync(string reportTemplateId, bool includeHeader, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            return await UsingTemporaryEntityAsync<ReportTemplate, byte[]>(_context, reportTemplateId, tempEntity =>
                ExportAsync(tempEntity, includeHeader, cancellationToken, progress));
        }

        public async Task<int?> GetMaxInstrumentsLimitAsync(ReportTemplate reportTemplate, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            var requestUrl = new System.Text.StringBuilder("ReportTemplates('");
            requestUrl.Append(reportTemplate.ReportTemplateId);
            requestUrl.Append("')/ValvaTo.Select.Api.Extractions.ReportTemplateGetMaxInstrumentsLimit");
            var requestUri = new Uri(requestUrl.ToString(), UriKind.Relative);

            // Same call shape as the export but with no parameters; a null result, an empty
            // sequence or a null first element all return null, so null means no limit value was
            // received.
            var result = await ExecuteAsync<int?>(this._context, requestUri, "GET", true, null, null, cancellationToken, progress);

            return result != null ? result.FirstOrDefault() : null;
        }

        public async Task<int?> GetMaxInstrumentsLimitAsync(string reportTemplateId, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            return await UsingTemporaryEntityAsync<ReportTemplate, int?>(_context, reportTemplateId, tempEntity => 
                GetMaxInstrumentsLimitAsync(tempEntity, cancellationToken, progress));
        }

        /// <summary>
        /// Differs from GetMaxInstrumentsLimitAsync only in the function name appended to the URI;
        /// building the request and handling the result are identical.
        /// </summary>
        public async Task<int?> GetMaxInstrumentsPostExpansionLimitAsync(ReportTemplate reportTemplate, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            var requestUrl = new System.Text.StringBuilder("ReportTemplates('");
            requestUrl.Append(reportTemplate.ReportTemplateId);
            requestUrl.Append("')/ValvaTo.Select.Api.Extractions.ReportTemplateGetMaxInstrumentsPostExpansionLimit");
            var requestUri = new Uri(requestUrl.ToString(), UriKind.Relative);

            var result = await ExecuteAsync<int?>(this._context, requestUri, "GET", true, null, null, cancellationToken, progress);

            return result != null ? result.FirstOrDefault() : null;
        }

        public async Task<int?> GetMaxInstrumentsPostExpansionLimitAsync(string reportTemplateId, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress = null)
        {
            // Uses the same hand-off as the other string-id overloads, so it returns exactly what
            // the entity overload returns for a template with this id.
            return await UsingTemporaryEntityAsync<ReportTemplate, int?>(_context, reportTemplateId, tempEntity =>
                GetMaxInstrumentsPostExpansionLimitAsync(tempEntity, cancellationToken, progress));
        }
    }
}
