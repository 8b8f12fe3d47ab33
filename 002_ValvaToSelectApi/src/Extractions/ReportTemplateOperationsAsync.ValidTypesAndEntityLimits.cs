/*
 * Queries the service for what a report template allows: its maximum entity count, its valid
 * template types and its valid content fields, plus two lookup lists (bond schedule types and
 * exchange types) that need no template. Each query builds a relative URI, sends a GET through the
 * shared ExecuteAsync helper with the class's _context, and returns the typed result. Every
 * template-bound query has two overloads. The string-id overload passes the id to
 * UsingTemporaryEntityAsync with a lambda that calls the ReportTemplate overload, so each request
 * path is built in one place only.
 */
namespace ValvaTo.Select.Api.Extractions
{
    #region Using Directives

    using ValvaTo.Select.Core.RestApi;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using System.Threading;
    using System.Text;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Api.Core;

    #endregion

    internal partial class ReportTemplateOperationsAsync : OperationsBaseForHttpODataClient, IReportTemplateOperationsAsync
    {
        /// <summary>
        /// Reads the limit as a single nullable int from the sequence ExecuteAsync returns; a null
        /// result yields null.
        /// </summary>
        public async Task<System.Nullable<int>> GetMaxEntitiesLimitAsync(ReportTemplate reportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = default(IProgress<HttpAsyncStatus>))
        {
            StringBuilder sbUri = new StringBuilder("ReportTemplates('");
            // The id goes into the path as is, between quotes; for id "abc" the URI becomes
            // ReportTemplates('abc')/ValvaTo.Select.Api.Extractions.ReportTemplateGetMaxEntitiesLimit.
            sbUri.Append(reportTemplate.ReportTemplateId);
            sbUri.Append("')/ValvaTo.Select.Api.Extractions.ReportTemplateGetMaxEntitiesLimit");
            Uri remoteUri = new Uri(sbUri.ToString(), UriKind.Relative);
            // ConfigureAwait(false) resumes the rest of the method without the caller's captured
            // context.
            IEnumerable<System.Nullable<int>> retValue = await ExecuteAsync<System.Nullable<int>>(_context, remoteUri, "GET", true, null, null, cancellationToken, progress).ConfigureAwait(continueOnCapturedContext: false);
            if (retValue == null)
            {
                return null;
            }
            // An empty sequence also yields null, because FirstOrDefault of int? defaults to null,
            // so callers get the same value whether the service returned nothing or returned null.
            return retValue.FirstOrDefault<System.Nullable<int>>();
        }

        /// <summary>
        /// Lets callers who hold only an id call the entity overload, with the same token and
        /// progress reporter passed through the lambda.
        /// </summary>
        public async Task<System.Nullable<int>> GetMaxEntitiesLimitAsync(string reportTemplateId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = default(IProgress<HttpAsyncStatus>))
        {
            return await this.UsingTemporaryEntityAsync<ReportTemplate, System.Nullable<int>>(this._context, reportTemplateId, (ReportTemplate tempEntity) => this.GetMaxEntitiesLimitAsync(tempEntity, cancellationToken, progress));
        }

        /// <summary>
        /// Builds its path the same way as GetMaxEntitiesLimitAsync, but keeps the whole result as
        /// a collection instead of taking its first item.
        /// </summary>
        public async Task<IDssEnumerable<ReportTemplateType>> GetValidReportTemplateTypesAsync(ReportTemplate reportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = default(IProgress<HttpAsyncStatus>))
        {
            StringBuilder sbUri = new StringBuilder("ReportTemplates('");
            sbUri.Append(reportTemplate.ReportTemplateId);
            sbUri.Append("')/ValvaTo.Select.Api.Extractions.ReportTemplateGetValidReportTemplateTypes");
            Uri remoteUri = new Uri(sbUri.ToString(), UriKind.Relative);
            // The cast needs ExecuteAsync's result to be an IDssEnumerable at run time; a null
            // result stays null through the cast.
            return (IDssEnumerable<ReportTemplateType>)await ExecuteAsync<ReportTemplateType>(_context, remoteUri, "GET", false, null, null, cancellationToken, progress).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Same id-to-entity routing as the other string overloads.
        /// </summary>
        public async Task<IDssEnumerable<ReportTemplateType>> GetValidReportTemplateTypesAsync(string reportTemplateId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = default(IProgress<HttpAsyncStatus>))
        {
            return await this.UsingTemporaryEntityAsync<ReportTemplate, IDssEnumerable<ReportTemplateType>>(this._context, reportTemplateId, (ReportTemplate tempEntity) => this.GetValidReportTemplateTypesAsync(tempEntity, cancellationToken, progress));
        }

        /// <summary>
        /// Returns the content field types the service accepts for this template, using the
        /// ReportTemplateGetValidFields path.
        /// </summary>
        public async Task<IDssEnumerable<ContentFieldType>> GetValidFieldsAsync(ReportTemplate reportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = default(IProgress<HttpAsyncStatus>))
        {
            StringBuilder sbUri = new StringBuilder("ReportTemplates('");
            sbUri.Append(reportTemplate.ReportTemplateId);
            sbUri.Append("')/ValvaTo.Select.Api.Extractions.ReportTemplateGetValidFields");
            Uri remoteUri = new Uri(sbUri.ToString(), UriKind.Relative);
            return (IDssEnumerable<ContentFieldType>)await ExecuteAsync<ContentFieldType>(_context, remoteUri, "GET", false, null, null, cancellationToken, progress).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Same id-to-entity routing as the other string overloads.
        /// </summary>
        public async Task<IDssEnumerable<ContentFieldType>> GetValidFieldsAsync(string reportTemplateId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = default(IProgress<HttpAsyncStatus>))
        {
            return await this.UsingTemporaryEntityAsync<ReportTemplate, IDssEnumerable<ContentFieldType>>(this._context, reportTemplateId, (ReportTemplate tempEntity) => this.GetValidFieldsAsync(tempEntity, cancellationToken, progress));
        }

				/// <summary>
				/// Takes no template: the URI is a fixed relative name with no ReportTemplates('…')
				/// segment, so the call needs no id.
				/// </summary>
				public async Task<IDssEnumerable<BondScheduleType>> GetBondScheduleTypesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = default(IProgress<HttpAsyncStatus>))
				{
						Uri remoteUri = new Uri("BondScheduleReportTemplateGetBondScheduleTypes", UriKind.Relative);
						return (IDssEnumerable<BondScheduleType>)await ExecuteAsync<BondScheduleType>(_context, remoteUri, "GET", false, null, null, cancellationToken, progress).ConfigureAwait(continueOnCapturedContext: false);
				}

				/// <summary>
				/// Like GetBondScheduleTypesAsync, this calls a fixed relative name with no
				/// template id and casts the result to IDssEnumerable.
				/// </summary>
				public async Task<IDssEnumerable<ExchangeType>> GetExchangeTypesAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = default(IProgress<HttpAsyncStatus>))
				{
						Uri remoteUri = new Uri("CorporateActionsIpoReportTemplateGetExchangeTypes", UriKind.Relative);
						return (IDssEnumerable<ExchangeType>)await ExecuteAsync<ExchangeType>(_context, remoteUri, "GET", false, null, null, cancellationToken, progress).ConfigureAwait(continueOnCapturedContext: false);
				}
    }
}
