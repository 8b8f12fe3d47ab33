/*
 * Exposes create, update, patch and delete calls for fourteen report template types. Each one is a
 * thin wrapper that forwards to the base class's PostAsync, PutAsync, PatchAsync or DeleteAsync.
 * Every wrapper passes the shared _context field as the first argument, then the template or its
 * id, then the cancellation token and the progress reporter, so all calls go through the same
 * context. The methods are overloads that differ only in the template type, so the caller's
 * argument type alone decides which one runs. No wrapper awaits, validates or changes anything, so
 * the caller sees whatever the base methods do with the data and with failures.
 */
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

        #region Report Templates

        #region Commoditites Corrections History

        /// <summary>
        /// Creation maps to the base PostAsync. The default token, new CancellationToken(), equals
        /// CancellationToken.None and can never be cancelled. Progress defaults to null. Both are
        /// passed on exactly as received, so the base method decides what a null reporter means.
        /// </summary>
        public Task CreateAsync(CommoditiesCorrectionsHistoryReportTemplate commoditiesCorrectionsHistoryReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The base task is returned directly rather than awaited, so this method adds no async
            // state machine. If the base call throws before it produces a task, that exception
            // reaches the caller at the call itself rather than when the task is awaited.
            return PostAsync(_context, commoditiesCorrectionsHistoryReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Update maps to the base PutAsync and hands it the whole template object. PatchAsync
        /// below differs: it receives only an id and a delegate.
        /// </summary>
        public Task UpdateAsync(CommoditiesCorrectionsHistoryReportTemplate commoditiesCorrectionsHistoryReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This uses the same _context as the create call above, so creating and then updating
            // one template goes through identical shared state.
            return PutAsync(_context, commoditiesCorrectionsHistoryReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// Patching takes the template id as a string and an Action that edits a
        /// CommoditiesCorrectionsHistoryReportTemplate. The action is forwarded unchanged and is
        /// not run here. The base PatchAsync decides when it runs and which instance it receives.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<CommoditiesCorrectionsHistoryReportTemplate> patchMethod, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This call cannot bind back to the enclosing method, even though the name is the
            // same. Its second argument is the string id, where this method expects an Action, so
            // overload resolution selects the base method that takes the context first. Without
            // _context, the four remaining arguments would match this method's own signature
            // exactly, and C# prefers an applicable method in the derived class, so the call would
            // recurse.
            return PatchAsync(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        /// <summary>
        /// Deletion receives the full template object rather than an id, unlike patching. The base
        /// DeleteAsync decides which parts of the object it reads to address the template on the
        /// service.
        /// </summary>
        public Task DeleteAsync(CommoditiesCorrectionsHistoryReportTemplate commoditiesCorrectionsHistoryReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync(_context, commoditiesCorrectionsHistoryReportTemplate, cancellationToken, progress);
        }

        #endregion

        #region Debt CorporateActions ISO

        /// <summary>
        /// Both debt corporate actions regions use the same create, update, patch and delete
        /// mapping. Only the template type differs, and with it the overload a caller reaches.
        /// </summary>
        public Task CreateAsync(DebtCorporateActionsIsoReportTemplate debtCorporateActionsIsoReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // C# chooses the overload at compile time from the argument's declared type, not its
            // runtime type. A variable declared as DebtCorporateActionsStandardReportTemplate
            // therefore reaches the overload in the next region instead of this one.
            return PostAsync(_context, debtCorporateActionsIsoReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(DebtCorporateActionsIsoReportTemplate debtCorporateActionsIsoReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PutAsync(_context, debtCorporateActionsIsoReportTemplate, cancellationToken, progress);
        }

        /// <summary>
        /// The type argument of the Action selects this overload. If an untyped lambda's body
        /// compiles for more than one template type, the call is ambiguous. The caller must then
        /// name the lambda parameter's type as DebtCorporateActionsIsoReportTemplate.
        /// </summary>
        public Task PatchAsync(string reportTemplateId, Action<DebtCorporateActionsIsoReportTemplate> patchMethod, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PatchAsync(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(DebtCorporateActionsIsoReportTemplate debtCorporateActionsIsoReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync(_context, debtCorporateActionsIsoReportTemplate, cancellationToken, progress);
        }

        #endregion

        #region Debt CorporateActions Standard

        /// <summary>
        /// Create for the standard variant. It forwards exactly like the ISO variant above, with
        /// the same token and progress defaults.
        /// </summary>
        public Task CreateAsync(DebtCorporateActionsStandardReportTemplate debtCorporateActionsStandardReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PostAsync(_context, debtCorporateActionsStandardReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(DebtCorporateActionsStandardReportTemplate debtCorporateActionsStandardReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PutAsync(_context, debtCorporateActionsStandardReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<DebtCorporateActionsStandardReportTemplate> patchMethod, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The id and the delegate reach the base method untouched. Nothing here checks for a
            // null or empty id, so the base PatchAsync decides what those inputs do.
            return PatchAsync(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(DebtCorporateActionsStandardReportTemplate debtCorporateActionsStandardReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync(_context, debtCorporateActionsStandardReportTemplate, cancellationToken, progress);
        }

        #endregion

        #region ElektronEndOfDayPricing

        /// <summary>
        /// Nothing here checks the template for null before handing it to PostAsync, so null
        /// handling depends entirely on the base method.
        /// </summary>
        public Task CreateAsync(ElektronEndOfDayPricingReportTemplate elektronEndOfDayPricingReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PostAsync(_context, elektronEndOfDayPricingReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(ElektronEndOfDayPricingReportTemplate elektronEndOfDayPricingReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // PutAsync receives the same _context that PostAsync got in the create call above. The
            // two steps for one template therefore share state.
            return PutAsync(_context, elektronEndOfDayPricingReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<ElektronEndOfDayPricingReportTemplate> patchMethod, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PatchAsync(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(ElektronEndOfDayPricingReportTemplate elektronEndOfDayPricingReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync(_context, elektronEndOfDayPricingReportTemplate, cancellationToken, progress);
        }

        #endregion

        #region SinglePriceHistory

        /// <summary>
        /// Cancellation works only as far as the base method honours the token. This wrapper does
        /// not check the token before or after forwarding it.
        /// </summary>
        public Task CreateAsync(SinglePriceHistoryReportTemplate singlePriceHistoryReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PostAsync(_context, singlePriceHistoryReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(SinglePriceHistoryReportTemplate singlePriceHistoryReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PutAsync(_context, singlePriceHistoryReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<SinglePriceHistoryReportTemplate> patchMethod, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The delegate still targets SinglePriceHistoryReportTemplate. A lambda written for
            // PriceHistoryReportTemplate selects the overload in the next region instead.
            return PatchAsync(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(SinglePriceHistoryReportTemplate singlePriceHistoryReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync(_context, singlePriceHistoryReportTemplate, cancellationToken, progress);
        }

        #endregion

        #region PriceHistory

        /// <summary>
        /// These overloads live beside the SinglePriceHistory ones because C# tells overloads apart
        /// by parameter type alone. Renaming either template type keeps both sets distinct only
        /// while the types stay different.
        /// </summary>
        public Task CreateAsync(PriceHistoryReportTemplate priceHistoryReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PostAsync(_context, priceHistoryReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(PriceHistoryReportTemplate priceHistoryReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PutAsync(_context, priceHistoryReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<PriceHistoryReportTemplate> patchMethod, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Same call shape as every other patch wrapper: _context first, then the id, the
            // delegate, the token and the reporter, in that order.
            return PatchAsync(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(PriceHistoryReportTemplate priceHistoryReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync(_context, priceHistoryReportTemplate, cancellationToken, progress);
        }

        #endregion

        #region ElektronTimeseries

        /// <summary>
        /// Any progress updates come from the base method as HttpAsyncStatus values. A null
        /// reporter is passed through as is; the wrapper substitutes no default.
        /// </summary>
        public Task CreateAsync(ElektronTimeseriesReportTemplate elektronTimeseriesReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PostAsync(_context, elektronTimeseriesReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(ElektronTimeseriesReportTemplate elektronTimeseriesReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PutAsync(_context, elektronTimeseriesReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<ElektronTimeseriesReportTemplate> patchMethod, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PatchAsync(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        /// <summary>
        /// The caller supplies the whole ElektronTimeseriesReportTemplate to delete, not an id. A
        /// caller holding only an id has to obtain or build an instance first.
        /// </summary>
        public Task DeleteAsync(ElektronTimeseriesReportTemplate elektronTimeseriesReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync(_context, elektronTimeseriesReportTemplate, cancellationToken, progress);
        }

        #endregion

        #region Historical Reference

        /// <summary>
        /// The historical reference overloads follow the same four-method pattern. A caller's
        /// template type alone decides that these are the ones reached.
        /// </summary>
        public Task CreateAsync(HistoricalReferenceReportTemplate historicalReferenceReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PostAsync(_context, historicalReferenceReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(HistoricalReferenceReportTemplate historicalReferenceReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PutAsync(_context, historicalReferenceReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<HistoricalReferenceReportTemplate> patchMethod, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The patch delegate is typed for HistoricalReferenceReportTemplate, which keeps a
            // lambda written for another template from binding here by accident.
            return PatchAsync(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(HistoricalReferenceReportTemplate historicalReferenceReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync(_context, historicalReferenceReportTemplate, cancellationToken, progress);
        }

        #endregion

        #region Tick History Intraday Summaries

        /// <summary>
        /// This starts the four tick history regions: intraday summaries, raw, time and sales, and
        /// market depth. Each has its own template type and the identical four wrappers.
        /// </summary>
        public Task CreateAsync(TickHistoryIntradaySummariesReportTemplate tickHistoryIntradaySummariesReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PostAsync(_context, tickHistoryIntradaySummariesReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(TickHistoryIntradaySummariesReportTemplate tickHistoryIntradaySummariesReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PutAsync(_context, tickHistoryIntradaySummariesReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<TickHistoryIntradaySummariesReportTemplate> patchMethod, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The id is the only identifier the patch path receives. Create, update and delete
            // instead receive the whole template object.
            return PatchAsync(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(TickHistoryIntradaySummariesReportTemplate tickHistoryIntradaySummariesReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync(_context, tickHistoryIntradaySummariesReportTemplate, cancellationToken, progress);
        }

        #endregion

        #region Tick History Raw

        /// <summary>
        /// The raw tick history create passes its template to PostAsync in the same position as
        /// every other create. The base method, not this class, tells template kinds apart.
        /// </summary>
        public Task CreateAsync(TickHistoryRawReportTemplate tickHistoryRawReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PostAsync(_context, tickHistoryRawReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(TickHistoryRawReportTemplate tickHistoryRawReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PutAsync(_context, tickHistoryRawReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<TickHistoryRawReportTemplate> patchMethod, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // A caller can pass a lambda with an explicitly typed TickHistoryRawReportTemplate
            // parameter to steer overload resolution here without ambiguity.
            return PatchAsync(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(TickHistoryRawReportTemplate tickHistoryRawReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync(_context, tickHistoryRawReportTemplate, cancellationToken, progress);
        }

        #endregion

        #region Tick History Time And Sales

        /// <summary>
        /// For the time and sales template, the token and progress defaults behave as in every
        /// other region: a token that never cancels and a null reporter.
        /// </summary>
        public Task CreateAsync(TickHistoryTimeAndSalesReportTemplate tickHistoryTimeAndSalesReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PostAsync(_context, tickHistoryTimeAndSalesReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(TickHistoryTimeAndSalesReportTemplate tickHistoryTimeAndSalesReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PutAsync(_context, tickHistoryTimeAndSalesReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<TickHistoryTimeAndSalesReportTemplate> patchMethod, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The returned task completes when the base PatchAsync task completes. This wrapper
            // adds no continuation or result of its own.
            return PatchAsync(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(TickHistoryTimeAndSalesReportTemplate tickHistoryTimeAndSalesReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync(_context, tickHistoryTimeAndSalesReportTemplate, cancellationToken, progress);
        }

        #endregion

        #region Tick History Market Depth

        /// <summary>
        /// The market depth template is created through the same PostAsync path as the other tick
        /// history templates. The only difference is the argument's static type.
        /// </summary>
        public Task CreateAsync(TickHistoryMarketDepthReportTemplate tickHistoryMarketDepthReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PostAsync(_context, tickHistoryMarketDepthReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(TickHistoryMarketDepthReportTemplate tickHistoryMarketDepthReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PutAsync(_context, tickHistoryMarketDepthReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<TickHistoryMarketDepthReportTemplate> patchMethod, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PatchAsync(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(TickHistoryMarketDepthReportTemplate tickHistoryMarketDepthReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Deleting the market depth template forwards the object and the optional token and
            // reporter unchanged to the base DeleteAsync.
            return DeleteAsync(_context, tickHistoryMarketDepthReportTemplate, cancellationToken, progress);
        }

        #endregion

        #region Bond Schedule

        /// <summary>
        /// The bond schedule overloads mirror the pattern above. This is the only region whose
        /// template name does not also name a history, pricing or corporate action type; it still
        /// uses the same base calls.
        /// </summary>
        public Task CreateAsync(BondScheduleReportTemplate bondScheduleReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PostAsync(_context, bondScheduleReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(BondScheduleReportTemplate bondScheduleReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PutAsync(_context, bondScheduleReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<BondScheduleReportTemplate> patchMethod, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The bond schedule patch passes the string id and the typed delegate in the order the
            // base PatchAsync expects, after _context.
            return PatchAsync(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(BondScheduleReportTemplate bondScheduleReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync(_context, bondScheduleReportTemplate, cancellationToken, progress);
        }

        #endregion

        #region CorporateActions Ipo

        /// <summary>
        /// This is the last of the fourteen template types. Adding another type means adding all
        /// four wrappers in this same pattern. Because the class implements
        /// IReportTemplateOperationsAsync, any signature the interface declares for these types
        /// must keep its parameter types exactly as written here.
        /// </summary>
        public Task CreateAsync(CorporateActionsIpoReportTemplate corporateActionsIpoReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PostAsync(_context, corporateActionsIpoReportTemplate, cancellationToken, progress);
        }

        public Task UpdateAsync(CorporateActionsIpoReportTemplate corporateActionsIpoReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return PutAsync(_context, corporateActionsIpoReportTemplate, cancellationToken, progress);
        }

        public Task PatchAsync(string reportTemplateId, Action<CorporateActionsIpoReportTemplate> patchMethod, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // As in every region, the shared _context is passed first. Patch calls for all
            // template types therefore rely on the same context being set up before any wrapper is
            // called.
            return PatchAsync(_context, reportTemplateId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(CorporateActionsIpoReportTemplate corporateActionsIpoReportTemplate, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // As with every wrapper, the task is returned without await. A caller that never
            // awaits it will not observe failures raised by the base DeleteAsync.
            return DeleteAsync(_context, corporateActionsIpoReportTemplate, cancellationToken, progress);
        }

        #endregion

        #endregion

    }
}
