using System;
using System.Collections.Generic;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.EvaluationConnect.Reports;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace ValvaTo.Select.Api.EvaluationConnect
{
	/// <summary>
	/// Async version of <see cref="ChallengeOperations"/>
	/// </summary>
	internal class ChallengeOperationsAsync : OperationsBaseForHttpODataClient, IChallengeOperationsAsync
	{
		private readonly EvaluationConnectContext _context;

		/// <summary>
		/// Initializes a new instance of the <see cref="ChallengeOperationsAsync"/> class.
		/// </summary>
		public ChallengeOperationsAsync(EvaluationConnectContext context)
		{
			// Every operation uses the context. Rejecting null here means a missing context fails
			// at construction rather than on the first request.
			if (context == null)
			{
				throw new System.ArgumentNullException("context");
			}
			this._context = context;
		}
		#region Generic Operations
		/// <summary>
		/// See <see cref="Challenge"/> for more details
		/// </summary>
		/// <param name="challengeId"></param>
		/// <returns><see cref="Task{Challenge}"/></returns>
		public Task<Challenge> GetAsync(string challengeId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			// The third argument is passed as null, so only the id is used to find the entity.
			return GetAsync<Challenge>(_context, challengeId, null, cancellationToken, progress);
		}

		/// <summary>
		/// Gets all the entities of this type that match the specified query.
		/// If the owning service supports paging for this entity type, the
		/// result of this method will contain all results up to the limit that
		/// the server imposes. To get the next page of results, use the 
		/// <see cref="DssEnumerable&lt;T&gt;/NextPageLinkUri"/> property to retrieve a Uri
		/// that can be used to create the query for the next page of results.
		/// </summary>
		/// <param name="progress"></param>
		/// <param name="cancellationToken">The cancellation token for this full HTTP transaction</param>
		/// <returns><see cref="DssEnumerable{T}"/> of <see cref="Challenge"/></returns>
		public Task<IDssEnumerable<Challenge>> GetAllAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			// The string-typed null selects the query overload over the ResourceLink one. A bare
			// null would match both overloads and not compile.
			return GetAllAsync<Challenge>(_context, (string)null, cancellationToken, progress);
		}

		/// <summary>
		/// Gets the next page of results for the query that was used to create
		/// the specified collection.
		/// </summary>
		/// <param name="progress"></param>
		/// <param name="cancellationToken">The cancellation token for this full HTTP transaction</param>
		/// <returns><see cref="DssEnumerable{T}"/> of <see cref="Challenge"/></returns>
		public Task<IDssEnumerable<Challenge>> GetAllAsync(ResourceLink<Challenge> nextPageLink, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			// The link is used as given to fetch the following page. Its contents are not checked
			// here.
			return GetAllAsync<Challenge>(_context, nextPageLink, cancellationToken, progress);
		}



		#endregion

		#region Function Operations

		/// <summary>
		/// See <see cref="ChallengeCreate"/> for more details
		/// </summary>
		/// <param name="challengeRequest"></param>
		/// <returns><see cref="Task{Challenge}"/>/></returns>
		public async Task<Challenge> CreateAsync(ChallengeRequest challengeRequest, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			var operationParameters = new OperationParameter[] {
				new BodyOperationParameter("ChallengeRequest", challengeRequest)
			};

			// The server returns a collection even for this single-entity action. Only the first
			// element is used, and any further elements are discarded. A null or empty result
			// makes the method return null rather than throw.
			var result = await base.ExecuteAsync<Challenge>(_context, new Uri("ChallengeCreate", UriKind.Relative), "POST", true, operationParameters, null, cancellationToken, progress);
			return result != null ? result.FirstOrDefault() : null;
		}

		/// <summary>
		/// See <see cref="ChallengeClearOldChallenges"/> for more details
		/// </summary>
		/// <param name="numOfDays"></param>
		/// <returns><see cref="Task{System.Int32}"/>/></returns>
		public async Task<System.Int32> ClearOldChallengesAsync(System.Int32 numOfDays, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			// The day count goes in the body with no client-side check. Zero or negative values
			// reach the server unchanged.
			var operationParameters = new OperationParameter[] {
				new BodyOperationParameter("NumOfDays", numOfDays)
			};

			var result = await base.ExecuteAsync<System.Int32>(_context, new Uri("ChallengeClearOldChallenges", UriKind.Relative), "POST", true, operationParameters, null, cancellationToken, progress);
			// Unlike the other single-value calls, a null result is an error here. The return type
			// is a non-nullable Int32, so there is nothing to return in its place. An empty but
			// non-null result still yields 0 through FirstOrDefault, so a return of 0 does not
			// prove the server cleared nothing.
			if (result != null)
				return result.FirstOrDefault();
			else
				throw new InvalidOperationException("ChallengeClearOldChallenges did not return a result from the server");
		}

		/// <summary>
		/// See <see cref="ChallengeValidateBond"/> for more details
		/// </summary>
		/// <param name="identifer"></param>
		/// <param name="identifierType"></param>
		/// <returns><see cref="Task{ValidatedInstrument}"/>/></returns>
		public async Task<ValvaTo.Select.Api.Content.ValidatedInstrument> ValidateBondAsync(System.String identifer, ValvaTo.Select.Api.Content.IdentifierType identifierType, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			// This call is a GET, so the values go in the URI as UriOperationParameter and not in
			// a body. The parameter name "Identifer" is spelled as the operation expects it.
			// Correcting it changes the name sent to the server.
			var operationParameters = new OperationParameter[] {
				new UriOperationParameter("Identifer", identifer),
				new UriOperationParameter("IdentifierType", identifierType)
			};

			// A null or empty result gives null, so a caller cannot tell an unrecognised
			// identifier from an empty reply.
			var result = await base.ExecuteAsync<ValvaTo.Select.Api.Content.ValidatedInstrument>(_context, new Uri("ChallengeValidateBond", UriKind.Relative), "GET", true, operationParameters, null, cancellationToken, progress);
			return result != null ? result.FirstOrDefault() : null;
		}

		/// <summary>
		/// See <see cref="Challenge"/> for more details
		/// </summary>
		/// <returns><see cref="Task{Challenge}"/>/></returns>
		public async Task<IDssEnumerable<Challenge>> GetMyActiveAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			
			// The result is cast directly, not with "as". A null result passes through as null.
			// Any non-null result that does not implement IDssEnumerable<Challenge> throws
			// InvalidCastException here rather than returning null. The collection calls pass
			// false where the single-value calls pass true, and only they rely on this cast.
			return (IDssEnumerable<Challenge>)(await base.ExecuteAsync<Challenge>(_context, new Uri("ChallengeGetMyActive", UriKind.Relative), "GET", false, null, null, cancellationToken, progress));
		}

		/// <summary>
		/// See <see cref="Challenge"/> for more details
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="closedDate"></param>
		/// <returns><see cref="Task{Challenge}"/>/></returns>
		public async Task<IDssEnumerable<Challenge>> GetMyResolvedAsync(System.DateTimeOffset startDate, System.DateTimeOffset closedDate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			var operationParameters = new OperationParameter[] {
				new UriOperationParameter("StartDate", startDate),
				new UriOperationParameter("ClosedDate", closedDate)
			};

			// The dates go into the URI as DateTimeOffset values, so the offset is part of each
			// value sent. No check here that startDate comes before closedDate.
			return (IDssEnumerable<Challenge>)(await base.ExecuteAsync<Challenge>(_context, new Uri("ChallengeGetMyResolved", UriKind.Relative), "GET", false, operationParameters, null, cancellationToken, progress));
		}

		/// <summary>
		/// See <see cref="Challenge"/> for more details
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="closedDate"></param>
		/// <returns><see cref="Task{Challenge}"/>/></returns>
		public async Task<IDssEnumerable<Challenge>> GetCompanyAsync(System.DateTimeOffset startDate, System.DateTimeOffset closedDate, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			var operationParameters = new OperationParameter[] {
				new UriOperationParameter("StartDate", startDate),
				new UriOperationParameter("ClosedDate", closedDate)
			};

			return (IDssEnumerable<Challenge>)(await base.ExecuteAsync<Challenge>(_context, new Uri("ChallengeGetCompany", UriKind.Relative), "GET", false, operationParameters, null, cancellationToken, progress));
		}

		/// <summary>
		/// See <see cref="ChallengeExport"/> for more details
		/// </summary>
		/// <param name="challengeIds"></param>
		/// <param name="fields"></param>
		/// <returns><see cref="Task{System.String}"/>/></returns>
		public async Task<System.String> ExportAsync(IEnumerable<System.String> challengeIds, IEnumerable<System.String> fields, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			var operationParameters = new OperationParameter[] {
				new BodyOperationParameter("ChallengeIds", challengeIds != null ? challengeIds.ToArray() : challengeIds),
				new BodyOperationParameter("Fields", fields != null ? fields.ToArray() : fields)
			};

			// A null or empty result gives null and not an empty string.
			var result = await base.ExecuteAsync<System.String>(_context, new Uri("ChallengeExport", UriKind.Relative), "POST", true, operationParameters, null, cancellationToken, progress);
			return result != null ? result.FirstOrDefault() : null;
		}

		/// <summary>
		/// See <see cref="ChallengeEvaluatorExport"/> for more details
		/// </summary>
		/// <param name="challengeIds"></param>
		/// <param name="fields"></param>
		/// <returns><see cref="Task{System.String}"/>/></returns>
		public async Task<System.String> EvaluatorExportAsync(IEnumerable<System.String> challengeIds, IEnumerable<System.String> fields, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			// The request body is built the same way as in ExportAsync, including the null
			// pass-through for both lists.
			var operationParameters = new OperationParameter[] {
				new BodyOperationParameter("ChallengeIds", challengeIds != null ? challengeIds.ToArray() : challengeIds),
				new BodyOperationParameter("Fields", fields != null ? fields.ToArray() : fields)
			};

			var result = await base.ExecuteAsync<System.String>(_context, new Uri("ChallengeEvaluatorExport", UriKind.Relative), "POST", true, operationParameters, null, cancellationToken, progress);
			return result != null ? result.FirstOrDefault() : null;
		}

		/// <summary>
		/// See <see cref="ChallengeReportField"/> for more details
		/// </summary>
		/// <returns><see cref="Task{ChallengeReportField}"/>/></returns>
		public async Task<IDssEnumerable<ChallengeReportField>> GetExportableFieldsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			
			// Same cast rule as the other collection calls. There are no parameters, so null is
			// passed for the operation parameters.
			return (IDssEnumerable<ChallengeReportField>)(await base.ExecuteAsync<ChallengeReportField>(_context, new Uri("ChallengeGetExportableFields", UriKind.Relative), "GET", false, null, null, cancellationToken, progress));
		}

		/// <summary>
		/// See <see cref="ChallengeInfo"/> for more details
		/// </summary>
		/// <param name="bondAssetId"></param>
		/// <param name="bondQuoteId"></param>
		/// <returns><see cref="Task{ChallengeInfo}"/>/></returns>
		public async Task<IDssEnumerable<ChallengeInfo>> GetTodaysChallengeInfosForBondAsync(System.String bondAssetId, System.String bondQuoteId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			var operationParameters = new OperationParameter[] {
				new UriOperationParameter("BondAssetId", bondAssetId),
				new UriOperationParameter("BondQuoteId", bondQuoteId)
			};

			// Both ids go into the URI unchanged. A null id is passed on as a parameter value and
			// is not rejected here.
			return (IDssEnumerable<ChallengeInfo>)(await base.ExecuteAsync<ChallengeInfo>(_context, new Uri("ChallengeGetTodaysChallengeInfosForBond", UriKind.Relative), "GET", false, operationParameters, null, cancellationToken, progress));
		}

		/// <summary>
		/// See <see cref="MonthlyChallengeReport"/> for more details
		/// </summary>
		/// <param name="startYear"></param>
		/// <param name="startMonth"></param>
		/// <param name="endYear"></param>
		/// <param name="endMonth"></param>
		/// <param name="includeCompany"></param>
		/// <returns><see cref="Task{MonthlyChallengeReport}"/>/></returns>
		public async Task<MonthlyChallengeReport> GetMonthlyReportAsync(System.Int32 startYear, System.Int32 startMonth, System.Int32 endYear, System.Int32 endMonth, System.Boolean includeCompany, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			// The year and month values are sent unchanged, with no range or ordering check on the
			// client. A start after the end, or a month outside 1 to 12, reaches the server as
			// given.
			var operationParameters = new OperationParameter[] {
				new UriOperationParameter("StartYear", startYear),
				new UriOperationParameter("StartMonth", startMonth),
				new UriOperationParameter("EndYear", endYear),
				new UriOperationParameter("EndMonth", endMonth),
				new UriOperationParameter("IncludeCompany", includeCompany)
			};

			// A null or empty result gives null, not an empty report.
			var result = await base.ExecuteAsync<MonthlyChallengeReport>(_context, new Uri("ChallengeGetMonthlyReport", UriKind.Relative), "GET", true, operationParameters, null, cancellationToken, progress);
			return result != null ? result.FirstOrDefault() : null;
		}

		/// <summary>
		/// See <see cref="SectorChallengeReport"/> for more details
		/// </summary>
		/// <param name="startYear"></param>
		/// <param name="startMonth"></param>
		/// <param name="endYear"></param>
		/// <param name="endMonth"></param>
		/// <param name="includeCompany"></param>
		/// <returns><see cref="Task{SectorChallengeReport}"/>/></returns>
		public async Task<SectorChallengeReport> GetSectorReportAsync(System.Int32 startYear, System.Int32 startMonth, System.Int32 endYear, System.Int32 endMonth, System.Boolean includeCompany, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			var operationParameters = new OperationParameter[] {
				new UriOperationParameter("StartYear", startYear),
				new UriOperationParameter("StartMonth", startMonth),
				new UriOperationParameter("EndYear", endYear),
				new UriOperationParameter("EndMonth", endMonth),
				new UriOperationParameter("IncludeCompany", includeCompany)
			};

			var result = await base.ExecuteAsync<SectorChallengeReport>(_context, new Uri("ChallengeGetSectorReport", UriKind.Relative), "GET", true, operationParameters, null, cancellationToken, progress);
			return result != null ? result.FirstOrDefault() : null;
		}

		/// <summary>
		/// See <see cref="MonthlyChallengeReport"/> for more details
		/// </summary>
		/// <param name="startYear"></param>
		/// <param name="startMonth"></param>
		/// <param name="endYear"></param>
		/// <param name="endMonth"></param>
		/// <param name="companyId"></param>
		/// <returns><see cref="Task{MonthlyChallengeReport}"/>/></returns>
		public async Task<MonthlyChallengeReport> GetEvaluatorMonthlyReportAsync(System.Int32 startYear, System.Int32 startMonth, System.Int32 endYear, System.Int32 endMonth, System.Int32 companyId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			// companyId is a plain Int32, so 0 is sent if the caller leaves it unset. There is no
			// check here that rejects it.
			var operationParameters = new OperationParameter[] {
				new UriOperationParameter("StartYear", startYear),
				new UriOperationParameter("StartMonth", startMonth),
				new UriOperationParameter("EndYear", endYear),
				new UriOperationParameter("EndMonth", endMonth),
				new UriOperationParameter("CompanyId", companyId)
			};

			var result = await base.ExecuteAsync<MonthlyChallengeReport>(_context, new Uri("ChallengeGetEvaluatorMonthlyReport", UriKind.Relative), "GET", true, operationParameters, null, cancellationToken, progress);
			return result != null ? result.FirstOrDefault() : null;
		}

		/// <summary>
		/// See <see cref="SectorChallengeReport"/> for more details
		/// </summary>
		/// <param name="startYear"></param>
		/// <param name="startMonth"></param>
		/// <param name="endYear"></param>
		/// <param name="endMonth"></param>
		/// <param name="companyId"></param>
		/// <returns><see cref="Task{SectorChallengeReport}"/>/></returns>
		public async Task<SectorChallengeReport> GetEvaluatorSectorReportAsync(System.Int32 startYear, System.Int32 startMonth, System.Int32 endYear, System.Int32 endMonth, System.Int32 companyId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			var operationParameters = new OperationParameter[] {
				new UriOperationParameter("StartYear", startYear),
				new UriOperationParameter("StartMonth", startMonth),
				new UriOperationParameter("EndYear", endYear),
				new UriOperationParameter("EndMonth", endMonth),
				new UriOperationParameter("CompanyId", companyId)
			};

			var result = await base.ExecuteAsync<SectorChallengeReport>(_context, new Uri("ChallengeGetEvaluatorSectorReport", UriKind.Relative), "GET", true, operationParameters, null, cancellationToken, progress);
			return result != null ? result.FirstOrDefault() : null;
		}

		/// <summary>
		/// See <see cref="ChallengeDelete"/> for more details
		/// </summary>
		/// <returns><see cref="Task"/></returns>
		public async Task DeleteAsync(Challenge challenge, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			// The key is written between single quotes exactly as ChallengeId holds it, with no
			// escaping. The id must therefore form a valid key segment on its own. A null
			// challenge throws NullReferenceException on the next line, before any request is
			// sent.
			var requestUriForAction = new StringBuilder("Challenges('");
			requestUriForAction.Append(challenge.ChallengeId);
			// The namespace-qualified action name after the key must match the server's bound
			// action exactly. A change to either part gives a different URI.
			requestUriForAction.Append("')/ValvaTo.Select.Api.EvaluationConnect.ChallengeDelete");
			var operationUriForAction = new Uri(requestUriForAction.ToString(), UriKind.Relative);

			await base.ExecuteAsync(_context, operationUriForAction, "POST", null, null, cancellationToken, progress);
		}

		/// <summary>
		/// See <see cref="ChallengeDelete"/> for more details
		/// </summary>
		/// <returns><see cref="Task"/></returns>
		public async Task DeleteAsync(string challengeId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			// This overload has no entity, only the id. It hands the work to the entity overload
			// through the callback and captures the same token and progress, so cancellation and
			// progress reporting behave as if that overload had been called directly.
			await UsingTemporaryEntityAsync<Challenge>(_context, challengeId, (tempEntity) => this.DeleteAsync(tempEntity, cancellationToken, progress));
		}

		/// <summary>
		/// See <see cref="ChallengeAddComment"/> for more details
		/// </summary>
		/// <returns><see cref="Task"/></returns>
		public async Task AddCommentAsync(Challenge challenge, string comment, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			// Build the body before the URI. The trailing comma in the initializer leaves a
			// single-element array.
			var operationParameters = new OperationParameter[]
			{
				new BodyOperationParameter("Comment", comment),
			};
			var requestUriForAction = new StringBuilder("Challenges('");
			// A null challenge throws NullReferenceException here, before the request is sent.
			requestUriForAction.Append(challenge.ChallengeId);
			requestUriForAction.Append("')/ValvaTo.Select.Api.EvaluationConnect.ChallengeAddComment");
			var operationUriForAction = new Uri(requestUriForAction.ToString(), UriKind.Relative);

			await base.ExecuteAsync(_context, operationUriForAction, "POST", operationParameters, null, cancellationToken, progress);
		}

		/// <summary>
		/// See <see cref="ChallengeAddComment"/> for more details
		/// </summary>
		/// <returns><see cref="Task"/></returns>
		public async Task AddCommentAsync(string challengeId, string comment, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			// The comment is captured by the callback unchanged, including null or empty text.
			await UsingTemporaryEntityAsync<Challenge>(_context, challengeId, (tempEntity) => this.AddCommentAsync(tempEntity, comment, cancellationToken, progress));
		}

		/// <summary>
		/// See <see cref="ChallengeAddChallengeAttachments"/> for more details
		/// </summary>
		/// <returns><see cref="Task"/></returns>
		public async Task AddChallengeAttachmentsAsync(Challenge challenge, System.Int32 attachmentSource, IEnumerable<ChallengeRequestAttachment> challengeAttachments, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			// attachmentSource is sent as a raw Int32 with no range check here.
			var operationParameters = new OperationParameter[]
			{
				new BodyOperationParameter("AttachmentSource", attachmentSource),
				new BodyOperationParameter("ChallengeAttachments", challengeAttachments != null ? challengeAttachments.ToArray() : challengeAttachments),
			};
			var requestUriForAction = new StringBuilder("Challenges('");
			// The same quoting and null rules as DeleteAsync apply to the key.
			requestUriForAction.Append(challenge.ChallengeId);
			requestUriForAction.Append("')/ValvaTo.Select.Api.EvaluationConnect.ChallengeAddChallengeAttachments");
			var operationUriForAction = new Uri(requestUriForAction.ToString(), UriKind.Relative);

			await base.ExecuteAsync(_context, operationUriForAction, "POST", operationParameters, null, cancellationToken, progress);
		}

		/// <summary>
		/// See <see cref="ChallengeAddChallengeAttachments"/> for more details
		/// </summary>
		/// <returns><see cref="Task"/></returns>
		public async Task AddChallengeAttachmentsAsync(string challengeId, System.Int32 attachmentSource, IEnumerable<ChallengeRequestAttachment> challengeAttachments, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<HttpAsyncStatus> progress = null)
		{
			// The string overload forwards every argument to the entity overload, so both send the
			// same request.
			await UsingTemporaryEntityAsync<Challenge>(_context, challengeId, (tempEntity) => this.AddChallengeAttachmentsAsync(tempEntity, attachmentSource, challengeAttachments, cancellationToken, progress));
		}
		#endregion
	}
}
