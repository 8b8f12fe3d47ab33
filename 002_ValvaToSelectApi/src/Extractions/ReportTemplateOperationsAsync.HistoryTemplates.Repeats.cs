// Members moved out of ReportTemplateOperationsAsync.HistoryTemplates.cs: repeats kept out of the build. They call
// _context.GetContentFieldsForReportTemplate and an ExecuteAsync on a query, which exist nowhere.
// The built copies of GetValidFieldsAsync and GetBondScheduleTypesAsync are in
// ReportTemplateOperationsAsync.ValidTypesAndEntityLimits.cs (same endpoints as ReportTemplateOperations.g.cs).
using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    internal partial class ReportTemplateOperationsAsync : OperationsBaseForHttpODataClient, IReportTemplateOperationsAsync
    {
        /// <summary>
        /// Convenience overload: only the template's ReportTemplateId is read, so the server
        /// returns the fields for the template as stored there, not for any unsaved changes held in
        /// this object. A null reportTemplate throws NullReferenceException here, before any
        /// request is sent.
        /// </summary>
        public async Task<IDssEnumerable<ContentFieldType>> GetValidFieldsAsync(ReportTemplate reportTemplate,
            CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Awaiting here instead of returning the inner task directly keeps this method in the
            // async state machine, so an exception from the call is surfaced through the returned
            // task and not thrown synchronously.
            return await GetValidFieldsAsync(reportTemplate.ReportTemplateId, cancellationToken, progress);
        }

        /// <summary>
        /// Lists the content fields valid for one stored template. The id is passed straight to the
        /// context function without checks; a null, empty or unknown id is left for the context or
        /// the server to reject.
        /// </summary>
        public async Task<IDssEnumerable<ContentFieldType>> GetValidFieldsAsync(string reportTemplateId, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Passing "this" as the last argument hands the operations object to ExecuteAsync
            // along with the token and progress reporter, so the query runs through the same
            // client as the create, update, patch and delete calls below.
            var contentFields = await (_context.GetContentFieldsForReportTemplate(reportTemplateId).ExecuteAsync(cancellationToken, progress, this));
            return contentFields;

        }

        /// <summary>
        /// Reads the BondScheduleTypes set through the same context and the same ExecuteAsync path
        /// as GetValidFieldsAsync. It takes no template or id, so the result does not depend on any
        /// one template.
        /// </summary>
        public async Task<IDssEnumerable<BondScheduleType>> GetBondScheduleTypesAsync(
            CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Awaited instead of returned directly so that errors from the query come back through
            // the returned task, the same as GetValidFieldsAsync.
            return await _context.BondScheduleTypes.ExecuteAsync(cancellationToken, progress, this);
        }
    }
}
