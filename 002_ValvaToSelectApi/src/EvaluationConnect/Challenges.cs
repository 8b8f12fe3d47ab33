using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Core.HttpOData;
using ValvaTo.Select.Api.EvaluationConnect.Reports;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.IO;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.EvaluationConnect
{
    /// <summary>
    /// Challenge Provides all operations of ~/ValvaTo/Evaluation API in the OData format.
    /// </summary>
    public interface IChallengeOperations
    {
        /// <summary>
        /// Get information on a specific Challenge.
        /// </summary>
        /// <param name="challengeId">The Challenge identifier.</param>
        /// <param name="expandProperties">Additional related properties to be expanded.</param>
        Challenge Get(
            string challengeId, 
            params Expression<Func<Challenge, object>>[] expandProperties);

        /// <summary>
        /// Get information on all Challenges.
        /// </summary>
        /// <param name="expandProperties">Additional related properties to be expanded.</param>
        IDssEnumerable<Challenge> GetAll(params Expression<Func<Challenge, object>>[] expandProperties);

        /// <summary>
        /// Get information on a specific Challenge.
        /// </summary>
        /// <param name="challengeId">The Challenge identifier.</param>
        Challenge Get(string challengeId);

        /// <summary>
        /// Get information on all Challenges.
        /// </summary>
        IDssEnumerable<Challenge> GetAll();

        /// <summary>
        /// Get information on all the Challenges following a GET all request.
        /// </summary>
        IDssEnumerable<Challenge> GetAll(ResourceLink<Challenge> nextPageLink);

        /// <summary>
        /// Delete a specific Challenge.
        /// </summary>
        /// <param name="challenge">The Challenge entity.</param>
        void Delete(Challenge challenge);

        /// <summary>
        /// Delete a specific Challenge.
        /// </summary>
        /// <param name="challengeId">The Challenge identifier.</param>
        void Delete(string challengeId);

        /// <summary>
        /// Add client comment to a specific Challenge.
        /// </summary>
        /// <param name="challenge">The Challenge entity.</param>
        /// <param name="comment">The comment to add to the challenge.</param>
        void AddComment(
            Challenge challenge,
            string comment);

        /// <summary>
        /// Add client comment to a specific Challenge.
        /// </summary>
        /// <param name="challengeId">The Challenge identifier.</param>
        /// <param name="comment">The comment to add to the challenge.</param>
        void AddComment(
            string challengeId,
            string comment);

        /// <summary>
        /// Add attachments to a specific Challenge.
        /// </summary>
        /// <param name="challenge">The Challenge entity.</param>
        /// <param name="attachmentSource">ChallengeAttachmentSource value containing whether the file is Client or Evaluator.</param>
        /// <param name="challengeAttachments">List of attachments to be added to the challenge.</param>
        void AddChallengeAttachments(
            Challenge challenge,
            int attachmentSource,
            IEnumerable<ChallengeRequestAttachment> challengeAttachments);

        /// <summary>
        /// Add attachments to a specific Challenge.
        /// </summary>
        /// <param name="challengeId">The Challenge identifier.</param>
        /// <param name="attachmentSource">ChallengeAttachmentSource value containing whether the file is Client or Evaluator.</param>
        /// <param name="challengeAttachments">List of attachments to be added to the challenge.</param>
        void AddChallengeAttachments(
            string challengeId,
            int attachmentSource,
            IEnumerable<ChallengeRequestAttachment> challengeAttachments);

        /// <summary>
        /// Creates a Challenge based on request.
        /// </summary>
        /// <param name="challengeRequest">Challenge request.</param>
        Challenge Create(ChallengeRequest challengeRequest);

        /// <summary>
        /// Clears out old challenges.  This action can only be performed by Admins.
        /// </summary>
        /// <param name="numOfDays">Num of days.</param>
        int ClearOldChallenges(int numOfDays);

        /// <summary>
        /// ValidateBond function.
        /// </summary>
        /// <param name="identifer">Identifier value of the bond.</param>
        /// <param name="identifierType">Type of identifier being used.</param>
        ValidatedInstrument ValidateBond(
            string identifer,
            IdentifierType identifierType);

        /// <summary>
        /// GetMyActive function.
        /// </summary>
        IDssEnumerable<Challenge> GetMyActive();

        /// <summary>
        /// GetMyResolved function.
        /// </summary>
        /// <param name="startDate">The start date to restrict the resolved challenges.</param>
        /// <param name="closedDate">The end date to restrict the resolved challenges.</param>
        IDssEnumerable<Challenge> GetMyResolved(
            DateTimeOffset startDate,
            DateTimeOffset closedDate);

        /// <summary>
        /// GetCompany function for internal use only.
        /// </summary>
        /// <param name="startDate">The start date to restrict the resolved challenges.</param>
        /// <param name="closedDate">The end date to restrict the resolved challenges.</param>
        IDssEnumerable<Challenge> GetCompany(
            DateTimeOffset startDate,
            DateTimeOffset closedDate);

        /// <summary>
        /// export action.
        /// </summary>
        /// <param name="challengeIds">Array on challenges.</param>
        /// <param name="fields">Array of fields respresented as strings and based on value of enum ChallengeReportField.</param>
        string Export(
            IEnumerable<string> challengeIds,
            IEnumerable<string> fields);

        /// <summary>
        /// evaluatorExport function.
        /// </summary>
        /// <param name="challengeIds">Array of challenge ids.</param>
        /// <param name="fields">Array of fields respresented as strings and based on value of enum ChallengeReportField.</param>
        string EvaluatorExport(
            IEnumerable<string> challengeIds,
            IEnumerable<string> fields);

        /// <summary>
        /// GetExportableFields.
        /// </summary>
        IDssEnumerable<ChallengeReportField> GetExportableFields();

        /// <summary>
        /// GetTodaysChallengeInfosForBond function.
        /// </summary>
        /// <param name="bondAssetId">Bond asset identifier.</param>
        /// <param name="bondQuoteId">Bond qutoe identifier.</param>
        IDssEnumerable<ChallengeInfo> GetTodaysChallengeInfosForBond(
            string bondAssetId,
            string bondQuoteId);

        /// <summary>
        /// GetMonthlyReport function.
        /// </summary>
        /// <param name="startYear">Action parameter.</param>
        /// <param name="startMonth">Action parameter.</param>
        /// <param name="endYear">Action parameter.</param>
        /// <param name="endMonth">Action parameter.</param>
        /// <param name="includeCompany">Action parameter.</param>
        MonthlyChallengeReport GetMonthlyReport(
            int startYear,
            int startMonth,
            int endYear,
            int endMonth,
            bool includeCompany);

        /// <summary>
        /// GetSectorReport function.
        /// </summary>
        /// <param name="startYear">Action parameter.</param>
        /// <param name="startMonth">Action parameter.</param>
        /// <param name="endYear">Action parameter.</param>
        /// <param name="endMonth">Action parameter.</param>
        /// <param name="includeCompany">Action parameter.</param>
        SectorChallengeReport GetSectorReport(
            int startYear,
            int startMonth,
            int endYear,
            int endMonth,
            bool includeCompany);

        /// <summary>
        /// GetEvaluatorMonthlyReport function.
        /// </summary>
        /// <param name="startYear">Action parameter.</param>
        /// <param name="startMonth">Action parameter.</param>
        /// <param name="endYear">Action parameter.</param>
        /// <param name="endMonth">Action parameter.</param>
        /// <param name="companyId">Action parameter.</param>
        MonthlyChallengeReport GetEvaluatorMonthlyReport(
            int startYear,
            int startMonth,
            int endYear,
            int endMonth,
            int companyId);

        /// <summary>
        /// GetEvaluatorSectorReport function.
        /// </summary>
        /// <param name="startYear">Action parameter.</param>
        /// <param name="startMonth">Action parameter.</param>
        /// <param name="endYear">Action parameter.</param>
        /// <param name="endMonth">Action parameter.</param>
        /// <param name="companyId">Action parameter.</param>
        SectorChallengeReport GetEvaluatorSectorReport(
            int startYear,
            int startMonth,
            int endYear,
            int endMonth,
            int companyId);
    }

    /// <summary>
    /// Challenge Provides all operations of ~/ValvaTo/Evaluation API in the OData format.
    /// </summary>
    public interface IChallengeOperationsAsync
    {
        /// <summary>
        /// Get information on a specific Challenge.
        /// </summary>
        /// <param name="challengeId">The Challenge identifier.</param>
        Task<Challenge> GetAsync(
            string challengeId,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Get information on all Challenges.
        /// </summary>
        Task<IDssEnumerable<Challenge>> GetAllAsync(
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Get information on all the Challenges following a GET all request.
        /// </summary>
        Task<IDssEnumerable<Challenge>> GetAllAsync(
            ResourceLink<Challenge> nextPageLink,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Delete a specific Challenge.
        /// </summary>
        /// <param name="challenge">The Challenge entity.</param>
        Task DeleteAsync(
            Challenge challenge,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Delete a specific Challenge.
        /// </summary>
        /// <param name="challengeId">The Challenge identifier.</param>
        Task DeleteAsync(
            string challengeId,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Add client comment to a specific Challenge.
        /// </summary>
        /// <param name="challenge">The Challenge entity.</param>
        /// <param name="comment">The comment to add to the challenge.</param>
        Task AddCommentAsync(
            Challenge challenge,
            string comment,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Add client comment to a specific Challenge.
        /// </summary>
        /// <param name="challengeId">The Challenge identifier.</param>
        /// <param name="comment">The comment to add to the challenge.</param>
        Task AddCommentAsync(
            string challengeId,
            string comment,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Add attachments to a specific Challenge.
        /// </summary>
        /// <param name="challenge">The Challenge entity.</param>
        /// <param name="attachmentSource">ChallengeAttachmentSource value containing whether the file is Client or Evaluator.</param>
        /// <param name="challengeAttachments">List of attachments to be added to the challenge.</param>
        Task AddChallengeAttachmentsAsync(
            Challenge challenge,
            int attachmentSource,
            IEnumerable<ChallengeRequestAttachment> challengeAttachments,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Add attachments to a specific Challenge.
        /// </summary>
        /// <param name="challengeId">The Challenge identifier.</param>
        /// <param name="attachmentSource">ChallengeAttachmentSource value containing whether the file is Client or Evaluator.</param>
        /// <param name="challengeAttachments">List of attachments to be added to the challenge.</param>
        Task AddChallengeAttachmentsAsync(
            string challengeId,
            int attachmentSource,
            IEnumerable<ChallengeRequestAttachment> challengeAttachments,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Creates a Challenge based on request.
        /// </summary>
        /// <param name="challengeRequest">Challenge request.</param>
        Task<Challenge> CreateAsync(
            ChallengeRequest challengeRequest,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Clears out old challenges.  This action can only be performed by Admins.
        /// </summary>
        /// <param name="numOfDays">Num of days.</param>
        Task<int> ClearOldChallengesAsync(
            int numOfDays,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// ValidateBond function.
        /// </summary>
        /// <param name="identifer">Identifier value of the bond.</param>
        /// <param name="identifierType">Type of identifier being used.</param>
        Task<ValidatedInstrument> ValidateBondAsync(
            string identifer,
            IdentifierType identifierType,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// GetMyActive function.
        /// </summary>
        Task<IDssEnumerable<Challenge>> GetMyActiveAsync(
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// GetMyResolved function.
        /// </summary>
        /// <param name="startDate">The start date to restrict the resolved challenges.</param>
        /// <param name="closedDate">The end date to restrict the resolved challenges.</param>
        Task<IDssEnumerable<Challenge>> GetMyResolvedAsync(
            DateTimeOffset startDate,
            DateTimeOffset closedDate,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// GetCompany function for internal use only.
        /// </summary>
        /// <param name="startDate">The start date to restrict the resolved challenges.</param>
        /// <param name="closedDate">The end date to restrict the resolved challenges.</param>
        Task<IDssEnumerable<Challenge>> GetCompanyAsync(
            DateTimeOffset startDate,
            DateTimeOffset closedDate,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// export action.
        /// </summary>
        /// <param name="challengeIds">Array on challenges.</param>
        /// <param name="fields">Array of fields respresented as strings and based on value of enum ChallengeReportField.</param>
        Task<string> ExportAsync(
            IEnumerable<string> challengeIds,
            IEnumerable<string> fields,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// evaluatorExport function.
        /// </summary>
        /// <param name="challengeIds">Array of challenge ids.</param>
        /// <param name="fields">Array of fields respresented as strings and based on value of enum ChallengeReportField.</param>
        Task<string> EvaluatorExportAsync(
            IEnumerable<string> challengeIds,
            IEnumerable<string> fields,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// GetExportableFields.
        /// </summary>
        Task<IDssEnumerable<ChallengeReportField>> GetExportableFieldsAsync(
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// GetTodaysChallengeInfosForBond function.
        /// </summary>
        /// <param name="bondAssetId">Bond asset identifier.</param>
        /// <param name="bondQuoteId">Bond qutoe identifier.</param>
        Task<IDssEnumerable<ChallengeInfo>> GetTodaysChallengeInfosForBondAsync(
            string bondAssetId,
            string bondQuoteId,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// GetMonthlyReport function.
        /// </summary>
        /// <param name="startYear">Action parameter.</param>
        /// <param name="startMonth">Action parameter.</param>
        /// <param name="endYear">Action parameter.</param>
        /// <param name="endMonth">Action parameter.</param>
        /// <param name="includeCompany">Action parameter.</param>
        Task<MonthlyChallengeReport> GetMonthlyReportAsync(
            int startYear,
            int startMonth,
            int endYear,
            int endMonth,
            bool includeCompany,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// GetSectorReport function.
        /// </summary>
        /// <param name="startYear">Action parameter.</param>
        /// <param name="startMonth">Action parameter.</param>
        /// <param name="endYear">Action parameter.</param>
        /// <param name="endMonth">Action parameter.</param>
        /// <param name="includeCompany">Action parameter.</param>
        Task<SectorChallengeReport> GetSectorReportAsync(
            int startYear,
            int startMonth,
            int endYear,
            int endMonth,
            bool includeCompany,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// GetEvaluatorMonthlyReport function.
        /// </summary>
        /// <param name="startYear">Action parameter.</param>
        /// <param name="startMonth">Action parameter.</param>
        /// <param name="endYear">Action parameter.</param>
        /// <param name="endMonth">Action parameter.</param>
        /// <param name="companyId">Action parameter.</param>
        Task<MonthlyChallengeReport> GetEvaluatorMonthlyReportAsync(
            int startYear,
            int startMonth,
            int endYear,
            int endMonth,
            int companyId,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// GetEvaluatorSectorReport function.
        /// </summary>
        /// <param name="startYear">Action parameter.</param>
        /// <param name="startMonth">Action parameter.</param>
        /// <param name="endYear">Action parameter.</param>
        /// <param name="endMonth">Action parameter.</param>
        /// <param name="companyId">Action parameter.</param>
        Task<SectorChallengeReport> GetEvaluatorSectorReportAsync(
            int startYear,
            int startMonth,
            int endYear,
            int endMonth,
            int companyId,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
    }

    /// <summary>
    /// The numbers are fixed because AddChallengeAttachments takes attachmentSource as a plain int.
    /// Pass (int)ChallengeAttachmentSource.Client (0) or Evaluator (1).
    /// </summary>
    public enum ChallengeAttachmentSource
    {
        /// <summary>
        /// Client is 0 and so is also the value of an int left at its default.
        /// </summary>
        Client = 0,
        Evaluator = 1
    }

    /// <summary>
    /// The values are set explicitly, so these numbers are what the service exchanges. Never
    /// renumber existing members; add new ones after Deleted = 10.
    /// </summary>
    public enum ChallengeHistoryItemType
    {
        /// <summary>
        /// 0 is also the default, so an uninitialised item type reads as Submitted.
        /// </summary>
        Submitted = 0,
        SubmittedAndAutoAssigned = 1,
        ClientCommented = 2,
        EvaluatorCommented = 3,
        Unassigned = 4,
        Assigned = 5,
        Accepted = 6,
        Rejected = 7,
        AcceptUpdated = 8,
        RejectUpdated = 9,
        Deleted = 10
    }

    /// <summary>
    /// The explicit numbers differ from ChallengeType for the same names: Confirm is 1 here but 0
    /// in ChallengeType. Never cast between the two enums; map them by name.
    /// </summary>
    public enum ChallengeReason
    {
        /// <summary>
        /// Unknown = 0 makes the default value read as "no reason", unlike ChallengeType, whose
        /// zero is Confirm.
        /// </summary>
        Unknown = 0,
        Confirm = 1,
        Tolerance = 2,
        Trade = 3,
        Unchanged = 4,
        Vendor = 5,
        Broker = 6,
        Audit = 7,
        Random = 8
    }

    /// <summary>
    /// The values are fixed explicitly. Reopened = 4 comes after Deleted = 3, so numeric order does
    /// not follow the challenge lifecycle. Do not compare statuses with &lt; or &gt;.
    /// </summary>
    public enum ChallengeStatus
    {
        /// <summary>
        /// 0 is the default, so a challenge with no status set reads as Unassigned.
        /// </summary>
        Unassigned = 0,
        Assigned = 1,
        Resolved = 2,
        Deleted = 3,
        Reopened = 4
    }

    /// <summary>
    /// Explicit wire values. The *Unpriced variants sit after the base types rather than beside
    /// them, so do not derive a variant from its base type by arithmetic.
    /// </summary>
    public enum ChallengeType
    {
        /// <summary>
        /// Confirm is 0 and therefore the default ChallengeType. It is not the same number as
        /// ChallengeReason.Confirm (1).
        /// </summary>
        Confirm = 0,
        Tolerance = 1,
        Trade = 2,
        Unchanged = 3,
        Vendor = 4,
        ConfirmUnpriced = 5,
        TradeUnpriced = 6,
        VendorUnpriced = 7,
        Broker = 8,
        BrokerUnpriced = 9,
        /// <summary>
        /// DeepDive = 10 is the highest value. New types need the next free number, not a reuse.
        /// </summary>
        DeepDive = 10
    }

    /// <summary>
    /// None is 7, not 0, so default(PriceType) is Bid. Set None explicitly when no price type
    /// applies.
    /// </summary>
    public enum PriceType
    {
        Bid = 0,
        Ask = 1,
        Mid = 2,
        Trade = 3,
        Quote = 4,
        Talk = 5,
        Cover = 6,
        None = 7
    }

    /// <summary>
    /// None is 13 and the default is Asia15Jst (0). An unset PricingRun therefore reads as a real
    /// run rather than "none".
    /// </summary>
    public enum PricingRun
    {
        /// <summary>
        /// The run names carry the time and time zone inside the identifier. The numbers are
        /// explicit wire values, not times.
        /// </summary>
        Asia15Jst = 0,
        Asia16Jst = 1,
        Asia18Jst = 2,
        Asia22Jst = 3,
        Emea12GmtBst = 4,
        Emea14GmtBst = 5,
        Emea15GmtBst = 6,
        Emea16GmtBst = 7,
        Emea18GmtBst = 8,
        Amers15EstEdt = 9,
        Amers16EstEdt = 10,
        /// <summary>
        /// EndOfDay and Intraday come after the timed runs. Their numbers stay fixed even if more
        /// timed runs are added later.
        /// </summary>
        EndOfDay = 11,
        Intraday = 12,
        None = 13
    }

    /// <summary>
    /// Read-only operations: there is no create, update or delete for recipes.
    /// </summary>
    public interface IBondPriceRecipeOperations
    {
        /// <summary>
        /// Fetches a single recipe by its string identifier.
        /// </summary>
        BondPriceRecipe Get(
            string bondPriceRecipeId);

        /// <summary>
        /// Returns the first page. Further pages are fetched with the nextPageLink overload.
        /// </summary>
        IDssEnumerable<BondPriceRecipe> GetAll();

        /// <summary>
        /// Pass the link taken from a previous page's result to continue the same listing.
        /// </summary>
        IDssEnumerable<BondPriceRecipe> GetAll(
            ResourceLink<BondPriceRecipe> nextPageLink);
    }

    /// <summary>
    /// Asynchronous counterpart of IBondPriceRecipeOperations, with optional cancellation and
    /// progress reporting.
    /// </summary>
    public interface IBondPriceRecipeOperationsAsync
    {
        /// <summary>
        /// Fetches a single recipe by id. The token and progress sink both default to none.
        /// </summary>
        Task<BondPriceRecipe> GetAsync(
            string bondPriceRecipeId,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Returns the first page asynchronously.
        /// </summary>
        Task<IDssEnumerable<BondPriceRecipe>> GetAllAsync(
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Continues paging from a link returned by a previous page.
        /// </summary>
        Task<IDssEnumerable<BondPriceRecipe>> GetAllAsync(
            ResourceLink<BondPriceRecipe> nextPageLink,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
    }

    /// <summary>
    /// ChallengeAttachment Provides all operations for the ~/ValvaTo/Evaluation API in the OData format.
    /// </summary>
    public interface IChallengeAttachmentOperations
    {
        /// <summary>
        /// Get challengeAttachment.
        /// </summary>
        /// <param name="attachmentId">The challengeAttachment identifier.</param>
        ChallengeAttachment Get(
            string attachmentId);

        /// <summary>
        /// GetAll challengeAttachments.
        /// </summary>
        IDssEnumerable<ChallengeAttachment> GetAll();

        /// <summary>
        /// GetAll Challenge Attachments following a GET all request.
        /// </summary>
        IDssEnumerable<ChallengeAttachment> GetAll(
            ResourceLink<ChallengeAttachment> nextPageLink);

        /// <summary>
        /// Read action on Challenge.
        /// </summary>
        /// <param name="challengeAttachment">ChallengeAttachment object containing the data to download.It must be obtained from a get or getAll operation.</param>
        DssStreamResponse GetReadStream(
            ChallengeAttachment challengeAttachment, 
            long? byteOffset = null);

        /// <summary>
        /// Read action on Challenge.
        /// </summary>
        /// <param name="attachmentId">ID of ChallengeAttachment containing the data to download.</param>
        DssStreamResponse GetReadStream(
            string attachmentId, 
            long? byteOffset = null);
    }

    /// <summary>
    /// ChallengeAttachment Provides all operations for the ~/ValvaTo/Evaluation API in the OData format.
    /// </summary>
    public interface IChallengeAttachmentOperationsAsync
    {
        /// <summary>
        /// Get challengeAttachment.
        /// </summary>
        /// <param name="attachmentId">The challengeAttachment identifier.</param>
        Task<ChallengeAttachment> GetAsync(
            string attachmentId,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// GetAll challengeAttachments.
        /// </summary>
        Task<IDssEnumerable<ChallengeAttachment>> GetAllAsync(
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// GetAll Challenge Attachments following a GET all request.
        /// </summary>
        Task<IDssEnumerable<ChallengeAttachment>> GetAllAsync(
            ResourceLink<ChallengeAttachment> nextPageLink,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Read action on Challenge.
        /// </summary>
        /// <param name="challengeAttachment">ChallengeAttachment object containing the data to download.It must be obtained from a get or getAll operation.</param>
        Task<DssStreamResponse> GetReadStreamAsync(
            ChallengeAttachment challengeAttachment,
            long? byteOffset = null,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Read action on Challenge.
        /// </summary>
        /// <param name="attachmentId">ID of ChallengeAttachment containing the data to download.</param>
        Task<DssStreamResponse> GetReadStreamAsync(
            string attachmentId,
            long? byteOffset = null,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
    }

    /// <summary>
    /// Read-only access to challenge history items. History is read here, never written.
    /// </summary>
    public interface IChallengeHistoryItemOperations
    {
        /// <summary>
        /// Fetches one history item by its string identifier.
        /// </summary>
        ChallengeHistoryItem Get(
            string challengeHistoryItemId);

        /// <summary>
        /// Returns the first page of history items.
        /// </summary>
        IDssEnumerable<ChallengeHistoryItem> GetAll();

        /// <summary>
        /// Continues paging with the link from a previous page.
        /// </summary>
        IDssEnumerable<ChallengeHistoryItem> GetAll(
            ResourceLink<ChallengeHistoryItem> nextPageLink);
    }

    /// <summary>
    /// Asynchronous counterpart of IChallengeHistoryItemOperations.
    /// </summary>
    public interface IChallengeHistoryItemOperationsAsync
    {
        /// <summary>
        /// Fetches one history item by id asynchronously.
        /// </summary>
        Task<ChallengeHistoryItem> GetAsync(
            string challengeHistoryItemId,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Returns the first page asynchronously.
        /// </summary>
        Task<IDssEnumerable<ChallengeHistoryItem>> GetAllAsync(
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Continues paging asynchronously from a previous page's link.
        /// </summary>
        Task<IDssEnumerable<ChallengeHistoryItem>> GetAllAsync(
            ResourceLink<ChallengeHistoryItem> nextPageLink,
            CancellationToken cancellationToken = default(CancellationToken),
            IProgress<HttpAsyncStatus> progress = null);
    }
}
