/*
 * Sends report template requests to an OData service through a shared client context held in
 * _context. The import and content field lookups build their own operation parameters and call
 * ExecuteAsync with an explicit HTTP verb. They then reduce the result: the import to a single
 * item, the lookup to a typed sequence. The remaining public methods form one set of overloads per
 * template type, and each hands its argument, the cancellation token and the progress sink to a
 * shared helper together with _context. No state is kept between calls apart from that context.
 */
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
        /// Uploads a template file with its settings as one POST operation and returns the first
        /// result item the call yields, or null.
        /// </summary>
        public async Task<ReportTemplatesImportResult> ReportTemplateImportAsync(
            byte[] fileBytes,
            ReportTemplateImportSettings settings,
            System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {

            // Both values are sent as body parameters, and their names are the keys the service
            // receives, so renaming "FileBytes" or "Settings" changes the request the service
            // sees. Neither argument is checked for null here.
            OperationParameter[] @__params =
                new OperationParameter[]
                {
                    new BodyOperationParameter("FileBytes", fileBytes),
                    new BodyOperationParameter("Settings", settings)
                };

            // The URI is relative and holds only the operation name; it must match the operation
            // the service exposes.
            var requestUri = new System.Uri("ReportTemplateImport", System.UriKind.Relative);
            // The fourth argument is true for this POST and false for the GET further down. The
            // two nulls in the argument list are passed through without being used here, and
            // cancellation and progress are forwarded unchanged.
            var result =
                await
                    ExecuteAsync<ReportTemplatesImportResult>(_context, requestUri, "POST", true, @__params, null,
                                                              cancellationToken, progress);
            // The import is expected to produce at most one item. A null result and an empty
            // result both give null, since FirstOrDefault on an empty sequence of a reference type
            // returns null. Callers therefore have to handle null as "nothing returned" rather
            // than expect an exception.
            return result != null ? result.FirstOrDefault() : null;
        }

        /// <summary>
        /// Reads the content fields of a single report template with a GET call. The template id is
        /// sent as a URI parameter instead of in a body.
        /// </summary>
        public async Task<IDssEnumerable<ContentField>> GetContentFieldsByReportTemplateIdAsync(
            string reportTemplateId,
            System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
            IProgress<HttpAsyncStatus> progress = null)
        {

            // UriOperationParameter places the value in the request address, as OData expects for
            // function-style calls. The id is passed exactly as given, whether it is empty or
            // null.
            OperationParameter[] @__params =
                new OperationParameter[]
                {
                    new UriOperationParameter("ReportTemplateId", @reportTemplateId)
                };

            // Like the import, this relative URI must name the operation exactly. Here the name
            // also carries the parameter it filters on.
            var requestUri = new System.Uri("ReportTemplateGetContentFieldsByReportTemplateId", System.UriKind.Relative);
            // ExecuteAsync is asked for ContentField items. The cast on the return below only
            // works if the returned object also implements IDssEnumerable.
            var result =
                await
                    ExecuteAsync<ContentField>(_context, requestUri, "GET", false, @__params, null, cancellationToken,
                                               progress);
            // An explicit reference cast turns a null result into null. A non-null result whose
            // runtime type does not implement IDssEnumerable<ContentField> throws
            // InvalidCastException here instead of reaching the caller as a sequence.
            return (IDssEnumerable<ContentField>) result;
        }

        /// <summary>
        /// This PatchAsync overload differs from the others only by the parameter type of the
        /// delegate. A call such as PatchAsync(id, t =&gt; t.Name = x) with an untyped lambda can
        /// match several overloads whenever the body compiles for more than one template type, and
        /// the compiler then reports an ambiguity. Giving the lambda parameter an explicit type
        /// picks the overload.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<SymbolCrossReferenceReportTemplate> patchMethod,
                               System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                               IProgress<HttpAsyncStatus> progress = null)
        {
            // The explicit type argument and the leading _context select the generic helper, not
            // this public overload. The id and the caller's delegate go on unchanged, and the
            // helper decides when the delegate runs and on which object.
            return this.PatchAsync<SymbolCrossReferenceReportTemplate>(this._context, reportTemplateId, patchMethod,
                                                                       cancellationToken, progress);
        }

        /// <summary>
        /// Removes a symbol cross reference template by passing the object itself, not an id, to
        /// the shared delete helper.
        /// </summary>
        public Task DeleteAsync(SymbolCrossReferenceReportTemplate symbolCrossReferenceReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // The leading _context argument is what makes overload resolution pick the helper over
            // this method. If it were dropped, the call would bind back to this same overload and
            // recurse without end.
            return this.DeleteAsync(this._context, symbolCrossReferenceReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Creates a composite template. The method is not async and returns the helper's task
        /// directly, so any exception the helper throws before building its task reaches the caller
        /// at call time rather than when awaiting.
        /// </summary>
        public Task CreateAsync(CompositeReportTemplate compositeReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Create goes through PostAsync, while Update below goes through PutAsync. Both
            // receive the whole object, so the object's contents decide what is sent.
            return PostAsync(this._context, compositeReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Replaces a composite template by sending the whole object. By contrast, PatchAsync takes
        /// only an id and a delegate.
        /// </summary>
        public Task UpdateAsync(CompositeReportTemplate compositeReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Same forwarding pattern as CreateAsync. Only the helper differs, so the two methods
            // must not be swapped when adding a new template type.
            return PutAsync(this._context, compositeReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// The composite overload of PatchAsync. The rule about typing the lambda parameter
        /// explicitly applies here too.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<CompositeReportTemplate> patchMethod,
                               System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                               IProgress<HttpAsyncStatus> progress = null)
        {
            // The explicit generic argument must stay CompositeReportTemplate. A different type
            // argument would compile only if the delegate type allowed it and would patch the
            // wrong template kind.
            return
                this.PatchAsync<CompositeReportTemplate>(this._context, reportTemplateId, patchMethod, cancellationToken,
                                                         progress);
        }

        /// <summary>
        /// Deletes a composite template by passing the object. Any id needed is taken from it by
        /// the helper.
        /// </summary>
        public Task DeleteAsync(CompositeReportTemplate compositeReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // This call has no "this." prefix, but _context as first argument still binds it to
            // the helper.
            return DeleteAsync(this._context, compositeReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Creates an ownership template. This is the same POST-helper pattern used for every
        /// template type from composite onwards.
        /// </summary>
        public Task CreateAsync(OwnershipReportTemplate ownershipReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Cancellation and progress go to the helper unchanged. A default token never cancels,
            // and a null progress sink is handed on as null.
            return PostAsync(this._context, ownershipReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Replaces an ownership template through PutAsync with the whole object.
        /// </summary>
        public Task UpdateAsync(OwnershipReportTemplate ownershipReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards to the PUT helper with the shared context.
            return PutAsync(this._context, ownershipReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// The ownership overload of PatchAsync, selected by the delegate's parameter type.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<OwnershipReportTemplate> patchMethod,
                               System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                               IProgress<HttpAsyncStatus> progress = null)
        {
            // The type argument matches the delegate's type, so the helper works on ownership
            // templates.
            return
                this.PatchAsync<OwnershipReportTemplate>(this._context, reportTemplateId, patchMethod, cancellationToken,
                                                         progress);
        }

        /// <summary>
        /// Deletes an ownership template by passing the object.
        /// </summary>
        public Task DeleteAsync(OwnershipReportTemplate ownershipReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // The leading _context keeps this call on the helper rather than on the public
            // overload.
            return DeleteAsync(this._context, ownershipReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Creates a tranche factor history template through the POST helper.
        /// </summary>
        public Task CreateAsync(TrancheFactorHistoryReportTemplate trancheFactorHistoryReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Passes the template, token and progress sink along unchanged.
            return PostAsync(this._context, trancheFactorHistoryReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Replaces a tranche factor history template with the whole object.
        /// </summary>
        public Task UpdateAsync(TrancheFactorHistoryReportTemplate trancheFactorHistoryReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards to PutAsync with the shared context.
            return PutAsync(this._context, trancheFactorHistoryReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// The tranche factor history overload of PatchAsync. The lambda parameter needs this type
        /// to select it.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<TrancheFactorHistoryReportTemplate> patchMethod,
                               System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                               IProgress<HttpAsyncStatus> progress = null)
        {
            // The type argument and the delegate type agree, as in every other PatchAsync overload
            // here.
            return
                this.PatchAsync<TrancheFactorHistoryReportTemplate>(this._context, reportTemplateId, patchMethod,
                                                                    cancellationToken, progress);
        }

        /// <summary>
        /// Deletes a tranche factor history template by passing the object.
        /// </summary>
        public Task DeleteAsync(TrancheFactorHistoryReportTemplate trancheFactorHistoryReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // The context argument routes this call to the helper.
            return DeleteAsync(this._context, trancheFactorHistoryReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Creates an MBS factor history template. The parameter name keeps its lower-case first
        /// letter as written.
        /// </summary>
        public Task CreateAsync(MBSFactorHistoryReportTemplate mBSFactorHistoryReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Same POST forwarding as the other Create overloads.
            return PostAsync(this._context, mBSFactorHistoryReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Replaces an MBS factor history template with the whole object.
        /// </summary>
        public Task UpdateAsync(MBSFactorHistoryReportTemplate mBSFactorHistoryReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards to PutAsync.
            return PutAsync(this._context, mBSFactorHistoryReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// The MBS factor history overload of PatchAsync.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<MBSFactorHistoryReportTemplate> patchMethod,
                               System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                               IProgress<HttpAsyncStatus> progress = null)
        {
            // The explicit type argument selects the generic helper for this template type.
            return
                this.PatchAsync<MBSFactorHistoryReportTemplate>(this._context, reportTemplateId, patchMethod,
                                                                cancellationToken, progress);
        }

        /// <summary>
        /// Deletes an MBS factor history template by passing the object.
        /// </summary>
        public Task DeleteAsync(MBSFactorHistoryReportTemplate mBSFactorHistoryReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // The helper receives the object along with the context.
            return DeleteAsync(this._context, mBSFactorHistoryReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Creates a legal entity audit template through the POST helper.
        /// </summary>
        public Task CreateAsync(LegalEntityAuditReportTemplate legalEntityAuditReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards the template unchanged with the shared context.
            return PostAsync(this._context, legalEntityAuditReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Replaces a legal entity audit template.
        /// </summary>
        public Task UpdateAsync(LegalEntityAuditReportTemplate legalEntityAuditReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards to PutAsync.
            return PutAsync(this._context, legalEntityAuditReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// The legal entity audit overload of PatchAsync.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<LegalEntityAuditReportTemplate> patchMethod,
                               System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                               IProgress<HttpAsyncStatus> progress = null)
        {
            // The type argument matches the delegate so the right template kind is patched.
            return
                this.PatchAsync<LegalEntityAuditReportTemplate>(this._context, reportTemplateId, patchMethod,
                                                                cancellationToken, progress);
        }

        /// <summary>
        /// Deletes a legal entity audit template by passing the object.
        /// </summary>
        public Task DeleteAsync(LegalEntityAuditReportTemplate legalEntityAuditReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // The context argument routes this call to the helper.
            return DeleteAsync(this._context, legalEntityAuditReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Creates a technical indicators template.
        /// </summary>
        public Task CreateAsync(TechnicalIndicatorsReportTemplate technicalIndicatorsReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Same POST forwarding pattern as above.
            return PostAsync(this._context, technicalIndicatorsReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Replaces a technical indicators template with the whole object.
        /// </summary>
        public Task UpdateAsync(TechnicalIndicatorsReportTemplate technicalIndicatorsReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards to PutAsync.
            return PutAsync(this._context, technicalIndicatorsReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// The technical indicators overload of PatchAsync.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<TechnicalIndicatorsReportTemplate> patchMethod,
                               System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                               IProgress<HttpAsyncStatus> progress = null)
        {
            // The explicit type argument keeps the helper on this template type.
            return
                this.PatchAsync<TechnicalIndicatorsReportTemplate>(this._context, reportTemplateId, patchMethod,
                                                                   cancellationToken, progress);
        }

        /// <summary>
        /// Deletes a technical indicators template.
        /// </summary>
        public Task DeleteAsync(TechnicalIndicatorsReportTemplate technicalIndicatorsReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // The helper, not this overload, is chosen because _context comes first.
            return DeleteAsync(this._context, technicalIndicatorsReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Creates a fixed income analytics template.
        /// </summary>
        public Task CreateAsync(FixedIncomeAnalyticsReportTemplate fixedIncomeAnalyticsReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards to PostAsync.
            return PostAsync(this._context, fixedIncomeAnalyticsReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Replaces a fixed income analytics template.
        /// </summary>
        public Task UpdateAsync(FixedIncomeAnalyticsReportTemplate fixedIncomeAnalyticsReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards to PutAsync.
            return PutAsync(this._context, fixedIncomeAnalyticsReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// The fixed income analytics overload of PatchAsync.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<FixedIncomeAnalyticsReportTemplate> patchMethod,
                               System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                               IProgress<HttpAsyncStatus> progress = null)
        {
            // Type argument and delegate type agree.
            return
                this.PatchAsync<FixedIncomeAnalyticsReportTemplate>(this._context, reportTemplateId, patchMethod,
                                                                    cancellationToken, progress);
        }

        /// <summary>
        /// Deletes a fixed income analytics template.
        /// </summary>
        public Task DeleteAsync(FixedIncomeAnalyticsReportTemplate fixedIncomeAnalyticsReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Routed to the helper through the leading context argument.
            return DeleteAsync(this._context, fixedIncomeAnalyticsReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Creates an intraday pricing template.
        /// </summary>
        public Task CreateAsync(IntradayPricingReportTemplate intradayPricingReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards to PostAsync.
            return PostAsync(this._context, intradayPricingReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Replaces an intraday pricing template.
        /// </summary>
        public Task UpdateAsync(IntradayPricingReportTemplate intradayPricingReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards to PutAsync.
            return PutAsync(this._context, intradayPricingReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// The intraday pricing overload of PatchAsync.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<IntradayPricingReportTemplate> patchMethod,
                               System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                               IProgress<HttpAsyncStatus> progress = null)
        {
            // The explicit type argument selects the helper for intraday pricing templates.
            return
                this.PatchAsync<IntradayPricingReportTemplate>(this._context, reportTemplateId, patchMethod,
                                                               cancellationToken, progress);
        }

        /// <summary>
        /// Deletes an intraday pricing template.
        /// </summary>
        public Task DeleteAsync(IntradayPricingReportTemplate intradayPricingReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // The context argument keeps this call on the helper.
            return DeleteAsync(this._context, intradayPricingReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Creates an end of day pricing template.
        /// </summary>
        public Task CreateAsync(EndOfDayPricingReportTemplate endOfDayPricingReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards to PostAsync.
            return PostAsync(this._context, endOfDayPricingReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Replaces an end of day pricing template.
        /// </summary>
        public Task UpdateAsync(EndOfDayPricingReportTemplate endOfDayPricingReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards to PutAsync.
            return PutAsync(this._context, endOfDayPricingReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// The end of day pricing overload of PatchAsync.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<EndOfDayPricingReportTemplate> patchMethod,
                               System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                               IProgress<HttpAsyncStatus> progress = null)
        {
            // Type argument and delegate type agree.
            return
                this.PatchAsync<EndOfDayPricingReportTemplate>(this._context, reportTemplateId, patchMethod,
                                                               cancellationToken, progress);
        }

        /// <summary>
        /// Deletes an end of day pricing template.
        /// </summary>
        public Task DeleteAsync(EndOfDayPricingReportTemplate endOfDayPricingReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Routed to the helper through _context.
            return DeleteAsync(this._context, endOfDayPricingReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Creates a terms and conditions template.
        /// </summary>
        public Task CreateAsync(TermsAndConditionsReportTemplate termsAndConditionsReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards to PostAsync.
            return PostAsync(this._context, termsAndConditionsReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Replaces a terms and conditions template.
        /// </summary>
        public Task UpdateAsync(TermsAndConditionsReportTemplate termsAndConditionsReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards to PutAsync.
            return PutAsync(this._context, termsAndConditionsReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// The terms and conditions overload of PatchAsync.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<TermsAndConditionsReportTemplate> patchMethod,
                               System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                               IProgress<HttpAsyncStatus> progress = null)
        {
            // The explicit type argument selects the helper for this template type.
            return
                this.PatchAsync<TermsAndConditionsReportTemplate>(this._context, reportTemplateId, patchMethod,
                                                                  cancellationToken, progress);
        }

        /// <summary>
        /// Deletes a terms and conditions template.
        /// </summary>
        public Task DeleteAsync(TermsAndConditionsReportTemplate termsAndConditionsReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // The context argument keeps this call on the helper.
            return DeleteAsync(this._context, termsAndConditionsReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Creates a time series template, the last type with the full create, update, patch and
        /// delete set.
        /// </summary>
        public Task CreateAsync(TimeSeriesReportTemplate timeSeriesReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards to PostAsync.
            return PostAsync(this._context, timeSeriesReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Replaces a time series template.
        /// </summary>
        public Task UpdateAsync(TimeSeriesReportTemplate timeSeriesReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards to PutAsync.
            return PutAsync(this._context, timeSeriesReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// The time series overload of PatchAsync.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<TimeSeriesReportTemplate> patchMethod,
                               System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                               IProgress<HttpAsyncStatus> progress = null)
        {
            // Type argument and delegate type agree.
            return
                this.PatchAsync<TimeSeriesReportTemplate>(this._context, reportTemplateId, patchMethod,
                                                          cancellationToken, progress);
        }

        /// <summary>
        /// Deletes a time series template.
        /// </summary>
        public Task DeleteAsync(TimeSeriesReportTemplate timeSeriesReportTemplate,
                                System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken),
                                IProgress<HttpAsyncStatus> progress = null)
        {
            // Routed to the helper by the leading _context, like every delete in this class.
            return DeleteAsync(this._context, timeSeriesReportTemplate, cancellationToken, progress);
        }
    }
}
