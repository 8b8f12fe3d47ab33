using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    #region Class ReportTemplateTypeOperationsAsync

    /// <summary>
    /// There are no comments for ReportTemplateTypeOperationsAsync in the schema.
    /// </summary>
    internal class ReportTemplateTypeOperationsAsync : OperationsBaseForHttpODataClient, IReportTemplateTypeOperationsAsync
    {
        private readonly ExtractionsContext _context;

        /// <summary>
        /// Initializes a new instance of ReportTemplateTypeOperationsAsync
        /// </summary>
        public ReportTemplateTypeOperationsAsync(ExtractionsContext context)
        {
            // Every operation sends through this context, so a missing one is rejected at
            // construction rather than on first call.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            this._context = context;
        }

        /// <summary>
        /// Get Entity from ReportTemplateTypes
        /// </summary>
        /// <param name="code">ReportTemplateType Code</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <param name="progress">Upload/Download progress</param>
        public Task<ReportTemplateType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Passing null as the third argument requests the entity by code alone.
            return base.GetAsync<ReportTemplateType>(this._context, code, null, cancellationToken, progress);
        }

        /// <summary>
        /// Get all entities from ReportTemplateTypes
        /// </summary>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <param name="progress">Upload/Download progress</param>
        public Task<IDssEnumerable<ReportTemplateType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The cast picks the overload taking a string; null asks for the first page.
            return base.GetAllAsync<ReportTemplateType>(this._context, (string)null, cancellationToken, progress);
        }

        /// <summary>
        /// Get all entities from all pages in the collection of ReportTemplateTypes
        /// </summary>
        /// <param name="nextPageLink">Next page link, if null, means to fetch entities from the first page</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <param name="progress">Upload/Download progress</param>
        public Task<IDssEnumerable<ReportTemplateType>> GetAllAsync(ResourceLink<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // A null nextPageLink fetches the first page; otherwise the page the link points to.
            return base.GetAllAsync<ReportTemplateType>(this._context, nextPageLink, cancellationToken, progress);
        }

        /// <summary>
        /// There are no comments for GetContentFieldTypes in the schema.
        /// </summary>
        public async Task<IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>> GetContentFieldTypesAsync(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType reportTemplateType, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Builds the relative OData path ReportTemplateTypes('<code>')/<bound function>. The
            // code is inserted as-is inside single quotes, so the path is only well formed when
            // the code holds no quote or other character that needs escaping; a null
            // reportTemplateType throws NullReferenceException here before any request is sent.
            StringBuilder stringBuilder = new StringBuilder("ReportTemplateTypes('");
            stringBuilder.Append(reportTemplateType.Code);
            stringBuilder.Append("')/ValvaTo.Select.Api.Extractions.ReportTemplateTypeGetContentFieldTypes");
            Uri requestUri = new Uri(stringBuilder.ToString(), UriKind.Relative);
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context, so a caller blocking on the task does not deadlock. The request is a GET
            // with no body.
            return ((IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>)(await ExecuteAsync<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>(this._context, requestUri, "GET", false, null, null, cancellationToken, progress).ConfigureAwait(false)));
        }

        /// <summary>
        /// There are no comments for GetContentFieldTypes in the schema.
        /// </summary>
        public async Task<IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>> GetContentFieldTypesAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Wraps the bare code in a temporary ReportTemplateType so the entity overload can
            // build the request; the lambda captures the same token and progress so cancellation
            // and reporting still reach the inner call.
            return (await UsingTemporaryEntityAsync(this._context, code, async (global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType tempEntity) => await this.GetContentFieldTypesAsync(tempEntity, cancellationToken, progress).ConfigureAwait(false)).ConfigureAwait(false));
        }
    }

    #endregion
}
