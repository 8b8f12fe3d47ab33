using System.Threading.Tasks;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Usage
{
    /// <summary>
    /// <para>UsageContext</para>
    /// </summary>
    public interface IUsageContext : IDssDataServiceContext
    {
        /// <summary>
        ///  Operation Name: GetExtractionUsageInstrumentSummary<br/>
        ///  Operation Description: Gets extraction usage by legal entity<br/>
        /// </summary>
        /// <param name="extractionUsageCriteria"><b>Not null</b>. The search criteria<br/>
        ///  Format: array: of: entity reference<br/>
        /// </param>
        /// <returns>ExtractionUsageInstrumentSummaryResult</returns>
        ///
        ExtractionUsageInstrumentSummaryResult GetExtractionUsageInstrumentSummary(ExtractionUsageInstrumentSummaryCriteria extractionUsageCriteria);

        /// <summary>
        ///  Operation Name: GetExtractionUsageLegalEntitySummary<br/>
        ///  Operation Description: Gets extraction usage by legal entity<br/>
        /// </summary>
        /// <param name="extractionUsageCriteria"><b>Not null</b>. The search criteria<br/>
        ///  Format: array: of: entity reference<br/>
        /// </param>
        /// <returns>ExtractionUsageLegalEntitySummaryResult</returns>
        ///
        ExtractionUsageLegalEntitySummaryResult GetExtractionUsageLegalEntitySummary(ExtractionUsageLegalEntitySummaryCriteria extractionUsageCriteria);

        /// <summary>
        ///  Operation Name: GetRentalUsageInstrumentAsOfDateSummary<br/>
        ///  Operation Description: Gets rental usage by instrument<br/>
        /// </summary>
        /// <param name="rentalUsageCriteria"><b>Not null</b>. The search criteria<br/>
        ///  Format: array: of: entity reference<br/>
        /// </param>
        /// <returns>RentalUsageInstrumentAsOfDateSummaryResult</returns>
        ///
        RentalUsageInstrumentAsOfDateSummaryResult GetRentalUsageInstrumentAsOfDateSummary(RentalUsageInstrumentAsOfDateSummaryCriteria rentalUsageCriteria);

        /// <summary>
        ///  Operation Name: GetRentalUsageInstrumentNewDuringPeriodSummary<br/>
        ///  Operation Description: Gets rental usage by instrument<br/>
        /// </summary>
        /// <param name="rentalUsageCriteria"><b>Not null</b>. The search criteria<br/>
        ///  Format: array: of: entity reference<br/>
        /// </param>
        /// <returns>RentalUsageInstrumentNewDuringPeriodSummaryResult</returns>
        ///
        RentalUsageInstrumentNewDuringPeriodSummaryResult GetRentalUsageInstrumentNewDuringPeriodSummary(RentalUsageInstrumentNewDuringPeriodSummaryCriteria rentalUsageCriteria);

        /// <summary>
        ///  Operation Name: GetRentalUsageLegalEntityAsOfDateSummary<br/>
        ///  Operation Description: Gets rental usage by legal entity<br/>
        /// </summary>
        /// <param name="rentalUsageCriteria"><b>Not null</b>. The search criteria<br/>
        ///  Format: array: of: entity reference<br/>
        /// </param>
        /// <returns>RentalUsageLegalEntityAsOfDateSummaryResult</returns>
        ///
        RentalUsageLegalEntityAsOfDateSummaryResult GetRentalUsageLegalEntityAsOfDateSummary(RentalUsageLegalEntityAsOfDateSummaryCriteria rentalUsageCriteria);

        /// <summary>
        ///  Operation Name: GetRentalUsageLegalEntityNewDuringPeriodSummary<br/>
        ///  Operation Description: Gets rental usage by legal entity<br/>
        /// </summary>
        /// <param name="rentalUsageCriteria"><b>Not null</b>. The search criteria<br/>
        ///  Format: array: of: entity reference<br/>
        /// </param>
        /// <returns>RentalUsageLegalEntityNewDuringPeriodSummaryResult</returns>
        ///
        RentalUsageLegalEntityNewDuringPeriodSummaryResult GetRentalUsageLegalEntityNewDuringPeriodSummary(RentalUsageLegalEntityNewDuringPeriodSummaryCriteria rentalUsageCriteria);

        /// <summary>
        ///  Operation Name: GetExtractionUsageInstrumentSummary<br/>
        ///  Operation Description: Gets extraction usage by legal entity<br/>
        /// </summary>
        /// <param name="extractionUsageCriteria"><b>Not null</b>. The search criteria<br/>
        ///  Format: array: of: entity reference<br/>
        /// </param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>ExtractionUsageInstrumentSummaryResult</returns>
        ///
        Task<ExtractionUsageInstrumentSummaryResult> GetExtractionUsageInstrumentSummaryAsync(ExtractionUsageInstrumentSummaryCriteria extractionUsageCriteria, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);

        /// <summary>
        ///  Operation Name: GetExtractionUsageLegalEntitySummary<br/>
        ///  Operation Description: Gets extraction usage by legal entity<br/>
        /// </summary>
        /// <param name="extractionUsageCriteria"><b>Not null</b>. The search criteria<br/>
        ///  Format: array: of: entity reference<br/>
        /// </param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>ExtractionUsageLegalEntitySummaryResult</returns>
        ///
        Task<ExtractionUsageLegalEntitySummaryResult> GetExtractionUsageLegalEntitySummaryAsync(ExtractionUsageLegalEntitySummaryCriteria extractionUsageCriteria, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);

        /// <summary>
        ///  Operation Name: GetRentalUsageInstrumentAsOfDateSummary<br/>
        ///  Operation Description: Gets rental usage by instrument<br/>
        /// </summary>
        /// <param name="rentalUsageCriteria"><b>Not null</b>. The search criteria<br/>
        ///  Format: array: of: entity reference<br/>
        /// </param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>RentalUsageInstrumentAsOfDateSummaryResult</returns>
        ///
        Task<RentalUsageInstrumentAsOfDateSummaryResult> GetRentalUsageInstrumentAsOfDateSummaryAsync(RentalUsageInstrumentAsOfDateSummaryCriteria rentalUsageCriteria, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);

        /// <summary>
        ///  Operation Name: GetRentalUsageInstrumentNewDuringPeriodSummary<br/>
        ///  Operation Description: Gets rental usage by instrument<br/>
        /// </summary>
        /// <param name="rentalUsageCriteria"><b>Not null</b>. The search criteria<br/>
        ///  Format: array: of: entity reference<br/>
        /// </param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>RentalUsageInstrumentNewDuringPeriodSummaryResult</returns>
        ///
        Task<RentalUsageInstrumentNewDuringPeriodSummaryResult> GetRentalUsageInstrumentNewDuringPeriodSummaryAsync(RentalUsageInstrumentNewDuringPeriodSummaryCriteria rentalUsageCriteria, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);

        /// <summary>
        ///  Operation Name: GetRentalUsageLegalEntityAsOfDateSummary<br/>
        ///  Operation Description: Gets rental usage by legal entity<br/>
        /// </summary>
        /// <param name="rentalUsageCriteria"><b>Not null</b>. The search criteria<br/>
        ///  Format: array: of: entity reference<br/>
        /// </param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>RentalUsageLegalEntityAsOfDateSummaryResult</returns>
        ///
        Task<RentalUsageLegalEntityAsOfDateSummaryResult> GetRentalUsageLegalEntityAsOfDateSummaryAsync(RentalUsageLegalEntityAsOfDateSummaryCriteria rentalUsageCriteria, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);

        /// <summary>
        ///  Operation Name: GetRentalUsageLegalEntityNewDuringPeriodSummary<br/>
        ///  Operation Description: Gets rental usage by legal entity<br/>
        /// </summary>
        /// <param name="rentalUsageCriteria"><b>Not null</b>. The search criteria<br/>
        ///  Format: array: of: entity reference<br/>
        /// </param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">Progress notification.</param>
        /// <returns>RentalUsageLegalEntityNewDuringPeriodSummaryResult</returns>
        ///
        Task<RentalUsageLegalEntityNewDuringPeriodSummaryResult> GetRentalUsageLegalEntityNewDuringPeriodSummaryAsync(RentalUsageLegalEntityNewDuringPeriodSummaryCriteria rentalUsageCriteria, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
    }
}
