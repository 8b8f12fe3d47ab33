/*
 * Runs on-demand extractions of end-of-day prices and terms and conditions in several forms, then
 * inspects the jobs they produced. One ExtractionsContext performs the extractions, and a separate
 * JobsContext reads the jobs. rawJobId carries the job id from the raw extraction step to the J17
 * step, so that step relies on the raw step having run first and set it. Pricing and Identifiers
 * build requests from plain identifier strings, and PrintRows writes each returned row with its
 * dynamic fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions;
using ValvaTo.Select.Api.Extractions.ExtractionRequests;
using ValvaTo.Select.Api.Jobs;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Example
{
    /// <summary>
    /// J11 on-demand extractions (with notes, rows, raw with its text, started and monitored,
    /// started and cancelled) and J17 the jobs they are (list, active, completed, one job, its
    /// result and its output).
    /// </summary>
    public static partial class Program
    {
        private static void Extract(Uri serviceRoot, string userName, string password)
        {
            var context = new ExtractionsContext(serviceRoot, userName, password);
            var jobs = new JobsContext(serviceRoot, userName, password);
            // This stays null until the raw step assigns it. If that step never reaches the
            // assignment, the J17 step passes null to Get.
            string rawJobId = null;

            Run("J11 extract with notes (end of day pricing)", () =>
            {
                var result = context.ExtractWithNotes(Pricing("IBM.N", "VOD.L"));
                PrintRows(result.Contents);
                Console.WriteLine("  notes: " + string.Join(" | ", result.Notes));
            });

            Run("J11 extract (terms and conditions)", () =>
            {
                PrintRows(context.Extract(new TermsAndConditionsExtractionRequest
                {
                    ContentFieldNames = new DssCollection<string> { "Security Description", "Coupon Rate", "Maturity Date" },
                    IdentifierList = Identifiers(IdentifierType.Isin, "US91282CJJ18"),
                }));
            });

            Run("J11 extract raw and its text", () =>
            {
                var raw = context.ExtractRaw(Pricing("7203.T"));
                // The id is saved before the text is read, so the J17 step can fetch this job by
                // id.
                rawJobId = raw.JobId;
                Console.WriteLine("  job " + raw.JobId + ", notes: " + string.Join(" | ", raw.Notes));
                // GetReadStream takes the raw result and returns its text as a stream. Newlines
                // are replaced with " / " so the text prints on one line.
                using (var response = context.RawExtractionResultOperations.GetReadStream(raw))
                using (var reader = new StreamReader(response.Stream, Encoding.UTF8))
                {
                    Console.WriteLine("  text: " + reader.ReadToEnd().Replace("\n", " / "));
                }
            });

            Run("J11 extract with notes, started and monitored", () =>
            {
                // ExtractWithNotesStart returns a job rather than the finished result. Status,
                // Progress and MonitorUri describe the job at that moment.
                var job = context.ExtractWithNotesStart(Pricing("IBM.N"));
                Console.WriteLine("  started: " + job.Status + " (" + job.Progress + "%) at " + job.MonitorUri);
                // The loop polls by passing the current job to MonitorJob and keeping the returned
                // object, with no delay and no limit, until Status is Completed. After that,
                // job.Result holds the rows.
                while (job.Status != JobStatus.Completed)
                {
                    job = context.MonitorJob(job);
                    Console.WriteLine("  monitored: " + job.Status + " (" + job.Progress + "%)");
                }
                PrintRows(job.Result.Contents);
            });

            Run("J11 extract with notes, started and cancelled", () =>
            {
                var job = context.ExtractWithNotesStart(Pricing("VOD.L"));
                // The job is cancelled immediately after it starts. The returned object carries
                // the status after the cancel.
                job = context.CancelJob(job);
                Console.WriteLine("  cancelled: " + job.Status);
            });

            Run("J11 an identifier the server does not know", () =>
            {
                // Both calls use the same unknown RIC. The first prints the row count and notes.
                // The second prints the identifier validation errors of the raw result.
                var result = context.ExtractWithNotes(Pricing("NOSUCH.X"));
                Console.WriteLine("  rows: " + result.Contents.Count + ", notes: " + string.Join(" | ", result.Notes));
                var raw = context.ExtractRaw(Pricing("NOSUCH.X"));
                Console.WriteLine("  raw validation: " + string.Join(" | ", raw.IdentifierValidationErrors.Select(e => e.Identifier.Identifier + ": " + e.Message)));
            });

            Run("J17 jobs of the extractions", () =>
            {
                foreach (var job in jobs.JobOperations.GetAll())
                {
                    Console.WriteLine("  job " + job.JobId + ": " + job.Description + ", " + job.Status + " " + job.ProgressPercentage + "%");
                }
                // This starts another job and does not wait for it, so the active list printed
                // next is read while that job may still be running.
                var running = context.ExtractWithNotesStart(Pricing("VOD.L"));
                Console.WriteLine("  active: " + string.Join(", ", jobs.JobOperations.GetActive().Select(j => j.JobId + " " + j.Status))
                    + "; completed: " + jobs.JobOperations.GetCompleted().Count());
                var raw = jobs.JobOperations.Get(rawJobId);
                Console.WriteLine("  job " + raw.JobId + ": " + raw.Description + " created " + raw.CreateDate.ToString("u"));
                // GetResult is cast to RawExtractionResult because rawJobId came from ExtractRaw.
                // A result of any other type would make the cast throw InvalidCastException.
                var result = (RawExtractionResult)jobs.JobOperations.GetResult(raw);
                Console.WriteLine("  result: " + result.GetType().Name + " of job " + result.JobId + ", notes: " + string.Join(" | ", result.Notes));
                using (var response = jobs.JobOperations.GetReadStream(raw))
                using (var reader = new StreamReader(response.Stream, Encoding.UTF8))
                {
                    // Split('\n')[1] prints only the second line of the output. Output with fewer
                    // than two lines would throw IndexOutOfRangeException.
                    Console.WriteLine("  output: " + reader.ReadToEnd().Split('\n')[1]);
                }
            });

            Run("J17 an unknown job id", () =>
            {
                // No catch is placed here, so whatever Get does with this id goes straight back to
                // Run.
                jobs.JobOperations.Get("0xNOSUCHJOB");
            });
        }

        /// <summary>
        /// Builds an end-of-day pricing request for three fixed fields over the given RICs. For
        /// example, Pricing("IBM.N", "VOD.L") yields a request with two Ric identifiers.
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
        /// Turns each string into an instrument identifier of the given type, keeping the order,
        /// and wraps them in an InstrumentIdentifierList. An empty argument list gives an empty
        /// list.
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

        private static void PrintRows(System.Collections.Generic.IEnumerable<ExtractionRow> rows)
        {
            foreach (var row in rows)
            {
                // A row whose DynamicProperties is null prints with an empty field list instead of
                // throwing on the null.
                Console.WriteLine("  " + row.IdentifierType + " " + row.Identifier + ": "
                    + string.Join(", ", (row.DynamicProperties ?? new System.Collections.Generic.Dictionary<string, object>()).Select(p => p.Key + "=" + p.Value)));
            }
        }
    }
}
