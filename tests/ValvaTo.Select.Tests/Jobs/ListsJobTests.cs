/*
 * Covers the extraction list APIs: identifier validation, instrument lists, entity lists and
 * criteria lists, each test on a fresh ExtractionsContext. The shared Instruments array holds two
 * known identifiers and one the server rejects, so each validate or append expects two successes
 * and one error message. Tests that create lists delete them in finally blocks and then check they
 * are gone. Lists stay on the shared server, and a leftover name would make a later Create fail as
 * a duplicate.
 */
using System.Linq;
using ValvaTo.Select.Api;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Extractions;
using ValvaTo.Select.Api.Extractions.SubjectLists;
using ValvaTo.Select.Core.RestApi;
using Xunit;

namespace ValvaTo.Select.Tests.Jobs
{
    [Collection("Server")]
    public class ListsJobTests
    {
        /// <summary>
        /// The order matters. Results are compared by position, and with the unknown RIC last the
        /// valid instruments keep indices 0 and 1.
        /// </summary>
        private static readonly InstrumentIdentifier[] Instruments =
        {
            InstrumentIdentifier.Create(IdentifierType.Ric, "IBM.N"),
            InstrumentIdentifier.Create(IdentifierType.Isin, "GB00BH4HKS39"),
            InstrumentIdentifier.Create(IdentifierType.Ric, "NOSUCH.X"),
        };

        private readonly ServerFixture _server;

        public ListsJobTests(ServerFixture server)
        {
            _server = server;
        }

        /// <summary>
        /// Each call builds a new context, so tests share nothing but the server.
        /// </summary>
        private ExtractionsContext Context()
        {
            return new ExtractionsContext(_server.ServiceRoot, ServerFixture.UserName, ServerFixture.Password);
        }

        [Fact]
        public void J4_ValidateIdentifiers()
        {
            var context = Context();

            var result = context.InstrumentListOperations.ValidateIdentifiers(Instruments, false);
            Assert.Equal(2, result.ValidationResult.ValidInstrumentCount);
            Assert.Equal(new[] { "IBM.N", "GB00BH4HKS39" }, result.ValidatedInstruments.Select(v => v.Identifier).ToArray());
            // The instrument key is checked as an exact opaque string returned by the server.
            Assert.Equal("VjF8RVFUWXxJQk0uTg==", result.ValidatedInstruments[0].Key);
            Assert.Equal("VODAFONE GROUP ORD", result.ValidatedInstruments[1].Description);
            // The unknown RIC yields no validated instrument, only one error-severity message that
            // names it.
            var message = Assert.Single(result.ValidationResult.Messages);
            Assert.Equal(InstrumentValidationMessageSeverity.Error, message.Severity);
            Assert.Contains("NOSUCH.X", message.Message);

            // Appends the first instrument again, giving four identifiers with IBM.N twice. With
            // AllowDuplicateInstruments the repeat counts, so the valid count goes from 2 to 3.
            var twice = Instruments.Concat(Instruments.Take(1)).ToArray();
            var withOptions = context.InstrumentListOperationsAsync.ValidateIdentifiersWithOptionsAsync(twice, new InstrumentListValidationOptions { AllowDuplicateInstruments = true }).Result;
            Assert.Equal(3, withOptions.ValidationResult.ValidInstrumentCount);

            // One known LEI and one unknown OrgId give one validated entity and one message that
            // mentions the unknown id.
            var entities = context.EntityListOperations.ValidateIdentifiers(new[]
            {
                new EntityIdentifier { IdentifierType = IdentifierType.Lei, Identifier = "5493006W3QUS5LMH6R84" },
                new EntityIdentifier { IdentifierType = IdentifierType.OrgId, Identifier = "999999" },
            }, false, false);
            Assert.Equal("Toyota Motor Corp", Assert.Single(entities.ValidatedEntities).Description);
            Assert.Contains("999999", Assert.Single(entities.ValidationResult.Messages).Message);

            // A wildcard RIC pattern over equities, returning ISINs, must match exactly one
            // instrument.
            var found = context.InstrumentSearch(IdentifierType.Ric, "*.N", new[] { InstrumentTypeGroup.Equities }, IdentifierType.Isin, 10);
            Assert.Equal("US4592001014", Assert.Single(found).Identifier);
        }

        [Fact]
        public void J5_InstrumentLists()
        {
            var operations = Context().InstrumentListOperations;
            var list = new InstrumentList { Name = "J5 test list" };
            // Create fills in list.ListId on the object passed in, and the rest of the test relies
            // on that id.
            operations.Create(list);
            try
            {
                Assert.False(string.IsNullOrEmpty(list.ListId));
                // Appending the three instruments adds two of them. The unknown one shows up only
                // as a validation message.
                var appended = operations.AppendIdentifiers(list, Instruments, false);
                Assert.Equal(2, appended.AppendResult.AppendedInstrumentCount);
                Assert.Contains("NOSUCH.X", Assert.Single(appended.ValidationResult.Messages).Message);

                var items = operations.GetAllInstruments(list.ListId).ToList();
                Assert.Equal(new[] { "IBM.N", "GB00BH4HKS39" }, items.Select(i => i.Identifier).ToArray());
                // Items come back in append order, so index 1 is the ISIN-identified instrument.
                Assert.Equal("LSE", items[1].Source);
                Assert.Equal(2, operations.Get(list.ListId).Count);
                Assert.Equal(list.ListId, operations.GetByName("J5 test list").ListId);
                // A name containing an apostrophe must round-trip through GetByName. This inner
                // list is deleted in its own finally so the outer cleanup still runs.
                var quoted = new InstrumentList { Name = "Analyst's picks" };
                operations.Create(quoted);
                try
                {
                    Assert.Equal(quoted.ListId, operations.GetByName("Analyst's picks").ListId);
                }
                finally
                {
                    operations.Delete(quoted.ListId);
                }

                list.Name = "J5 test list renamed";
                operations.Update(list);
                Assert.Contains(operations.GetAll(), l => l.ListId == list.ListId && l.Name == "J5 test list renamed");

                // Deletes the IBM.N item by its InstrumentListItemKey, which leaves only the
                // Vodafone item.
                operations.DeleteItemsById(list.ListId, new[] { items[0].InstrumentListItemKey });
                Assert.Equal("VODAFONE GROUP ORD", Assert.Single(operations.GetAllInstruments(list)).Description);

                // Creating a second list with the renamed list's name must fail with a 400
                // ValidationException whose message starts with the duplicate-name text.
                var error = Assert.Throws<ValidationException>(() => operations.Create(new InstrumentList { Name = "J5 test list renamed" }));
                Assert.Equal(400, error.StatusCode);
                Assert.StartsWith("The name 'J5 test list renamed' is already used by another instrument list.", error.Message);
                // The 400's validation messages come from its X-Validation-Messages header.
                error = Assert.Throws<ValidationException>(() => operations.Create(new InstrumentList { Name = "" }));
                // Message holds the summary text, while ValidationErrors holds the per-property
                // entry. The exception also records the request's HTTP method and URL.
                Assert.Equal("The instrument list name must not be empty.", error.Message);
                var message = error.ValidationErrors.Single();
                Assert.Equal(new[] { "Name is required.", "Name" }, new[] { message.Message, message.PropertyName });
                Assert.Equal(ValidationSeverity.Error, message.Severity);
                Assert.Equal("POST", error.Method);
                Assert.EndsWith("/Extractions/InstrumentLists", error.Url);
            }
            finally
            {
                // Deleting in finally means a failed assertion can't leave the list, or its name,
                // on the shared server.
                operations.Delete(list.ListId);
            }
            // Get on the deleted id must now raise NotFoundException.
            Assert.Throws<NotFoundException>(() => operations.Get(list.ListId));
        }

        [Fact]
        public void J6_EntityLists()
        {
            var operations = Context().EntityListOperations;
            var list = new EntityList { Name = "J6 test list" };
            operations.Create(list);
            try
            {
                // One known OrgId and one unknown CIK give one appended entity and one message
                // naming the unknown identifier.
                var appended = operations.AppendIdentifiers(list, new[]
                {
                    new EntityIdentifier { IdentifierType = IdentifierType.OrgId, Identifier = "4295895054" },
                    new EntityIdentifier { IdentifierType = IdentifierType.Cik, Identifier = "0000000000" },
                }, false, false);
                Assert.Equal(1, appended.AppendResult.AppendedEntityCount);
                Assert.Contains("0000000000", Assert.Single(appended.ValidationResult.Messages).Message);

                var item = Assert.Single(operations.GetAllEntities(list.ListId));
                Assert.Equal("Vodafone Group PLC", item.Description);
                Assert.Equal("VjF8RU5USVRZfDQyOTU4OTUwNTQ=", item.EntityKey);

                // The object returned by GetByName can be renamed and passed to Update, and the
                // same id is then found under the new name.
                var byName = operations.GetByName("J6 test list");
                Assert.Equal(1, byName.Count);
                byName.Name = "J6 test list renamed";
                operations.Update(byName);
                Assert.Equal(list.ListId, operations.GetByName("J6 test list renamed").ListId);
            }
            finally
            {
                operations.Delete(list.ListId);
            }
            // After deletion, looking up the renamed name raises NotFoundException.
            Assert.Throws<NotFoundException>(() => operations.GetByName("J6 test list renamed"));
        }

        [Fact]
        public void J7_CriteriaLists()
        {
            var context = Context();
            var operations = context.CriteriaListOperations;
            // The commodities filter catalogue must offer an Exchange filter with CME among its
            // values, which the criteria below depend on.
            Assert.Contains(operations.GetAvailableFilters(CriteriaListType.Commodities), f => f.FilterName == "Exchange" && f.FilterValues.Any(v => v.Code == "CME"));

            // The criteria list has a single multi-value filter selecting the CME exchange, and
            // RIC is the identifier type for the instruments it yields.
            var criteria = operations.Create("J7 test criteria", CriteriaListType.Commodities, new CriteriaListFilter[]
            {
                CriteriaListFilter.CreateMultiValueFilter("Exchange", MultiValueOperator.In, new DssCollection<string>("CME")),
            }, IdentifierType.Ric);
            var instrumentList = new InstrumentList { Name = "J7 test instruments" };
            context.InstrumentListOperations.Create(instrumentList);
            try
            {
                var byName = operations.GetByName("J7 test criteria");
                Assert.IsType<MultiValueFilter>(Assert.Single(byName.Filters));
                // Adds the criteria's instruments to the instrument list named in the array. That
                // gives one result with one appended instrument, the ESM4 RIC.
                var added = Assert.Single(operations.AddToInstrumentList(byName, new[] { "J7 test instruments" }));
                Assert.Equal(1, added.AppendedInstrumentCount);
                Assert.Equal("ESM4", Assert.Single(context.InstrumentListOperations.GetAllInstruments(instrumentList.ListId)).Identifier);
            }
            finally
            {
                // Both lists are deleted whether or not the assertions pass.
                operations.Delete(criteria.ListId);
                context.InstrumentListOperations.Delete(instrumentList.ListId);
            }
            Assert.Throws<NotFoundException>(() => operations.GetByName("J7 test criteria"));
        }
    }
}
