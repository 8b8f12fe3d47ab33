/*
 * Takes one report template, an instrument list and two schedules through their life on the
 * server, then reads the extraction a schedule produced and deletes what it created. The jobs
 * share the template, list, schedule and extraction through locals captured by each Run lambda, so
 * they must run in the order written. J8 sets the template; J9 sets the list, schedule and
 * extraction from it; J10 and the clean-up read them. The failing cases in between use an unknown
 * field name, list id or file id, and Run prints their errors.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ValvaTo.Select.Api;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Extractions;
using ValvaTo.Select.Api.Extractions.ReportExtractions;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Api.Extractions.Schedules;
using ValvaTo.Select.Api.Extractions.SubjectLists;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Resilliency;

namespace ValvaTo.Select.Example
{
    /// <summary>
    /// J8 report templates, J9 schedules and J10 their completed extractions and files: a template
    /// with several fields, a schedule on a list run now, its extraction, its files and the first
    /// lines of the full file.
    /// </summary>
    public static partial class Program
    {
        private static void Templates(Uri serviceRoot, string userName, string password)
        {
            // One context serves every job, so the StreamingRetryPolicy set in J10 stays on it for
            // the jobs after it.
            var context = new ExtractionsContext(serviceRoot, userName, password);
            // These stay null until the job that assigns them succeeds. A later job that reads one
            // after an earlier failure stops with a NullReferenceException, which Run does not
            // catch.
            EndOfDayPricingReportTemplate template = null;
            InstrumentList list = null;
            Schedule schedule = null;
            ReportExtraction extraction = null;

            Run("J8 report templates", () =>
            {
                // Lists the content field types valid for an end-of-day pricing template, with
                // each name and format type.
                var fieldTypes = context.GetValidContentFieldTypes(ReportTemplateTypes.EndOfDayPricing);
                Console.WriteLine("  end of day pricing fields: " + string.Join(", ", fieldTypes.Select(f => f.Name + " (" + f.FormatType + ")")));
                var termsFields = context.GetValidContentFieldTypesAsync(ReportTemplateTypes.TermsAndConditions, default(System.Threading.CancellationToken), null).Result;
                Console.WriteLine("  terms and conditions fields (async): " + termsFields.Count());

                var operations = context.ReportTemplateOperations;
                template = new EndOfDayPricingReportTemplate
                {
                    Name = "Example EOD template",
                    OutputFormat = ReportOutputFormat.CommaSeparatedValues,
                    ShowColumnHeaders = true,
                    ContentFields = new DssCollection<ContentField>
                    {
                        new ContentField { FieldName = "Close Price" },
                        new ContentField { FieldName = "Currency Code" },
                        new ContentField { FieldName = "Trade Date" },
                    },
                    Condition = new EndOfDayPricingReportCondition { ScalableCurrency = true },
                };
                // The id printed next is read from the template object right after Create, with no
                // Get in between.
                operations.Create(template);
                Console.WriteLine("  created " + template.Name + ", ReportTemplateId " + template.ReportTemplateId);

                // Get is typed as the base template class, so the end-of-day Condition is reached
                // through a cast. A template of another kind would throw InvalidCastException
                // here.
                var got = operations.Get(template.ReportTemplateId);
                Console.WriteLine("  get: " + got.GetType().Name + " " + got.Name + ", code " + got.TemplateTypeCode + ", fields " + string.Join(", ", got.ContentFields.Select(f => f.FieldName))
                    + ", scalable currency " + ((EndOfDayPricingReportTemplate)got).Condition.ScalableCurrency);
                // The template is looked up by the name given at creation, before the rename below
                // changes it.
                Console.WriteLine("  get by name (async): " + context.ReportTemplateOperationsAsync.GetByNameAsync("Example EOD template").Result.ReportTemplateId);

                // Add and Remove receive only the template id, not the local object. Starting from
                // Close Price, Currency Code and Trade Date, the Get below should list Close
                // Price, Currency Code and Volume, in whatever order the server returns.
                operations.AddContentField(template.ReportTemplateId, new ContentField { FieldName = "Volume" });
                operations.RemoveContentField(template.ReportTemplateId, new ContentField { FieldName = "Trade Date" });
                Console.WriteLine("  after adding Volume and removing Trade Date: " + string.Join(", ", operations.Get(template.ReportTemplateId).ContentFields.Select(f => f.FieldName)));

                // The template is re-read before the update because the local object still holds
                // the three fields set at creation.
                template = (EndOfDayPricingReportTemplate)operations.Get(template.ReportTemplateId);
                template.Name = "Example EOD template (renamed)";
                operations.Update(template);
                Console.WriteLine("  all templates after update: " + string.Join(", ", operations.GetAll().Select(t => t.Name + " [" + t.GetType().Name + ", " + t.ReportFieldCount + " fields]")));
            });

            Run("J8 an unknown content field name", () =>
            {
                // A field name outside the valid list is expected to fail, and Run prints the
                // error.
                context.ReportTemplateOperations.Create(new EndOfDayPricingReportTemplate
                {
                    Name = "Example bad template",
                    ContentFields = new DssCollection<ContentField> { new ContentField { FieldName = "No Such Field" } },
                });
            });

            Run("J9 schedules", () =>
            {
                // The list is created first so its ListId exists for the schedules. The RICs are
                // appended afterwards through the same list object.
                list = new InstrumentList { Name = "Example schedule instruments" };
                context.InstrumentListOperations.Create(list);
                context.InstrumentListOperations.AppendIdentifiers(list, new[]
                {
                    InstrumentIdentifier.Create(IdentifierType.Ric, "IBM.N"),
                    InstrumentIdentifier.Create(IdentifierType.Ric, "VOD.L"),
                    InstrumentIdentifier.Create(IdentifierType.Ric, "7203.T"),
                }, false);
                // The 3 is a literal that matches the identifiers appended above; it is not read
                // back from the server.
                Console.WriteLine("  list " + list.Name + " (" + list.ListId + ") with 3 instruments");

                var operations = context.ScheduleOperations;
                // The schedule ties this job's list and J8's template together by id. Its single
                // recurrence starts at the current UTC time.
                schedule = new Schedule
                {
                    Name = "Example immediate schedule",
                    OutputFileName = "ExampleEod",
                    ListId = list.ListId,
                    ReportTemplateId = template.ReportTemplateId,
                    Recurrence = ScheduleRecurrence.CreateSingleRecurrence(DateTimeOffset.UtcNow, true),
                    Trigger = new ImmediateTrigger { LimitReportToTodaysData = false },
                };
                operations.Create(schedule);
                Console.WriteLine("  created " + schedule.Name + ", ScheduleId " + schedule.ScheduleId);

                // This schedule runs on Mondays and Thursdays at 18:30 and has no OutputFileName
                // until the update below sets one.
                var weekly = new Schedule
                {
                    Name = "Example weekly schedule",
                    ListId = list.ListId,
                    ReportTemplateId = template.ReportTemplateId,
                    Recurrence = new WeeklyRecurrence { Days = new DssCollection<DayOfWeek> { DayOfWeek.Monday, DayOfWeek.Thursday } },
                    Trigger = new TimeTrigger { At = new DssCollection<HourMinute> { HourMinute.Create(18, 30) } },
                };
                operations.Create(weekly);

                var got = operations.Get(weekly.ScheduleId);
                // Recurrence and Trigger are typed by their base classes, so the days and times
                // are read through casts. Minute is padded to two digits, so a minute of 5 prints
                // as 05.
                Console.WriteLine("  get: " + got.Name + ", " + got.Recurrence.GetType().Name + " " + string.Join("/", ((WeeklyRecurrence)got.Recurrence).Days)
                    + ", " + got.Trigger.GetType().Name + " at " + string.Join(", ", ((TimeTrigger)got.Trigger).At.Select(a => a.Hour + ":" + a.Minute.ToString("00"))));
                Console.WriteLine("  get by name (async): " + context.ScheduleOperationsAsync.GetByNameAsync("Example immediate schedule").Result.ScheduleId);

                // The object from Get is changed and sent back, so the update carries the stored
                // settings plus the new file name.
                got.OutputFileName = "ExampleWeekly";
                operations.Update(got);
                Console.WriteLine("  all schedules after update: " + string.Join(", ", operations.GetAll().Select(s => s.Name + " (" + s.OutputFileName + ", " + s.Trigger.GetType().Name + ")")));

                // The returned extraction is kept for J10, which reads its files, full file and
                // notes file.
                extraction = operations.ExtractNow(schedule);
                Console.WriteLine("  extract now: " + extraction.ReportExtractionId + " " + extraction.Status + "/" + extraction.DetailedStatus + ", files: "
                    + string.Join(", ", extraction.Files.Select(f => f.ExtractedFileName + " (" + f.FileType + ", " + f.Size + " bytes)")));

                // The weekly schedule is also extracted now, by id and through the async
                // operations.
                var again = context.ScheduleOperationsAsync.ExtractNowAsync(weekly.ScheduleId).Result;
                Console.WriteLine("  extract now (async) of " + again.ScheduleName + ": " + again.ReportExtractionId + " " + again.Status + ", full file " + again.FullFile.ExtractedFileName);

                // Deleting the weekly schedule leaves the immediate one, which J10 and the
                // clean-up still use.
                operations.Delete(weekly.ScheduleId);
                Console.WriteLine("  deleted " + weekly.Name + "; schedules left: " + operations.GetAll().Count());
            });

            Run("J9 a schedule naming a list that does not exist", () =>
            {
                // Only the list id is unknown, so any failure here comes from the missing list.
                context.ScheduleOperations.Create(new Schedule
                {
                    Name = "Example orphan schedule",
                    ListId = "0xnosuchlist",
                    ReportTemplateId = template.ReportTemplateId,
                    Recurrence = ScheduleRecurrence.CreateSingleRecurrence(DateTimeOffset.UtcNow, true),
                    Trigger = new ImmediateTrigger(),
                });
            });

            Run("J10 completed extractions and files", () =>
            {
                // The queries below look up extractions of the immediate schedule by its id, and
                // one extraction by the id J9 kept.
                var completed = context.ReportExtractionOperations.GetCompletedByScheduleId(schedule.ScheduleId).ToList();
                Console.WriteLine("  completed extractions of " + schedule.Name + ": " + string.Join(", ", completed.Select(e => e.ReportExtractionId + " " + e.ExtractionDateUtc.ToString("u"))));
                var byId = context.ReportExtractionOperationsAsync.GetAsync(extraction.ReportExtractionId).Result;
                Console.WriteLine("  get (async): " + byId.ReportExtractionId + " of " + byId.ScheduleName + ", " + byId.Files.Count + " files");
                var last = context.ReportExtractionOperations.GetLastExtractionForScheduleId(schedule.ScheduleId);
                Console.WriteLine("  last extraction: " + last.ReportExtractionId + ", full file " + last.FullFile.ExtractedFileName + ", notes file " + last.NotesFile.ExtractedFileName);

                var files = context.ExtractedFileOperations;
                // Each file of the kept extraction is fetched again by id to print its stored size
                // and write time.
                foreach (var file in extraction.Files)
                {
                    var got = files.Get(file.ExtractedFileId);
                    Console.WriteLine("  file " + got.ExtractedFileId + ": " + got.ExtractedFileName + " " + got.FileType + ", " + got.Size + " bytes, written " + got.LastWriteTimeUtc.ToString("u"));
                }

                // Set on the shared context before the downloads below, so their streams use this
                // policy.
                context.StreamingRetryPolicy = RetryPolicy.ThreeTimesNoDelay;
                using (var response = files.GetReadStream(extraction.FullFile))
                using (var reader = new StreamReader(response.Stream, Encoding.UTF8))
                {
                    Console.WriteLine("  contents (" + response.ContentType + "):");
                    // Empty pieces are dropped, including the one after a trailing newline, and at
                    // most three lines are printed.
                    foreach (var line in reader.ReadToEnd().Split('\n').Where(l => l.Length > 0).Take(3))
                    {
                        Console.WriteLine("    " + line);
                    }
                }
                // Reads the notes file from byte 12 on and prints only the first line of what
                // comes back.
                using (var response = context.ExtractedFileOperationsAsync.GetReadStreamAsync(extraction.NotesFile.ExtractedFileId, 12).Result)
                using (var reader = new StreamReader(response.Stream, Encoding.UTF8))
                {
                    Console.WriteLine("  notes from byte 12 (async): " + reader.ReadLine());
                }
            });

            Run("J10 a file id that does not exist", () =>
            {
                context.ExtractedFileOperations.Get("0xnosuchfile");
            });

            Run("J8-J10 clean up", () =>
            {
                // Deletes the objects from the earlier jobs, passing the objects themselves, in
                // the order schedule, template, list.
                context.ScheduleOperations.Delete(schedule);
                context.ReportTemplateOperations.Delete(template);
                context.InstrumentListOperations.Delete(list);
                // This count covers every template the server returns, including ones this example
                // did not create.
                Console.WriteLine("  deleted the schedule, the template and the list; templates left: " + context.ReportTemplateOperations.GetAll().Count());
            });
        }
    }
}
