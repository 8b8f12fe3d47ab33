/*
 * Integration tests that send extraction requests to the shared server fixture and check the
 * returned rows, notes, raw CSV text and job states. J11 runs on-demand extractions in their
 * synchronous, raw, and started-then-polled forms. It also covers cancellation, parsing a job back
 * from its text, and an unknown identifier. J17 finds a finished job and a running job in the jobs
 * context's listings, then reads the finished job's result and stream. Pricing and Identifiers
 * build the requests that both tests send.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ValvaTo.Select.Api;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Core.HttpOData;
using ValvaTo.Select.Api.Extractions;
using ValvaTo.Select.Api.Extractions.ExtractionRequests;
using ValvaTo.Select.Api.Jobs;
using ValvaTo.Select.Core.RestApi;
using Xunit;

namespace ValvaTo.Select.Tests.Jobs
{
    /// <summary>
    /// The xUnit collection shares one ServerFixture instance with the other classes in the
    /// "Server" collection, and keeps these tests from running in parallel with them.
    /// </summary>
    [Collection("Server")]
    public class ExtractJobTests
    {
        private readonly ServerFixture _server;

        public ExtractJobTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void J11_OnDemandExtractions()
        {
            var context = new ExtractionsContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);

            var result = context.ExtractWithNotes(Pricing("IBM.N", "VOD.L"));
            // Rows are expected in the same order as the identifiers in the request.
            Assert.Equal(new[] { "IBM.N", "VOD.L" }, result.Contents.Select(r => r.Identifier).ToArray());
            Assert.Equal(166.85, System.Convert.ToDouble(result.Contents[0].DynamicProperties["Close Price"]));
            Assert.Equal("GBp", result.Contents[1].DynamicProperties["Currency Code"]);
            // Three fields each matches the three field names that Pricing requests.
            Assert.Contains("2 of 2 instruments extracted, 3 fields each", result.Notes[0]);

            // This request uses an ISIN instead of a RIC, and the row has to report that
            // identifier type back.
            var rows = context.Extract(new TermsAndConditionsExtractionRequest
            {
                ContentFieldNames = new DssCollection<string> { "Coupon Rate" },
                IdentifierList = Identifiers(IdentifierType.Isin, "US91282CJJ18"),
            }).ToList();
            Assert.Equal(IdentifierType.Isin, rows.Single().IdentifierType);
            Assert.Equal(4.5, System.Convert.ToDouble(rows.Single().DynamicProperties["Coupon Rate"]));

            var raw = context.ExtractRaw(Pricing("7203.T"));
            // Both the response and the reader are disposed by the using blocks, which closes the
            // raw result stream.
            using (var response = context.RawExtractionResultOperations.GetReadStream(raw))
            using (var reader = new StreamReader(response.Stream, Encoding.UTF8))
            {
                Assert.Contains("Ric,7203.T,TOYOTA MOTOR ORD", reader.ReadToEnd());
            }

            // A started job comes back before it finishes, so its first status has to be
            // InProgress.
            var job = context.ExtractWithNotesStart(Pricing("IBM.N"));
            Assert.Equal(JobStatus.InProgress, job.Status);
            // The stand-in finishes a job after one poll: a few polls that leave it running fail the test, not hang it.
            for (var polls = 0; polls < 5 && job.Status != JobStatus.Completed; polls++)
            {
                job = context.MonitorJob(job);
            }
            Assert.Equal(JobStatus.Completed, job.Status);
            Assert.Equal("INTERNATIONAL BUSINESS MACHINES ORD", job.Result.Contents.Single().DynamicProperties["Security Description"]);
            // A job cancelled straight after it starts has to report Cancelled rather than a
            // finished state.
            Assert.Equal(JobStatus.Cancelled, context.CancelJob(context.ExtractWithNotesStart(Pricing("IBM.N"))).Status);

            // A started job kept as text is parsed back as the same kind of job and monitored to its end.
            ICollectionAsyncJob<ExtractionRow> rowsJob = AsyncJobCollectionResult<ExtractionRow>.Parse(context.ExtractStart(Pricing("IBM.N")).ToString());
            for (var polls = 0; polls < 5 && rowsJob.Status != JobStatus.Completed; polls++)
            {
                rowsJob = context.MonitorJob(rowsJob);
            }
            Assert.Equal("IBM.N", rowsJob.Result.Single().Identifier);
            // An AsyncJob built directly with a null first argument still has to survive the text
            // round trip.
            Assert.NotNull(AsyncJob<List<string>>.Parse(new AsyncJob<List<string>>(null, JobStatus.Completed, 1, null).ToString()));

            // An identifier the server does not know yields no rows, but the notes still report
            // the count and name that identifier.
            var unknown = context.ExtractWithNotes(Pricing("NOSUCH.X"));
            Assert.Empty(unknown.Contents);
            Assert.Contains("0 of 1 instruments extracted", unknown.Notes[0]);
            Assert.Contains(unknown.Notes, n => n.Contains("NOSUCH.X"));
            // The raw form reports the same identifier through IdentifierValidationErrors instead
            // of notes.
            Assert.Equal("NOSUCH.X", context.ExtractRaw(Pricing("NOSUCH.X")).IdentifierValidationErrors.Single().Identifier.Identifier);
        }

        [Fact]
        public void J17_JobsOfAnExtraction()
        {
            var extractions = new ExtractionsContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);
            var context = new JobsContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);

            // ExtractRaw waits for its result, while the started job is still running, which gives
            // one completed job and one active job to look for.
            var raw = extractions.ExtractRaw(Pricing("VOD.L"));
            var running = extractions.ExtractWithNotesStart(Pricing("IBM.N"));
            Assert.Contains(context.JobOperations.GetAll(), j => j.JobId == raw.JobId);
            var active = context.JobOperations.GetActive().ToList();
            var completed = context.JobOperations.GetCompleted().ToList();
            // The started job handle is matched by its id appearing in its monitor URI, while the
            // raw result is matched by JobId.
            Assert.Contains(active, j => running.MonitorUri.ToString().Contains(j.JobId));
            // The two listings must split the jobs: the running job appears only as active and the
            // raw job only as completed.
            Assert.DoesNotContain(active, j => j.JobId == raw.JobId);
            Assert.Contains(completed, j => j.JobId == raw.JobId);
            Assert.DoesNotContain(completed, j => running.MonitorUri.ToString().Contains(j.JobId));

            var job = context.JobOperations.Get(raw.JobId);
            Assert.Equal(JobStatus.Completed, job.Status);
            // GetResult returns an untyped result, so it is cast to RawExtractionResult to compare
            // its JobId.
            Assert.Equal(raw.JobId, ((RawExtractionResult)context.JobOperations.GetResult(job)).JobId);
            using (var response = context.JobOperations.GetReadStream(job))
            using (var reader = new StreamReader(response.Stream, Encoding.UTF8))
            {
                Assert.Contains("Ric,VOD.L,VODAFONE GROUP ORD,74.12,GBp", reader.ReadToEnd());
            }
        }

        /// <summary>
        /// Requests the three fields that J11 reads back and counts in the extraction notes.
        /// </summary>
        private static EndOfDayPricingExtractionRequest Pricing(params string[] rics)
        {
            return new EndOfDayPricingExtractionRequest
            {
                ContentFieldNames = new DssCollection<string> { "Security Description", "Close Price", "Currency Code" },
                IdentifierList = Identifiers(IdentifierType.Ric, rics),
            };
        }

        /// <summary>
        /// Gives every identifier the same type. An empty argument list produces an empty
        /// identifier list.
        /// </summary>
        private static InstrumentIdentifierList Identifiers(IdentifierType identifierType, params string[] identifiers)
        {
            var list = new DssCollection<InstrumentIdentifier>();
            foreach (var identifier in identifiers)
            {
                list.Add(SubjectIdentifier.CreateInstrumentIdentifier(identifier, identifierType));
            }
            return InstrumentIdentifierList.Create(list);
        }
    }
}
