/*
 * Wraps the Challenge endpoints of an OData service, and every call goes through the single
 * EvaluationConnectContext supplied at construction. Reads of Challenge entities use the base
 * class Get and GetAll, with optional expand paths or a next-page link. Service operations are
 * called in one of two ways. Unbound ones use a relative URI naming the operation, such as
 * ChallengeCreate, and pass their arguments as body parameters for POST or URI parameters for GET.
 * Bound ones build a path of the form Challenges('id')/namespace.Action, and their string-id
 * overloads route through UsingTemporaryEntity to the Challenge overload.
 */
#pragma warning disable 1591

namespace ValvaTo.Select.Api.EvaluationConnect
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Collections.Generic;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Api.Core;
    using ValvaTo.Select.Api.EvaluationConnect.Reports;
    using ValvaTo.Select.Api.Content;

    /// <summary>
    /// Provides operations for a client to access and modify Challenge
    /// </summary>
    internal class ChallengeOperations : OperationsBaseForHttpODataClient, IChallengeOperations
    {
        /// <summary>The context of <see cref="EvaluationConnectContext"/> that this service belongs to.</summary>
        private readonly EvaluationConnectContext _context;

        /// <summary>
        /// Gets the <see cref="Challenge"/> with the specified key values.
        /// </summary>
        /// <param name="challengeId">Required. Identifier of The Challenge.</param>
        /// <param name="expandProperties">Optional. The list of property navigations to retrieve.</param>
        /// <returns>The <see cref="Challenge"/>.</returns>
        public Challenge Get(string challengeId, params System.Linq.Expressions.Expression<Func<Challenge, object>>[] expandProperties)
        {
            // A caller may pass an explicit null array through the params parameter, so null is
            // replaced with an empty array before the expression list is turned into an expand
            // path.
            expandProperties = expandProperties ?? new System.Linq.Expressions.Expression<Func<Challenge, object>>[0];
            // Each expression in the array is a property navigation on Challenge, and Helper
            // builds the combined expand string from them for the request.
            var expandPath = Helper.GetExpandPath<Challenge, object>(expandProperties);
            // The call goes through base explicitly to reach the inherited generic Get, not an
            // overload on this class.
            return base.Get<Challenge>(_context, challengeId, expandPath);
        }

        /// <summary>
        /// Lists the <see cref="Challenge"/>s.
        /// </summary>
        /// <param name="expandProperties">Optional. The list of property navigations to retrieve.</param>
        /// <returns>The list of <see cref="Challenge"/>s.</returns>
        public IDssEnumerable<Challenge> GetAll(params System.Linq.Expressions.Expression<Func<Challenge, object>>[] expandProperties)
        {
            // This is the same null guard as in Get, so a null params array is treated like no
            // expand properties at all.
            expandProperties = expandProperties ?? new System.Linq.Expressions.Expression<Func<Challenge, object>>[0];
            var expandPath = Helper.GetExpandPath<Challenge, object>(expandProperties);
            // The expand path is a string, which selects the base overload that takes an expand
            // path rather than the one that takes a ResourceLink.
            return base.GetAll<Challenge>(_context, expandPath);
        }


        /// <summary>
        /// Every operation below reads _context, so the constructor insists on a non-null context
        /// and does nothing else.
        /// </summary>
        public ChallengeOperations(EvaluationConnectContext context)
        {
            // The null check fails at construction time, not on the first call that would
            // otherwise pass a null context into the base helpers.
            if (context == null)
            {
                throw new System.ArgumentNullException("context");
            }
            _context = context;
        }

        /// <summary>
        /// Gets the <see cref="Challenge"/> with the specified key values.
        /// </summary>
        /// <param name="challengeId">Required. Identifier of The Challenge.</param>
        /// <returns>The <see cref="Challenge"/>.</returns>
        public Challenge Get(string challengeId)
        {
            // Calling Get(id) with no expand arguments binds here, not to the params overload,
            // because C# prefers the normal form over the expanded params form; null means no
            // expand path.
            return Get<Challenge>(_context, challengeId, null);
        }

        /// <summary>
        /// Lists the <see cref="Challenge"/>s.
        /// </summary>
        /// <returns>The list of <see cref="Challenge"/>s.</returns>
        public IDssEnumerable<Challenge> GetAll()
        {
            // The cast is needed because a bare null would match both the string and the
            // ResourceLink<Challenge> overloads of the base GetAll, making the call ambiguous.
            return GetAll<Challenge>(_context, (string)null);
        }

        /// <summary>
        /// Gets the next page
        /// </summary>
        /// <param name="nextPageLink">Required. The URI to retrieve the next page of results.</param>
        /// <returns>The list of <see cref="Challenge"/>s.</returns>
        public IDssEnumerable<Challenge> GetAll(ResourceLink<Challenge> nextPageLink)
        {
            // The link is used for paging: it is taken from an earlier page of results and handed
            // straight to the base overload for ResourceLink.
            return base.GetAll<Challenge>(_context, nextPageLink);
        }


        /// <summary>
        /// There are no comments for Create in the schema.
        /// </summary>
        public Challenge Create(
            ChallengeRequest challengeRequest)
        {
            // The request is sent as the single body parameter ChallengeRequest, and
            // ChallengeOperationsExtensions builds those requests for each challenge type before
            // calling here.
            var actionParameters = new OperationParameter[]
            {

                new BodyOperationParameter(
                    "ChallengeRequest", challengeRequest)
            };
            
            // The relative URI names an unbound service operation; it is resolved against the
            // context, not against a Challenges entity path.
            var actionUri = new Uri("ChallengeCreate", UriKind.Relative);
            
            // Operations that return one object or scalar pass true as the fourth argument, while
            // those below that return collections pass false.
            var resultQuery = Execute<Challenge>(
                _context,
                actionUri, 
                "POST", 
                true, actionParameters, null);
            
            // A null query is turned into a null Challenge, so callers cannot tell a missing
            // result from an empty one.
            if (resultQuery == null)
            {
                return default(Challenge);
            }
            
            // Only the first element of the result is returned; if the result is empty, that is
            // null.
            return resultQuery.FirstOrDefault();
        }

        /// <summary>
        /// There are no comments for ClearOldChallenges in the schema.
        /// </summary>
        public int ClearOldChallenges(
            int numOfDays)
        {
            // The day count is sent as-is in the body, with no check for zero or negative values
            // on the client.
            var actionParameters = new OperationParameter[]
            {

                new BodyOperationParameter(
                    "NumOfDays", numOfDays)
            };
            
            // This is an unbound POST operation that returns a scalar int.
            var actionUri = new Uri("ChallengeClearOldChallenges", UriKind.Relative);
            
            var resultQuery = Execute<int>(
                _context,
                actionUri, 
                "POST", 
                true, actionParameters, null);
            
            // The method throws here rather than returning default, because default(int) is 0 and
            // would look like a real count of zero cleared challenges.
            if (resultQuery == null)
            {
                throw new System.InvalidOperationException("ChallengeClearOldChallenges did not return a result from the server");
            }
            
            // For an int sequence, FirstOrDefault yields 0 when the server returns an empty
            // result, which only this path can produce.
            return resultQuery.FirstOrDefault();
        }

        /// <summary>
        /// There are no comments for ValidateBond in the schema.
        /// </summary>
        public ValidatedInstrument ValidateBond(
            string identifer, 
            global::ValvaTo.Select.Api.Content.IdentifierType identifierType)
        {
            // Both values travel as URI parameters because this is a GET function; the parameter
            // name Identifer is kept exactly as the service expects it, spelling included.
            var actionParameters = new OperationParameter[]
            {

                new UriOperationParameter(
                    "Identifer", identifer),

                new UriOperationParameter(
                    "IdentifierType", identifierType)
            };
            
            // The identifier type is the enum from the Content namespace, serialized by the OData
            // client as a URI parameter value.
            var actionUri = new Uri("ChallengeValidateBond", UriKind.Relative);
            
            var resultQuery = Execute<ValidatedInstrument>(
                _context,
                actionUri, 
                "GET", 
                true, actionParameters, null);
            
            // A null query gives a null ValidatedInstrument, so callers must check for null before
            // using the result.
            if (resultQuery == null)
            {
                return default(ValidatedInstrument);
            }
            
            return resultQuery.FirstOrDefault();
        }


        /// <summary>
        /// There are no comments for GetMyActive in the schema.
        /// </summary>
        public IDssEnumerable<Challenge> GetMyActive()
        {
            // This operation takes no parameters, so null is passed as the parameter array.
            var actionUri = new Uri("ChallengeGetMyActive", UriKind.Relative);
            
            // Execute is typed on the element type, and its result is cast to IDssEnumerable so
            // that callers get the collection type the interface declares.
            var queryResult = (IDssEnumerable<Challenge>)Execute<Challenge>(
                _context,
                actionUri, 
                "GET", 
                false, null, null);
            
            return queryResult == null ? null : queryResult;
        }

        /// <summary>
        /// There are no comments for GetMyResolved in the schema.
        /// </summary>
        public IDssEnumerable<Challenge> GetMyResolved(
            System.DateTimeOffset startDate, 
            System.DateTimeOffset closedDate)
        {
            // Both bounds are DateTimeOffset values, which cannot be null, so the two URI
            // parameters are always sent.
            var actionParameters = new OperationParameter[]
            {

                new UriOperationParameter(
                    "StartDate", startDate),

                new UriOperationParameter(
                    "ClosedDate", closedDate)
            };
            
            var actionUri = new Uri("ChallengeGetMyResolved", UriKind.Relative);
            
            // Unlike the single-result operations, the collection is returned without
            // FirstOrDefault, so every returned Challenge reaches the caller.
            var queryResult = (IDssEnumerable<Challenge>)Execute<Challenge>(
                _context,
                actionUri, 
                "GET", 
                false, actionParameters, null);
            
            return queryResult == null ? null : queryResult;
        }

        /// <summary>
        /// There are no comments for GetCompany in the schema.
        /// </summary>
        public IDssEnumerable<Challenge> GetCompany(
            System.DateTimeOffset startDate, 
            System.DateTimeOffset closedDate)
        {
            // GetCompany sends the same StartDate and ClosedDate pair as GetMyResolved and differs
            // only in the operation it names.
            var actionParameters = new OperationParameter[]
            {

                new UriOperationParameter(
                    "StartDate", startDate),

                new UriOperationParameter(
                    "ClosedDate", closedDate)
            };
            
            var actionUri = new Uri("ChallengeGetCompany", UriKind.Relative);
            
            // The cast and the collection result work the same way as in GetMyResolved.
            var queryResult = (IDssEnumerable<Challenge>)Execute<Challenge>(
                _context,
                actionUri, 
                "GET", 
                false, actionParameters, null);
            
            return queryResult == null ? null : queryResult;
        }

        /// <summary>
        /// There are no comments for Export in the schema.
        /// </summary>
        public string Export(
            IEnumerable<string> challengeIds, 
            IEnumerable<string> fields)
        {
            // Each enumerable is materialized with ToArray before serialization, so a lazy
            // sequence is enumerated once, here; a null argument is sent as a null body value.
            var actionParameters = new OperationParameter[]
            {

                new BodyOperationParameter(
                    "ChallengeIds", challengeIds == null ? null : challengeIds.ToArray()),

                new BodyOperationParameter(
                    "Fields", fields == null ? null : fields.ToArray())
            };
            
            // Export returns a single string from an unbound POST operation.
            var actionUri = new Uri("ChallengeExport", UriKind.Relative);
            
            var resultQuery = Execute<string>(
                _context,
                actionUri, 
                "POST", 
                true, actionParameters, null);
            
            // A null query becomes a null string, and an empty result also ends as null through
            // FirstOrDefault.
            if (resultQuery == null)
            {
                return default(string);
            }
            
            return resultQuery.FirstOrDefault();
        }

        /// <summary>
        /// There are no comments for EvaluatorExport in the schema.
        /// </summary>
        public string EvaluatorExport(
            IEnumerable<string> challengeIds, 
            IEnumerable<string> fields)
        {
            // The body is identical to Export's; only the target operation changes, to the
            // evaluator variant.
            var actionParameters = new OperationParameter[]
            {

                new BodyOperationParameter(
                    "ChallengeIds", challengeIds == null ? null : challengeIds.ToArray()),

                new BodyOperationParameter(
                    "Fields", fields == null ? null : fields.ToArray())
            };
            
            // Callers can get the field names to pass as Fields in Export and EvaluatorExport from
            // GetExportableFields.
            var actionUri = new Uri("ChallengeEvaluatorExport", UriKind.Relative);
            
            var resultQuery = Execute<string>(
                _context,
                actionUri, 
                "POST", 
                true, actionParameters, null);
            
            if (resultQuery == null)
            {
                return default(string);
            }
            
            return resultQuery.FirstOrDefault();
        }

        /// <summary>
        /// There are no comments for GetExportableFields in the schema.
        /// </summary>
        public IDssEnumerable<ChallengeReportField> GetExportableFields()
        {
            var actionUri = new Uri("ChallengeGetExportableFields", UriKind.Relative);
            
            // The collection of report fields is returned whole, with no filtering on the client.
            var queryResult = (IDssEnumerable<ChallengeReportField>)Execute<ChallengeReportField>(
                _context,
                actionUri, 
                "GET", 
                false, null, null);
            
            return queryResult == null ? null : queryResult;
        }

        /// <summary>
        /// There are no comments for GetTodaysChallengeInfosForBond in the schema.
        /// </summary>
        public IDssEnumerable<ChallengeInfo> GetTodaysChallengeInfosForBond(
            string bondAssetId, 
            string bondQuoteId)
        {
            // Both bond identifiers go into the URI as strings; null values are passed through as
            // they are.
            var actionParameters = new OperationParameter[]
            {

                new UriOperationParameter(
                    "BondAssetId", bondAssetId),

                new UriOperationParameter(
                    "BondQuoteId", bondQuoteId)
            };
            
            var actionUri = new Uri("ChallengeGetTodaysChallengeInfosForBond", UriKind.Relative);
            
            // The result is an IDssEnumerable of ChallengeInfo, not of Challenge, so the element
            // type given to Execute differs from the other list operations.
            var queryResult = (IDssEnumerable<ChallengeInfo>)Execute<ChallengeInfo>(
                _context,
                actionUri, 
                "GET", 
                false, actionParameters, null);
            
            return queryResult == null ? null : queryResult;
        }

        /// <summary>
        /// There are no comments for GetMonthlyReport in the schema.
        /// </summary>
        public MonthlyChallengeReport GetMonthlyReport(
            int startYear, 
            int startMonth, 
            int endYear, 
            int endMonth, 
            bool includeCompany)
        {
            // The five URI parameters describe a month range plus a flag. No range check happens
            // here, so a month of 13, or a start after the end, reaches the server unchanged.
            var actionParameters = new OperationParameter[]
            {

                new UriOperationParameter(
                    "StartYear", startYear),

                new UriOperationParameter(
                    "StartMonth", startMonth),

                new UriOperationParameter(
                    "EndYear", endYear),

                new UriOperationParameter(
                    "EndMonth", endMonth),

                new UriOperationParameter(
                    "IncludeCompany", includeCompany)
            };
            
            // The report comes back as a single MonthlyChallengeReport object.
            var actionUri = new Uri("ChallengeGetMonthlyReport", UriKind.Relative);
            
            var resultQuery = Execute<MonthlyChallengeReport>(
                _context,
                actionUri, 
                "GET", 
                true, actionParameters, null);
            
            // Here, as with every report method, a null query means a null report is returned.
            if (resultQuery == null)
            {
                return default(MonthlyChallengeReport);
            }
            
            return resultQuery.FirstOrDefault();
        }

        /// <summary>
        /// There are no comments for GetSectorReport in the schema.
        /// </summary>
        public SectorChallengeReport GetSectorReport(
            int startYear, 
            int startMonth, 
            int endYear, 
            int endMonth, 
            bool includeCompany)
        {
            // The parameter set is the same as GetMonthlyReport's; only the operation and the
            // result type, SectorChallengeReport, differ.
            var actionParameters = new OperationParameter[]
            {

                new UriOperationParameter(
                    "StartYear", startYear),

                new UriOperationParameter(
                    "StartMonth", startMonth),

                new UriOperationParameter(
                    "EndYear", endYear),

                new UriOperationParameter(
                    "EndMonth", endMonth),

                new UriOperationParameter(
                    "IncludeCompany", includeCompany)
            };
            
            var actionUri = new Uri("ChallengeGetSectorReport", UriKind.Relative);
            
            // The fourth argument is true here, the same as for every single-object result.
            var resultQuery = Execute<SectorChallengeReport>(
                _context,
                actionUri, 
                "GET", 
                true, actionParameters, null);
            
            if (resultQuery == null)
            {
                return default(SectorChallengeReport);
            }
            
            return resultQuery.FirstOrDefault();
        }

        /// <summary>
        /// There are no comments for GetEvaluatorMonthlyReport in the schema.
        /// </summary>
        public MonthlyChallengeReport GetEvaluatorMonthlyReport(
            int startYear, 
            int startMonth, 
            int endYear, 
            int endMonth, 
            int companyId)
        {
            // The evaluator variant replaces the IncludeCompany flag with an int CompanyId that
            // selects the company to report on.
            var actionParameters = new OperationParameter[]
            {

                new UriOperationParameter(
                    "StartYear", startYear),

                new UriOperationParameter(
                    "StartMonth", startMonth),

                new UriOperationParameter(
                    "EndYear", endYear),

                new UriOperationParameter(
                    "EndMonth", endMonth),

                new UriOperationParameter(
                    "CompanyId", companyId)
            };
            
            var actionUri = new Uri("ChallengeGetEvaluatorMonthlyReport", UriKind.Relative);
            
            // The parameter list is built first, and then the unbound GET is made.
            var resultQuery = Execute<MonthlyChallengeReport>(
                _context,
                actionUri, 
                "GET", 
                true, actionParameters, null);
            
            if (resultQuery == null)
            {
                return default(MonthlyChallengeReport);
            }
            
            return resultQuery.FirstOrDefault();
        }

        /// <summary>
        /// There are no comments for GetEvaluatorSectorReport in the schema.
        /// </summary>
        public SectorChallengeReport GetEvaluatorSectorReport(
            int startYear, 
            int startMonth, 
            int endYear, 
            int endMonth, 
            int companyId)
        {
            // The evaluator sector report takes the same month range and CompanyId as the
            // evaluator monthly report.
            var actionParameters = new OperationParameter[]
            {

                new UriOperationParameter(
                    "StartYear", startYear),

                new UriOperationParameter(
                    "StartMonth", startMonth),

                new UriOperationParameter(
                    "EndYear", endYear),

                new UriOperationParameter(
                    "EndMonth", endMonth),

                new UriOperationParameter(
                    "CompanyId", companyId)
            };
            
            var actionUri = new Uri("ChallengeGetEvaluatorSectorReport", UriKind.Relative);
            
            // Both the null query and an empty result end as a null SectorChallengeReport.
            var resultQuery = Execute<SectorChallengeReport>(
                _context,
                actionUri, 
                "GET", 
                true, actionParameters, null);
            
            if (resultQuery == null)
            {
                return default(SectorChallengeReport);
            }
            
            return resultQuery.FirstOrDefault();
        }


        /// <summary>
        /// There are no comments for ChallengeDelete in the schema.
        /// </summary>
        public void Delete(
            Challenge challenge)
        {
            // Bound operations address one entity through its key in the path; a null challenge
            // throws NullReferenceException here, before any request is made.
            var actionUri = new StringBuilder("Challenges('");
            actionUri.Append(challenge.ChallengeId);
            // With ChallengeId abc, the path becomes
            // Challenges('abc')/ValvaTo.Select.Api.EvaluationConnect.ChallengeDelete, where the
            // action name is qualified by the namespace.
            actionUri.Append("')" + "/ValvaTo.Select.Api.EvaluationConnect.ChallengeDelete");
            
            // The path is still relative and is resolved against the context's base address, so
            // the local name actionAbsoluteUri does not make it absolute.
            var actionAbsoluteUri = new Uri(actionUri.ToString(), UriKind.Relative);
            
            // This Execute overload returns nothing and takes no parameter array, since Delete
            // sends no body.
            Execute(
                _context,
                actionAbsoluteUri, 
                "POST", 
                null, null);
        }
        /// <summary>
        /// There are no comments for ChallengeDelete in the schema.
        /// </summary>
        public void Delete(
            string challengeId)
        {
            // The entity given to the lambda stands for challengeId; the Challenge overload reads
            // only its ChallengeId to build the path.
            UsingTemporaryEntity<Challenge>(_context, challengeId, tempEntity => Delete(tempEntity));
        }

        /// <summary>
        /// There are no comments for ChallengeAddComment in the schema.
        /// </summary>
        public void AddComment(
            Challenge challenge, 
            string comment)
        {
            // The comment text is the only body parameter; the target challenge is named in the
            // path, not in the body.
            var actionParameters = new OperationParameter[]
            {

                new BodyOperationParameter(
                    "Comment", comment)
            };
            // The path is built the same way as in Delete, with a different bound action name.
            var actionUri = new StringBuilder("Challenges('");
            actionUri.Append(challenge.ChallengeId);
            actionUri.Append("')" + "/ValvaTo.Select.Api.EvaluationConnect.ChallengeAddComment");
            
            var actionAbsoluteUri = new Uri(actionUri.ToString(), UriKind.Relative);
            
            // The parameter array is passed to the Execute overload that returns nothing, so no
            // result is read back.
            Execute(
                _context,
                actionAbsoluteUri, 
                "POST", actionParameters, null);
        }
        /// <summary>
        /// There are no comments for ChallengeAddComment in the schema.
        /// </summary>
        public void AddComment(
            string challengeId, 
            string comment)
        {
            // The comment is captured by the lambda and forwarded unchanged with the entity built
            // from the id.
            UsingTemporaryEntity<Challenge>(_context, challengeId, tempEntity => AddComment(tempEntity, comment));
        }

        /// <summary>
        /// There are no comments for ChallengeAddChallengeAttachments in the schema.
        /// </summary>
        public void AddChallengeAttachments(
            Challenge challenge, 
            int attachmentSource, 
            IEnumerable<ChallengeRequestAttachment> challengeAttachments)
        {
            // AttachmentSource is an int sent as-is. The attachments are copied into an array
            // before serialization, and null stays null.
            var actionParameters = new OperationParameter[]
            {

                new BodyOperationParameter(
                    "AttachmentSource", attachmentSource),

                new BodyOperationParameter(
                    "ChallengeAttachments", challengeAttachments == null ? null : challengeAttachments.ToArray())
            };
            // Bound actions like this one can target a Challenge obtained from Get or Create,
            // since only its ChallengeId is used.
            var actionUri = new StringBuilder("Challenges('");
            actionUri.Append(challenge.ChallengeId);
            actionUri.Append("')" + "/ValvaTo.Select.Api.EvaluationConnect.ChallengeAddChallengeAttachments");
            
            var actionAbsoluteUri = new Uri(actionUri.ToString(), UriKind.Relative);
            
            // The action is sent as a POST with both body parameters and returns no value.
            Execute(
                _context,
                actionAbsoluteUri, 
                "POST", actionParameters, null);
        }
        /// <summary>
        /// There are no comments for ChallengeAddChallengeAttachments in the schema.
        /// </summary>
        public void AddChallengeAttachments(
            string challengeId, 
            int attachmentSource, 
            IEnumerable<ChallengeRequestAttachment> challengeAttachments)
        {
            // Both attachmentSource and the attachment sequence are captured by the lambda, so a
            // lazy sequence is only enumerated later, inside the Challenge overload.
            UsingTemporaryEntity<Challenge>(_context, challengeId, tempEntity => AddChallengeAttachments(tempEntity, attachmentSource, challengeAttachments));
        }
    }
}
#pragma warning restore 1591
