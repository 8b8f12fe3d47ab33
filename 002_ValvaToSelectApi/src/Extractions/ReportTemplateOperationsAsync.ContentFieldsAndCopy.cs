using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.OData.Client;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using Newtonsoft.Json;


namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Extractions.ReportTemplateOperations in the schema.
    /// </summary>
    internal partial class ReportTemplateOperationsAsync : OperationsBaseForHttpODataClient, IReportTemplateOperationsAsync
    {
        /// <param name="name">
        /// Specify name of <see cref="ReportTemplate"/> to get.
        /// </param>
        /// <returns>
        /// The <see cref="ReportTemplate"/>.
        /// </returns>
        public async Task<ReportTemplate> GetByNameAsync(string name, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            // The name goes into the query string as a URI parameter, not into the request body,
            // since this call is a GET.
            var operationParameters = new OperationParameter[] {
                new UriOperationParameter("Name", name),
            };
            // The relative path is resolved against the base address of the context.
            Uri uri = new Uri("ReportTemplateGetByName", UriKind.Relative);
            // Retrieve the response
            IEnumerable<ReportTemplate> result = await this.ExecuteAsync<ReportTemplate>(this._context, uri, "GET", true, operationParameters, null, cancellationToken, progress).ConfigureAwait(continueOnCapturedContext: false);
            // A null response or an empty result both give null, so a name with no matching
            // template returns null rather than throwing.
            return result != null ? result.FirstOrDefault<ReportTemplate>() : null;
        }
        /// <param name="reportTemplateId">
        /// The report template instance for which to update the content field.
        /// </param>
        /// <param name="contentField">
        /// Specify a <see cref="ContentField"/> to update. 
        /// </param>
        /// <returns>
        /// None.
        /// </returns>
        public async Task UpdateContentFieldAsync(string reportTemplateId, ContentField contentField, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            // The string overload builds a temporary ReportTemplate holding only the id, then
            // calls the entity overload, so both overloads send the same request; only
            // ReportTemplateId is read from the entity.
            await this.UsingTemporaryEntityAsync<ReportTemplate>(this._context, reportTemplateId, (tempEntity) => this.UpdateContentFieldAsync(tempEntity, contentField, cancellationToken, progress)).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <param name="reportTemplate">
        /// The report template instance for which to update the content field.
        /// </param>
        /// <param name="contentField">
        /// Specify a <see cref="ContentField"/> to update. 
        /// </param>
        /// <returns>
        /// None.
        /// </returns>
        public async Task UpdateContentFieldAsync(ReportTemplate reportTemplate, ContentField contentField, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            // The content field is sent in the POST body under the name "ContentField"; the
            // service matches the parameter by that name.
            var operationParameters = new OperationParameter[]
            {
                    new BodyOperationParameter("ContentField", contentField),
            };
            StringBuilder requestUrl = new StringBuilder("ReportTemplates('");
            // The id is placed inside single quotes without escaping, so an id containing a quote
            // changes the key in the URL. For id "0x1", the path becomes
            // ReportTemplates('0x1')/ValvaTo.Select.Api.Extractions.ReportTemplateUpdateContentField.
            requestUrl.Append(reportTemplate.ReportTemplateId);
            // The action name is namespace-qualified, so it must match the full name of the bound
            // action on the service.
            requestUrl.Append("')/ValvaTo.Select.Api.Extractions.ReportTemplateUpdateContentField");
            Uri uri = new Uri(requestUrl.ToString(), UriKind.Relative);
            // Retrieve the response
            await this.ExecuteAsync(this._context, uri, "POST", operationParameters, null, cancellationToken, progress).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <param name="reportTemplateId">
        /// The report template instance from which to remove content field.
        /// </param>
        /// <param name="contentField">
        /// Specify the <see cref="ContentField"/> instance to remove. 
        /// </param>
        /// <returns>
        /// None.
        /// </returns>
        public async Task RemoveContentFieldAsync(string reportTemplateId, ContentField contentField, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            // Same pattern as the update call: only the id is needed, so a temporary entity stands
            // in for a loaded template.
            await this.UsingTemporaryEntityAsync<ReportTemplate>(this._context, reportTemplateId, (tempEntity) => this.RemoveContentFieldAsync(tempEntity, contentField, cancellationToken, progress)).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <param name="reportTemplate">
        /// The report template instance from which to remove content field.
        /// </param>
        /// <param name="contentField">
        /// Specify the <see cref="ContentField"/> instance to remove. 
        /// </param>
        /// <returns>
        /// None.
        /// </returns>
        public async Task RemoveContentFieldAsync(ReportTemplate reportTemplate, ContentField contentField, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            var operationParameters = new OperationParameter[]
            {
                    new BodyOperationParameter("ContentField", contentField),
            };
            // Builds the same key segment as the update and add calls; only the action name at the
            // end differs.
            StringBuilder requestUrl = new StringBuilder("ReportTemplates('");
            requestUrl.Append(reportTemplate.ReportTemplateId);
            requestUrl.Append("')/ValvaTo.Select.Api.Extractions.ReportTemplateRemoveContentField");
            Uri uri = new Uri(requestUrl.ToString(), UriKind.Relative);
            // Retrieve the response
            await this.ExecuteAsync(this._context, uri, "POST", operationParameters, null, cancellationToken, progress).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <param name="reportTemplateId">
        /// The report template instance for which to add the content field.
        /// </param>
        /// <param name="contentField">
        /// Specify a <see cref="ContentField"/> to add. 
        /// </param>
        /// <returns>
        /// None.
        /// </returns>
        public async Task AddContentFieldAsync(string reportTemplateId, ContentField contentField, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            // Same pattern as the update call, ending in the add action.
            await this.UsingTemporaryEntityAsync<ReportTemplate>(this._context, reportTemplateId, (tempEntity) => this.AddContentFieldAsync(tempEntity, contentField, cancellationToken, progress)).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <param name="reportTemplate">
        /// The report template instance for which to add the content field.
        /// </param>
        /// <param name="contentField">
        /// Specify a <see cref="ContentField"/> to add. 
        /// </param>
        /// <returns>
        /// None.
        /// </returns>
        public async Task AddContentFieldAsync(ReportTemplate reportTemplate, ContentField contentField, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            var operationParameters = new OperationParameter[]
            {
                    new BodyOperationParameter("ContentField", contentField),
            };
            StringBuilder requestUrl = new StringBuilder("ReportTemplates('");
            requestUrl.Append(reportTemplate.ReportTemplateId);
            requestUrl.Append("')/ValvaTo.Select.Api.Extractions.ReportTemplateAddContentField");
            Uri uri = new Uri(requestUrl.ToString(), UriKind.Relative);
            // Retrieve the response
            await this.ExecuteAsync(this._context, uri, "POST", operationParameters, null, cancellationToken, progress).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <param name="reportTemplateId">
        /// The report template instance to copy.
        /// </param>
        /// <param name="nameOfCopy">
        /// Specify the name of the copy.
        /// </param>
        /// <returns>
        /// The new <see cref="ReportTemplate"/> instance.
        /// </returns>
        public async Task<ReportTemplate> CopyAsync(string reportTemplateId, string nameOfCopy, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            // Uses the two-type overload of UsingTemporaryEntityAsync so the copy produced by the
            // entity overload is passed back to the caller.
            return await this.UsingTemporaryEntityAsync<ReportTemplate, ReportTemplate>(this._context, reportTemplateId, (tempEntity) => this.CopyAsync(tempEntity, nameOfCopy, cancellationToken, progress)).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <param name="reportTemplate">
        /// The report template instance to copy.
        /// </param>
        /// <param name="nameOfCopy">
        /// Specify the name of the copy.
        /// </param>
        /// <returns>
        /// The new <see cref="ReportTemplate"/> instance.
        /// </returns>
        public async Task<ReportTemplate> CopyAsync(ReportTemplate reportTemplate, string nameOfCopy, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            // The new name goes in the body as "NameOfCopy"; the copy is created on the service
            // and returned as a new entity.
            var operationParameters = new OperationParameter[] {
                new BodyOperationParameter("NameOfCopy", nameOfCopy),
            };
            StringBuilder requestUrl = new StringBuilder("ReportTemplates('");
            requestUrl.Append(reportTemplate.ReportTemplateId);
            requestUrl.Append("')/ValvaTo.Select.Api.Extractions.ReportTemplateCopy");
            Uri uri = new Uri(requestUrl.ToString(), UriKind.Relative);
            // Retrieve the response
            IEnumerable<ReportTemplate> result = await this.ExecuteAsync<ReportTemplate>(this._context, uri, "POST", true, operationParameters, null, cancellationToken, progress).ConfigureAwait(continueOnCapturedContext: false);
            // Only the first entity in the response is taken as the new copy; an empty or null
            // response returns null.
            return result != null ? result.FirstOrDefault<ReportTemplate>() : null;
        }

        /// <param name="reportTemplate">
        /// The  instance of <see cref="ReportTemplate"/> to operate upon.
        /// </param>
        /// <returns>
        /// A <see cref="IDssEnumerable`1"/> of <see cref="ContentField"/>.
        /// </returns>
        public async Task<IDssEnumerable<ContentField>> GetContentFieldsCountedAsync(ReportTemplate reportTemplate, CancellationToken cancellationToken, IProgress<HttpAsyncStatus> progress)
        {
            // ContentFields is read as a navigation property of the keyed template, with a GET
            // instead of an action call.
            StringBuilder requestUrl = new StringBuilder("ReportTemplates('");
            requestUrl.Append(reportTemplate.ReportTemplateId);
            requestUrl.Append("')/ContentFields");
            // $count=true asks the service to return the total number of content fields beside the
            // items; without it CountResult would not reflect this request.
            requestUrl.Append("?$count=true");
            Uri uri = new Uri(requestUrl.ToString(), UriKind.Relative);
            // Retrieve the response
            IEnumerable<ContentField> result = await this.ExecuteAsync<ContentField>(this._context, uri, "GET", cancellationToken, progress).ConfigureAwait(continueOnCapturedContext: false);
            // The count comes from the $count=true request; it is stored on the base before
            // wrapping, so the returned enumerable and later reads of the base value both carry
            // the same total. The cast to int will not hold a total above int.MaxValue.
            base._countResult = (int)this.CountResult;
            return new DssEnumerable<ContentField>(result, base._countResult);
        }
    }
}
