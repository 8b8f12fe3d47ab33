#pragma warning disable 1591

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
        /// The compiler chooses this overload from the argument's static type, so a call lands here
        /// only when that type is CorporateActionsIsoReportTemplate or converts to it better than
        /// to the other template overloads.
        /// </summary>
        public Task CreateAsync(CorporateActionsIsoReportTemplate corporateActionsIsoReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The method is not async and returns the helper's Task itself, so an exception the
            // helper throws before producing a Task leaves this call directly, while later
            // failures or cancellation show up only when the caller awaits the result.
            return this.PostAsync(_context, corporateActionsIsoReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Update hands the whole instance to PutAsync, whereas the patch overload below names the
        /// template by id and supplies changes through a delegate.
        /// </summary>
        public Task UpdateAsync(CorporateActionsIsoReportTemplate corporateActionsIsoReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The default CancellationToken is CancellationToken.None, which can never be
            // cancelled, so a caller that omits the token has no way to stop this request early.
            return this.PutAsync(_context, corporateActionsIsoReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Patch identifies the template by the reportTemplateId string instead of an instance, and
        /// that string is not checked here, so null or empty values reach the helper as given.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<CorporateActionsIsoReportTemplate> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The call has five arguments and an explicit type argument, so it cannot bind back to
            // this non-generic four-parameter method; it reaches the generic PatchAsync, and the
            // type argument fixes which template type the delegate receives.
            return this.PatchAsync<CorporateActionsIsoReportTemplate>(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        /// <summary>
        /// Delete takes the full template instance rather than an id, so the caller must already
        /// hold the object it wants removed.
        /// </summary>
        public Task DeleteAsync(CorporateActionsIsoReportTemplate corporateActionsIsoReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // With four arguments this call cannot match the three-parameter method it sits in, so
            // it binds to another DeleteAsync overload that takes the context first; this._context
            // is the same field the other methods pass as _context.
            return this.DeleteAsync(this._context, corporateActionsIsoReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Default values of optional parameters are copied into each call site when the caller is
        /// compiled, so changing a default on any of these methods has no effect on callers until
        /// they are rebuilt.
        /// </summary>
        public Task CreateAsync(CorporateActionsStandardReportTemplate corporateActionsStandardReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The template is forwarded as is, with no null check, so a null argument reaches
            // PostAsync and what happens next is decided there.
            return this.PostAsync(_context, corporateActionsStandardReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(CorporateActionsStandardReportTemplate corporateActionsStandardReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The token and progress reporter pass straight through, so cancelling or observing
            // progress applies to the PutAsync request; this method does no work of its own that
            // they could affect.
            return this.PutAsync(_context, corporateActionsStandardReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<CorporateActionsStandardReportTemplate> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // patchMethod is not invoked here; it is handed to the generic helper, which decides
            // whether and when it runs against a CorporateActionsStandardReportTemplate.
            return this.PatchAsync<CorporateActionsStandardReportTemplate>(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(CorporateActionsStandardReportTemplate corporateActionsStandardReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The returned Task is the helper's own, so its completed, faulted or cancelled state
            // is exactly that of the delete request.
            return this.DeleteAsync(this._context, corporateActionsStandardReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Every overload in this group and the others reads the single _context field, so all
        /// template types share whatever state and configuration that field carries.
        /// </summary>
        public Task CreateAsync(EstimatesActualReportTemplate estimatesActualReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PostAsync(_context, estimatesActualReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(EstimatesActualReportTemplate estimatesActualReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // An omitted progress argument is null, and that null goes to PutAsync unchanged;
            // whether any status is reported then depends only on the helper.
            return this.PutAsync(_context, estimatesActualReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<EstimatesActualReportTemplate> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Because the delegate type is Action<EstimatesActualReportTemplate>, a lambda
            // supplied by the caller receives a typed template and can set that type's members
            // directly.
            return this.PatchAsync<EstimatesActualReportTemplate>(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(EstimatesActualReportTemplate estimatesActualReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Delete, like create and update, identifies the template through the instance itself;
            // the patch overloads are the only methods here that take a separate id.
            return this.DeleteAsync(this._context, estimatesActualReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// No await occurs in any of these methods, so no continuation is scheduled and no
        /// synchronization context is captured here; that handling belongs to the helper and to the
        /// caller awaiting the Task.
        /// </summary>
        public Task CreateAsync(EstimatesDetailReportTemplate estimatesDetailReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PostAsync(_context, estimatesDetailReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(EstimatesDetailReportTemplate estimatesDetailReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Update and create take the same argument shape, so the choice between PutAsync and
            // PostAsync is the only thing that separates them in this group.
            return this.PutAsync(_context, estimatesDetailReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<EstimatesDetailReportTemplate> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // If the id matches no existing template, the outcome is decided entirely by the
            // helper; this method adds no lookup, fallback or retry.
            return this.PatchAsync<EstimatesDetailReportTemplate>(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(EstimatesDetailReportTemplate estimatesDetailReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The Task is returned unawaited, so a caller that discards it never observes any
            // exception the delete produces.
            return this.DeleteAsync(this._context, estimatesDetailReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Because the class is internal, code outside the assembly cannot name it without
        /// friend-assembly access, even though these methods are declared public.
        /// </summary>
        public Task CreateAsync(EstimatesFootnotesCompanyReportTemplate estimatesFootnotesCompanyReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PostAsync(_context, estimatesFootnotesCompanyReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(EstimatesFootnotesCompanyReportTemplate estimatesFootnotesCompanyReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PutAsync(_context, estimatesFootnotesCompanyReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Action returns nothing, so the delegate can only change the template object it is given;
        /// assigning a new object to its parameter inside the lambda has no effect outside it.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<EstimatesFootnotesCompanyReportTemplate> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PatchAsync<EstimatesFootnotesCompanyReportTemplate>(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(EstimatesFootnotesCompanyReportTemplate estimatesFootnotesCompanyReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.DeleteAsync(this._context, estimatesFootnotesCompanyReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// A call made through an interface reference uses the default values declared on the
        /// interface member it binds to, which need not be the defaults written on these methods.
        /// </summary>
        public Task CreateAsync(EstimatesFootnotesDetailReportTemplate estimatesFootnotesDetailReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PostAsync(_context, estimatesFootnotesDetailReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(EstimatesFootnotesDetailReportTemplate estimatesFootnotesDetailReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PutAsync(_context, estimatesFootnotesDetailReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<EstimatesFootnotesDetailReportTemplate> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PatchAsync<EstimatesFootnotesDetailReportTemplate>(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(EstimatesFootnotesDetailReportTemplate estimatesFootnotesDetailReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.DeleteAsync(this._context, estimatesFootnotesDetailReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// The forwarding shape is repeated by hand for each template type, so a change to the
        /// pattern has to be made in every group separately.
        /// </summary>
        public Task CreateAsync(EstimatesSummaryReportTemplate estimatesSummaryReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PostAsync(_context, estimatesSummaryReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(EstimatesSummaryReportTemplate estimatesSummaryReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PutAsync(_context, estimatesSummaryReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<EstimatesSummaryReportTemplate> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // A token that is already cancelled goes to the helper as is; this method never checks
            // it, so cancellation takes effect only where the helper observes it.
            return this.PatchAsync<EstimatesSummaryReportTemplate>(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(EstimatesSummaryReportTemplate estimatesSummaryReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.DeleteAsync(this._context, estimatesSummaryReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Create for this template type posts through the shared context exactly as the other
        /// create overloads do; nothing type-specific happens beyond overload selection.
        /// </summary>
        public Task CreateAsync(FundAllocationReportTemplate fundAllocationReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PostAsync(_context, fundAllocationReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(FundAllocationReportTemplate fundAllocationReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PutAsync(_context, fundAllocationReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<FundAllocationReportTemplate> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // patchMethod is forwarded without a null check, so any handling of a null delegate is
            // left to the generic helper.
            return this.PatchAsync<FundAllocationReportTemplate>(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(FundAllocationReportTemplate fundAllocationReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.DeleteAsync(this._context, fundAllocationReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// _context is read each time a method runs and passed as an argument, so replacing that
        /// field affects only requests started afterwards.
        /// </summary>
        public Task CreateAsync(LegalEntityDetailReportTemplate legalEntityDetailReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PostAsync(_context, legalEntityDetailReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(LegalEntityDetailReportTemplate legalEntityDetailReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PutAsync(_context, legalEntityDetailReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<LegalEntityDetailReportTemplate> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PatchAsync<LegalEntityDetailReportTemplate>(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(LegalEntityDetailReportTemplate legalEntityDetailReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.DeleteAsync(this._context, legalEntityDetailReportTemplate, cancellationToken, progress);
        }

        public Task CreateAsync(LegalEntityHierarchyReportTemplate legalEntityHierarchyReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PostAsync(_context, legalEntityHierarchyReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(LegalEntityHierarchyReportTemplate legalEntityHierarchyReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Update passes only the context and the instance, so whatever identifies the template
            // for PutAsync can come only from those two values.
            return this.PutAsync(_context, legalEntityHierarchyReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<LegalEntityHierarchyReportTemplate> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PatchAsync<LegalEntityHierarchyReportTemplate>(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(LegalEntityHierarchyReportTemplate legalEntityHierarchyReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.DeleteAsync(this._context, legalEntityHierarchyReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Progress reports, if the helper makes any, arrive through the caller's
        /// IProgress&lt;HttpAsyncStatus&gt;; this method neither creates nor wraps a reporter.
        /// </summary>
        public Task CreateAsync(PremiumEndOfDayPricingReportTemplate premiumEndOfDayPricingReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PostAsync(_context, premiumEndOfDayPricingReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(PremiumEndOfDayPricingReportTemplate premiumEndOfDayPricingReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PutAsync(_context, premiumEndOfDayPricingReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<PremiumEndOfDayPricingReportTemplate> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PatchAsync<PremiumEndOfDayPricingReportTemplate>(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(PremiumEndOfDayPricingReportTemplate premiumEndOfDayPricingReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.DeleteAsync(this._context, premiumEndOfDayPricingReportTemplate, cancellationToken, progress);
        }

        public Task CreateAsync(PremiumPricingReportTemplate premiumPricingReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PostAsync(_context, premiumPricingReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(PremiumPricingReportTemplate premiumPricingReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PutAsync(_context, premiumPricingReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Patch accepts any id string together with a delegate typed for
        /// PremiumPricingReportTemplate; nothing in this method ties the id to that template type.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<PremiumPricingReportTemplate> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PatchAsync<PremiumPricingReportTemplate>(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(PremiumPricingReportTemplate premiumPricingReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.DeleteAsync(this._context, premiumPricingReportTemplate, cancellationToken, progress);
        }

        public Task CreateAsync(RatingsReportTemplate ratingsReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Create returns a plain Task rather than a Task with a result, so callers get no
            // created object or identifier back from this method.
            return this.PostAsync(_context, ratingsReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(RatingsReportTemplate ratingsReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PutAsync(_context, ratingsReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<RatingsReportTemplate> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PatchAsync<RatingsReportTemplate>(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(RatingsReportTemplate ratingsReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Deleting the same instance twice issues two separate helper calls, because this
            // method keeps no record of earlier deletions.
            return this.DeleteAsync(this._context, ratingsReportTemplate, cancellationToken, progress);
        }

        public Task CreateAsync(SingleHistoricalPriceReportTemplate singleHistoricalPriceReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PostAsync(_context, singleHistoricalPriceReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(SingleHistoricalPriceReportTemplate singleHistoricalPriceReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Concurrent calls for the same instance each start their own helper call with the
            // shared _context, and this method adds no locking around them.
            return this.PutAsync(_context, singleHistoricalPriceReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<SingleHistoricalPriceReportTemplate> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PatchAsync<SingleHistoricalPriceReportTemplate>(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(SingleHistoricalPriceReportTemplate singleHistoricalPriceReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.DeleteAsync(this._context, singleHistoricalPriceReportTemplate, cancellationToken, progress);
        }

        public Task CreateAsync(StarmineReportTemplate starmineReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PostAsync(_context, starmineReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(StarmineReportTemplate starmineReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PutAsync(_context, starmineReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<StarmineReportTemplate> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The id goes to the helper second, after _context and before the delegate, matching
            // the argument order of every other patch overload here.
            return this.PatchAsync<StarmineReportTemplate>(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(StarmineReportTemplate starmineReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.DeleteAsync(this._context, starmineReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// SymbolCrossReferenceReportTemplate has only create and update overloads in this file, so
        /// a patch or delete call with this type binds to none of the methods shown here.
        /// </summary>
        public Task CreateAsync(SymbolCrossReferenceReportTemplate symbolCrossReferenceReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.PostAsync(_context, symbolCrossReferenceReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(SymbolCrossReferenceReportTemplate symbolCrossReferenceReportTemplate, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // As with every update here, the full instance goes to PutAsync with the caller's
            // token and progress reporter, and the helper's Task is returned unawaited.
            return this.PutAsync(_context, symbolCrossReferenceReportTemplate, cancellationToken, progress);
        }
    }
}
#pragma warning restore 1591
