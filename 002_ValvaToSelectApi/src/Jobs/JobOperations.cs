/*
 * Runs the synchronous job operations of the Jobs service through helpers inherited from
 * OperationsBaseForHttpODataClient. Each call is given the JobsContext supplied at construction.
 * Plain entity reads, paging and streams delegate straight to those helpers. Active and completed
 * job lists call the JobGetActive and JobGetCompleted functions. Job results come from the bound
 * JobGetResult function, either at once or as an async job.
 */
using System;
using System.Linq;
using System.Text;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Jobs
{
	internal class JobOperations : OperationsBaseForHttpODataClient, IJobOperations
	{
		private readonly JobsContext _context;

		public JobOperations(JobsContext context)
		{
			// The context is required because every operation passes it on, so a null is rejected
			// here rather than at the first call.
			if (context == null)
				throw new ArgumentNullException("context");

			_context = context;
		}


		public Job Get(string jobId)
		{
			return Get<Job>(_context, jobId);
		}

		public IDssEnumerable<Job> GetAll()
		{
			return GetAll<Job>(_context);
		}

		public IDssEnumerable<Job> GetAll(ResourceLink<Job> nextPageLink)
		{
			return GetAll(_context, nextPageLink);
		}

		public Core.DssStreamResponse GetReadStream(Job job, long? byteOffset = null)
		{
			return GetStream(_context, job, byteOffset);
		}

		public Core.DssStreamResponse GetReadStream(string jobId, long? byteOffset = null)
		{
			return GetStream<Job>(_context, jobId, byteOffset);
		}

		public IDssEnumerable<Job> GetActive()
		{
			// The first page uses a relative URI holding only the function name. Later pages come
			// through the overload that takes a link.
			var requestUri = new Uri("JobGetActive", UriKind.Relative);
			return (IDssEnumerable<ValvaTo.Select.Api.Jobs.Job>)Execute<ValvaTo.Select.Api.Jobs.Job>(_context, requestUri, "GET", false);
		}

		public IDssEnumerable<Job> GetActive(ResourceLink<Job> nextOrDeltaLink)
		{
			// new Uri(string) needs an absolute URL, so a link whose Url is relative throws
			// UriFormatException here.
			var requestUri = new Uri(nextOrDeltaLink.Url);
			return (IDssEnumerable<ValvaTo.Select.Api.Jobs.Job>)Execute<ValvaTo.Select.Api.Jobs.Job>(_context, requestUri, "GET", false);
		}

		public IDssEnumerable<Job> GetCompleted()
		{
			var requestUri = new Uri("JobGetCompleted", UriKind.Relative);
			return (IDssEnumerable<ValvaTo.Select.Api.Jobs.Job>)Execute<ValvaTo.Select.Api.Jobs.Job>(_context, requestUri, "GET", false);
		}

		public IDssEnumerable<Job> GetCompleted(ResourceLink<Job> nextOrDeltaLink)
		{
			var requestUri = new Uri(nextOrDeltaLink.Url);
			return (IDssEnumerable<ValvaTo.Select.Api.Jobs.Job>)Execute<ValvaTo.Select.Api.Jobs.Job>(_context, requestUri, "GET", false);
		}

		public object GetResult(Job job)
		{
			// Builds the bound-function path, for example
			// "Jobs('abc')/ValvaTo.Select.Api.Jobs.JobGetResult" for the job id abc. The id is
			// put in as it is.
			var requestUri = new Uri(new StringBuilder("Jobs('").Append(job.JobId).Append("')/ValvaTo.Select.Api.Jobs.JobGetResult").ToString(), UriKind.Relative);
			var queryResult = Execute<object>(_context, requestUri, "GET", true);

			if(queryResult == null)
				return null;

			// FirstOrDefault returns the first result, or null when the query yields none.
			return queryResult.FirstOrDefault();
		}

		public Core.IAsyncJob<object> GetResultStart(Job job)
		{
			// Uses the same bound-function path as GetResult, but ExecuteStart returns an async
			// job handle instead of the result.
			var requestUri = new Uri(new StringBuilder("Jobs('").Append(job.JobId).Append("')/ValvaTo.Select.Api.Jobs.JobGetResult").ToString(), UriKind.Relative);
			var queryResult = ExecuteStart<object>(_context, requestUri, "GET", true);
			if (queryResult == null)
				return null;
			return queryResult;
		}

		public object GetResult(string jobId)
		{
			// The id overload goes through UsingTemporaryEntity and then calls the Job overload,
			// so both overloads share one path-building step.
			return UsingTemporaryEntity<Job, object>(_context, jobId, tempEntity => GetResult(tempEntity));
		}

		public Core.IAsyncJob<object> GetResultStart(string jobId)
		{
			return UsingTemporaryEntity<Job, Core.IAsyncJob<object>>(_context, jobId, tempEntity => GetResultStart(tempEntity));
		}

	}
}
