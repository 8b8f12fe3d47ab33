/*
 * Runs report-template, schedule and report-extraction operations of the extractions SDK against
 * the shared test server. Each test opens a fresh ExtractionsContext through Context(). J9 and J10
 * build their objects with ImmediateSchedule, which creates an instrument list and a template
 * before the schedule that points at both, and tear them down with Delete in a finally block. J8
 * creates, edits, renames and deletes a template. J9 adds a weekly schedule and runs an extraction
 * on demand. J10 follows an extraction to its files, reads one and overwrites it with raw bytes.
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
using Xunit;

namespace ValvaTo.Select.Tests.Jobs
{
    [Collection("Server")]
    public class TemplatesJobTests
    {
        private readonly ServerFixture _server;

        public TemplatesJobTests(ServerFixture server)
        {
            _server = server;
        }

        /// <summary>
        /// Every call returns a new context built from the fixture's service root and credentials.
        /// </summary>
        private ExtractionsContext Context()
        {
            return new ExtractionsContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);
        }

        /// <summary>
        /// Builds an end-of-day pricing template that writes CSV with a header row. Each field name
        /// becomes one ContentField in the order given, matching the column order J10 checks after
        /// the identifier columns.
        /// </summary>
        private static EndOfDayPricingReportTemplate Template(string name, params string[] fields)
        {
            return new EndOfDayPricingReportTemplate
            {
                Name = name,
                OutputFormat = ReportOutputFormat.CommaSeparatedValues,
                ShowColumnHeaders = true,
                ContentFields = new DssCollection<ContentField>(fields.Select(f => new ContentField { FieldName = f })),
                Condition = new EndOfDayPricingReportCondition { ScalableCurrency = true },
            };
        }

        /// <summary>A list of IBM.N and VOD.L, a template of Close Price and Currency Code, and an immediate schedule of both.</summary>
        private static Schedule ImmediateSchedule(ExtractionsContext context, string name)
        {
            var list = new InstrumentList { Name = name + " list" };
            // Create assigns the ListId the schedule needs below, so it has to run before
            // AppendIdentifiers and before the schedule is built.
            context.InstrumentListOperations.Create(list);
            context.InstrumentListOperations.AppendIdentifiers(list, new[]
            {
                InstrumentIdentifier.Create(IdentifierType.Ric, "IBM.N"),
                InstrumentIdentifier.Create(IdentifierType.Ric, "VOD.L"),
            }, false);
            var template = Template(name + " template", "Close Price", "Currency Code");
            // Likewise, creating the template first gives it the ReportTemplateId the schedule
            // refers to.
            context.ReportTemplateOperations.Create(template);
            // OutputFileName drops spaces from the name. For example, "J10 schedule" becomes
            // "J10schedule", and the extracted file J10 expects is "J10schedule.csv".
            var schedule = new Schedule
            {
                Name = name,
                OutputFileName = name.Replace(" ", ""),
                ListId = list.ListId,
                ReportTemplateId = template.ReportTemplateId,
                Recurrence = ScheduleRecurrence.CreateSingleRecurrence(DateTimeOffset.UtcNow, true),
                Trigger = new ImmediateTrigger(),
            };
            context.ScheduleOperations.Create(schedule);
            return schedule;
        }

        /// <summary>Deletes the schedule, its template and its list.</summary>
        private static void Delete(ExtractionsContext context, Schedule schedule)
        {
            // Removes objects in the reverse of creation order, so the schedule that references
            // the template and list goes before them.
            context.ScheduleOperations.Delete(schedule.ScheduleId);
            context.ReportTemplateOperations.Delete(schedule.ReportTemplateId);
            context.InstrumentListOperations.Delete(schedule.ListId);
        }

        [Fact]
        public void J8_ReportTemplates()
        {
            var context = Context();
            // Valid field types for the EOD template type include Close Price, with code
            // EOD.CLOSE, a Number format and the Price group.
            var fieldTypes = context.GetValidContentFieldTypes(ReportTemplateTypes.EndOfDayPricing).ToList();
            Assert.Contains(fieldTypes, f => f.Code == "EOD.CLOSE" && f.Name == "Close Price" && f.FormatType == ContentFieldFormatType.Number && f.FieldGroup == "Price");

            var operations = context.ReportTemplateOperations;
            var template = Template("J8 template", "Close Price", "Trade Date");
            // Create sets ReportTemplateId on the passed object, which the rest of the test uses.
            operations.Create(template);
            Assert.False(string.IsNullOrEmpty(template.ReportTemplateId));

            // Get is typed as the base template, so Assert.IsType both checks and casts to the
            // end-of-day subtype.
            var got = Assert.IsType<EndOfDayPricingReportTemplate>(operations.Get(template.ReportTemplateId));
            Assert.Equal("EOD", got.TemplateTypeCode);
            Assert.True(got.Condition.ScalableCurrency);
            Assert.Equal(template.ReportTemplateId, context.ReportTemplateOperationsAsync.GetByNameAsync("J8 template").Result.ReportTemplateId);

            // Adding Volume and removing Trade Date turns [Close Price, Trade Date] into [Close
            // Price, Volume]. The new field is appended and the remaining order is kept.
            operations.AddContentField(template.ReportTemplateId, new ContentField { FieldName = "Volume" });
            operations.RemoveContentField(template.ReportTemplateId, new ContentField { FieldName = "Trade Date" });
            got = (EndOfDayPricingReportTemplate)operations.Get(template.ReportTemplateId);
            Assert.Equal(new[] { "Close Price", "Volume" }, got.ContentFields.Select(f => f.FieldName).ToArray());

            got.Name = "J8 template renamed";
            operations.Update(got);
            // The renamed template keeps its subtype and a ReportFieldCount of 2 after the add and
            // the remove.
            Assert.Contains(operations.GetAll(), t => t.Name == "J8 template renamed" && t is EndOfDayPricingReportTemplate && t.ReportFieldCount == 2);

            operations.Delete(got);
            // Once the template is deleted, Get throws NotFoundException rather than returning
            // null.
            Assert.Throws<NotFoundException>(() => operations.Get(template.ReportTemplateId));
        }

        [Fact]
        public void J9_Schedules()
        {
            var context = Context();
            var operations = context.ScheduleOperations;
            var schedule = ImmediateSchedule(context, "J9 schedule");
            try
            {
                Assert.False(string.IsNullOrEmpty(schedule.ScheduleId));

                // The weekly schedule reuses the list and template of the first schedule, with a
                // Friday recurrence and an 18:30 time trigger.
                var weekly = new Schedule
                {
                    Name = "J9 weekly",
                    ListId = schedule.ListId,
                    ReportTemplateId = schedule.ReportTemplateId,
                    Recurrence = new WeeklyRecurrence { Days = new DssCollection<DayOfWeek> { DayOfWeek.Friday } },
                    Trigger = new TimeTrigger { At = new DssCollection<HourMinute> { HourMinute.Create(18, 30) } },
                };
                operations.Create(weekly);
                var got = operations.Get(weekly.ScheduleId);
                Assert.Equal(DayOfWeek.Friday, Assert.Single(Assert.IsType<WeeklyRecurrence>(got.Recurrence).Days));
                Assert.Equal(30, Assert.Single(Assert.IsType<TimeTrigger>(got.Trigger).At).Minute);
                // Checks that creating the second schedule left the first schedule's immediate
                // trigger unchanged.
                Assert.IsType<ImmediateTrigger>(operations.GetByName("J9 schedule").Trigger);

                got.OutputFileName = "J9Weekly";
                operations.Update(got);
                Assert.Contains(operations.GetAll(), s => s.Name == "J9 weekly" && s.OutputFileName == "J9Weekly");

                // ExtractNow returns the extraction already Completed, with a full file followed
                // by a note file. This overload takes the Schedule object, while J10 passes the
                // id.
                var extraction = operations.ExtractNow(schedule);
                Assert.Equal(ReportExtractionStatus.Completed, extraction.Status);
                Assert.Equal(schedule.ScheduleId, extraction.ScheduleId);
                Assert.Equal(new[] { ExtractedFileType.Full, ExtractedFileType.Note }, extraction.Files.Select(f => f.FileType).ToArray());

                operations.Delete(weekly.ScheduleId);
                // After deletion GetByName returns null, unlike Get in J8, which throws.
                Assert.Null(operations.GetByName("J9 weekly"));
            }
            finally
            {
                Delete(context, schedule);
            }
        }

        [Fact]
        public void J10_CompletedExtractionsFilesAndTheirStreams()
        {
            var context = Context();
            var schedule = ImmediateSchedule(context, "J10 schedule");
            try
            {
                var extraction = context.ScheduleOperations.ExtractNow(schedule.ScheduleId);

                // Exactly one completed extraction exists for the new schedule, and it is the one
                // ExtractNow returned.
                var completed = Assert.Single(context.ReportExtractionOperations.GetCompletedByScheduleId(schedule.ScheduleId));
                Assert.Equal(extraction.ReportExtractionId, completed.ReportExtractionId);
                Assert.Equal("J10schedule.csv", completed.FullFile.ExtractedFileName);

                var file = context.ExtractedFileOperations.Get(completed.FullFile.ExtractedFileId);
                Assert.Equal(ExtractedFileType.Full, file.FileType);
                Assert.Equal(extraction.ReportExtractionId, file.ReportExtractionId);

                string text;
                using (var response = context.ExtractedFileOperations.GetReadStream(file))
                using (var reader = new StreamReader(response.Stream, Encoding.UTF8))
                {
                    text = reader.ReadToEnd();
                }
                // Size counts the file's UTF-8 bytes, so it equals the byte count of the decoded
                // text.
                Assert.Equal(file.Size, Encoding.UTF8.GetByteCount(text));
                // TrimEnd removes the trailing newline so Split yields only the header and two
                // data rows, with no empty last entry.
                Assert.Equal(new[] { "IdentifierType,Identifier,Close Price,Currency Code", "Ric,IBM.N,166.85,USD", "Ric,VOD.L,74.12,GBp" }, text.TrimEnd('\n').Split('\n'));

                // The same extraction and file are found again through the context's queryable
                // sets, filtered by ScheduleId, then by extraction id and file type.
                var extractions = context.ReportExtractions.Where(e => e.ScheduleId == schedule.ScheduleId).ToList();
                Assert.Equal(extraction.ReportExtractionId, Assert.Single(extractions).ReportExtractionId);
                var files = context.ExtractedFiles.Where(f => f.ReportExtractionId == extraction.ReportExtractionId && f.FileType == ExtractedFileType.Full).ToList();
                Assert.Equal("J10schedule.csv", Assert.Single(files).ExtractedFileName);

                // The bytes include 0xfe, 0xff and a lone 0x80, which are not valid UTF-8, plus a
                // newline. The round trip is therefore compared as raw bytes through CopyTo rather
                // than through a StreamReader.
                var bytes = new byte[] { 0, 1, 2, 0xfe, 0xff, (byte)'\n', 0x80 };
                // Wait() blocks until the upload finishes, so the read below sees the new content.
                context.ExtractedFileOperationsAsync.SetSaveStreamAsync(file.ExtractedFileId, new MemoryStream(bytes)).Wait();
                var saved = new MemoryStream();
                using (var response = context.ExtractedFileOperations.GetReadStream(file.ExtractedFileId))
                {
                    response.Stream.CopyTo(saved);
                }
                Assert.Equal(bytes, saved.ToArray());
            }
            finally
            {
                // Runs even if an assertion fails, so the list, template and first schedule are
                // removed.
                Delete(context, schedule);
            }
        }
    }
}
