/*
 * Works through subject lists on one ExtractionsContext. It validates instrument and entity
 * identifiers, creates and changes an instrument list and an entity list, and builds a criteria
 * list whose matches are added to a new instrument list. The shared arrays hold four instruments,
 * including an unknown RIC and a repeat of IBM.N, and three entities, so the validation and append
 * results have messages and duplicates to show. Each list step creates its list, works inside try
 * and deletes the list in finally, so a failure after creation still removes it. Mistake and
 * TryGet turn expected errors into printed lines so a step can carry on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Extractions;
using ValvaTo.Select.Api.Extractions.SubjectLists;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Example
{
    /// <summary>
    /// J4–J7 subject lists: validate identifiers, instrument lists, entity lists and criteria lists
    /// (each with a few identifiers, one of them unknown).
    /// </summary>
    public static partial class Program
    {
        private static void Lists(Uri serviceRoot, string userName, string password)
        {
            var extractions = new ExtractionsContext(serviceRoot, userName, password);
            // The fourth entry repeats the first, which gives the validation and append calls a
            // duplicate to report.
            var instruments = new[]
            {
                InstrumentIdentifier.Create(IdentifierType.Ric, "IBM.N"),
                InstrumentIdentifier.Create(IdentifierType.Isin, "GB00BH4HKS39"),
                InstrumentIdentifier.Create(IdentifierType.Ric, "NOSUCH.X"),
                InstrumentIdentifier.Create(IdentifierType.Ric, "IBM.N"),
            };
            // There are two OrgId entries and one Lei entry; the entity list step appends all
            // three.
            var entities = new[]
            {
                new EntityIdentifier { IdentifierType = IdentifierType.OrgId, Identifier = "18228" },
                new EntityIdentifier { IdentifierType = IdentifierType.Lei, Identifier = "213800TB53ELEUKM7Q61" },
                new EntityIdentifier { IdentifierType = IdentifierType.OrgId, Identifier = "999999" },
            };

            Run("J4 validate identifiers", () =>
            {
                var operations = extractions.InstrumentListOperations;
                // ValidatedInstruments carries the identifiers that were accepted.
                // ValidationResult holds the count, messages, duplicates and segment counts
                // printed below.
                var result = operations.ValidateIdentifiers(instruments, false);
                PrintValidation(result.ValidatedInstruments.Select(v => v.IdentifierType + " " + v.Identifier + " = " + v.Description), result.ValidationResult.ValidInstrumentCount, result.ValidationResult.Messages.Select(m => m.Severity + ": " + m.Message));
                // Each duplicate is printed with its Index in the submitted sequence and the
                // repeated identifier.
                Console.WriteLine("  validation duplicates: " + string.Join(", ", result.ValidationResult.ValidationDuplicates.Select(d => "#" + d.Index + " " + d.Duplicate.Identifier)));
                Console.WriteLine("  segments: " + string.Join(", ", result.ValidationResult.StandardSegments.Select(s => s.Code + " x" + s.Count)));

                // The same four identifiers are validated again with AllowDuplicateInstruments
                // set, so this valid count can be compared with the first one.
                var options = new InstrumentListValidationOptions { AllowDuplicateInstruments = true };
                var withOptions = extractions.InstrumentListOperationsAsync.ValidateIdentifiersWithOptionsAsync(instruments, options).Result;
                Console.WriteLine("  with options (duplicates allowed, async): " + withOptions.ValidationResult.ValidInstrumentCount + " valid");

                var entityResult = extractions.EntityListOperations.ValidateIdentifiers(entities, false, false);
                PrintValidation(entityResult.ValidatedEntities.Select(v => v.IdentifierType + " " + v.Identifier + " = " + v.Description), entityResult.ValidationResult.ValidEntityCount, entityResult.ValidationResult.Messages.Select(m => m.Severity + ": " + m.Message));

                // The call passes Ric with the pattern *.N, the Equities group, Isin and 10. Each
                // result prints with its identifier, type and description.
                var found = extractions.InstrumentSearch(IdentifierType.Ric, "*.N", new[] { InstrumentTypeGroup.Equities }, IdentifierType.Isin, 10);
                Console.WriteLine("  instrument search *.N: " + string.Join(", ", found.Select(v => v.Identifier + " (" + v.IdentifierType + ") " + v.Description)));
            });

            Run("J5 instrument lists", () =>
            {
                var operations = extractions.InstrumentListOperations;
                var list = new InstrumentList { Name = "Example instruments" };
                // The ListId printed next is read from the same object passed to Create, and every
                // later call uses that object or its ListId.
                operations.Create(list);
                Console.WriteLine("  created " + list.Name + ", ListId " + list.ListId);
                try
                {
                    // All four instruments are appended; AppendedInstrumentCount and the messages
                    // show how many were taken.
                    var appended = operations.AppendIdentifiers(list, instruments, false);
                    Console.WriteLine("  appended " + appended.AppendResult.AppendedInstrumentCount + ", messages: " + string.Join("; ", appended.ValidationResult.Messages.Select(m => m.Severity + ": " + m.Message)));
                    // Only IBM.N is appended again. AppendDuplicates pairs each Duplicate with the
                    // item it is a DuplicateOf.
                    appended = operations.AppendIdentifiers(list, instruments.Take(1), false);
                    Console.WriteLine("  appended IBM.N again: " + appended.AppendResult.AppendedInstrumentCount + ", duplicates: " + string.Join(", ", appended.AppendResult.AppendDuplicates.Select(d => d.Duplicate.Identifier + " of " + d.DuplicateOf.Identifier)));
                    PrintItems(operations.GetAllInstruments(list.ListId));

                    // Get is called twice here, which makes two separate requests for the same
                    // list.
                    Console.WriteLine("  get: " + operations.Get(list.ListId).Name + ", count " + operations.Get(list.ListId).Count);
                    Console.WriteLine("  get by name (async): " + extractions.InstrumentListOperationsAsync.GetByNameAsync("Example instruments").Result.ListId);
                    // The local object is renamed and then sent with Update. Because finally reads
                    // list.Name, the later lookup uses the new name.
                    list.Name = "Example instruments (renamed)";
                    operations.Update(list);
                    Console.WriteLine("  all lists after update: " + string.Join(", ", operations.GetAll().Select(l => l.Name + " (" + l.Count + ")")));

                    // The first item is removed by its InstrumentListItemKey, not by its
                    // identifier.
                    var first = operations.GetAllInstruments(list).First();
                    operations.DeleteItemsById(list.ListId, new[] { first.InstrumentListItemKey });
                    Console.WriteLine("  after deleting " + first.Identifier + ":");
                    PrintItems(operations.GetAllInstruments(list));
                    // Skip(2) keeps the last two entries, NOSUCH.X and IBM.N, and these replace
                    // the whole contents of the list.
                    var replaced = operations.ReplaceAllWithIdentifiers(list, instruments.Skip(2), false);
                    Console.WriteLine("  replaced all: " + replaced.AppendResult.AppendedInstrumentCount + " appended, messages: " + string.Join("; ", replaced.ValidationResult.Messages.Select(m => m.Message)));
                    PrintItems(operations.GetAllInstruments(list));

                    // The list's current name is reused here; Mistake prints either "no error" or
                    // the ValidationException details.
                    Mistake("a second list with the same name", () => operations.Create(new InstrumentList { Name = list.Name }));
                }
                finally
                {
                    // The list is deleted by ListId. TryGet then shows whether GetByName with the
                    // same name returns null, a list, or a RequestException.
                    operations.Delete(list.ListId);
                    Console.WriteLine("  deleted; get by name now: " + TryGet(() => operations.GetByName(list.Name)));
                }
            });

            Run("J6 entity lists", () =>
            {
                var operations = extractions.EntityListOperations;
                var list = new EntityList { Name = "Example entities" };
                operations.Create(list);
                Console.WriteLine("  created " + list.Name + ", ListId " + list.ListId);
                try
                {
                    // All three entities are appended; the next append repeats 18228 to produce a
                    // duplicate.
                    var appended = operations.AppendIdentifiers(list, entities, false, false);
                    Console.WriteLine("  appended " + appended.AppendResult.AppendedEntityCount + ", messages: " + string.Join("; ", appended.ValidationResult.Messages.Select(m => m.Severity + ": " + m.Message)));
                    appended = operations.AppendIdentifiers(list, entities.Take(1), false, false);
                    Console.WriteLine("  appended 18228 again: " + appended.AppendResult.AppendedEntityCount + ", duplicates: " + string.Join(", ", appended.AppendResult.AppendDuplicates.Select(d => d.Duplicate.Identifier + " of " + d.DuplicateOf.Identifier)));
                    foreach (var item in operations.GetAllEntities(list.ListId))
                    {
                        Console.WriteLine("    " + item.Order + ". " + item.IdentifierType + " " + item.Identifier + " = " + item.Description + " (" + item.EntityKey + ")");
                    }
                    // The list is fetched again by name through the async group. It is this
                    // fetched object, not list, that is renamed and sent to Update.
                    var byName = extractions.EntityListOperationsAsync.GetByNameAsync("Example entities").Result;
                    Console.WriteLine("  get by name (async): " + byName.ListId + ", count " + byName.Count);
                    byName.Name = "Example entities (renamed)";
                    operations.Update(byName);
                    Console.WriteLine("  after update: " + operations.GetByName(byName.Name).Name);
                    // An empty name is sent to Create, and Mistake reports whether Create raised a
                    // ValidationException.
                    Mistake("an empty name", () => operations.Create(new EntityList { Name = "" }));
                }
                finally
                {
                    // Deletion uses the ListId held by the original object, which still refers to
                    // the renamed list. The lookup uses the new name.
                    operations.Delete(list.ListId);
                    Console.WriteLine("  deleted; get by name now: " + TryGet(() => operations.GetByName("Example entities (renamed)")));
                }
            });

            Run("J7 criteria lists", () =>
            {
                var operations = extractions.CriteriaListOperations;
                // For each filter available for commodities, this prints its name, its type and
                // the codes of its values.
                foreach (var filter in operations.GetAvailableFilters(CriteriaListType.Commodities))
                {
                    Console.WriteLine("  filter " + filter.FilterName + " (" + filter.FilterType + "): " + string.Join(", ", filter.FilterValues.Select(v => v.Code)));
                }
                // One multi-value filter uses the In operator over two exchange codes, and one
                // single-value filter sets Currency. Both go into the new criteria list.
                var filters = new CriteriaListFilter[]
                {
                    CriteriaListFilter.CreateMultiValueFilter("Exchange", MultiValueOperator.In, new DssCollection<string>("CME", "OPQ")),
                    CriteriaListFilter.CreateSingleValueFilter("Currency", "USD"),
                };
                var criteria = operations.Create("Example commodities", CriteriaListType.Commodities, filters, IdentifierType.Ric);
                Console.WriteLine("  created " + criteria.Name + " (" + criteria.Type + "), " + criteria.Filters.Count + " filters");
                // This empty instrument list receives the criteria matches. It is created before
                // try, so finally deletes it together with the criteria list.
                var instrumentList = new InstrumentList { Name = "Example from criteria" };
                extractions.InstrumentListOperations.Create(instrumentList);
                try
                {
                    var byName = extractions.CriteriaListOperationsAsync.GetByNameAsync("Example commodities").Result;
                    Console.WriteLine("  get by name (async): " + byName.ListId + ", filters " + string.Join(", ", byName.Filters.Select(f => f.Name + " " + f.GetType().Name)));
                    // AddToInstrumentList takes list names, not ids. It yields results carrying
                    // added and duplicate counts and a message, one line per result.
                    foreach (var added in operations.AddToInstrumentList(byName, new[] { instrumentList.Name }))
                    {
                        Console.WriteLine("  add to instrument list: " + added.AppendedInstrumentCount + " added, " + added.DuplicateInstrumentCount + " duplicates: " + added.Message);
                    }
                    PrintItems(extractions.InstrumentListOperations.GetAllInstruments(instrumentList.ListId));
                    // The filter names a field called Colour, and Mistake reports any
                    // ValidationException that Create raises.
                    Mistake("a filter on an unknown field", () => operations.Create("Example bad filter", CriteriaListType.Commodities, new[] { CriteriaListFilter.CreateSingleValueFilter("Colour", "Blue") }));
                }
                finally
                {
                    // Both lists are deleted in finally, and then the criteria list is looked up
                    // again by its original name.
                    operations.Delete(criteria.ListId);
                    extractions.InstrumentListOperations.Delete(instrumentList.ListId);
                    Console.WriteLine("  deleted; get by name now: " + TryGet(() => operations.GetByName("Example commodities")));
                }
            });
        }

        /// <summary>
        /// Runs the action and prints "no error" if it returns. Only ValidationException is caught
        /// and printed, with its type, status code, message and any ValidationErrors; other
        /// exceptions reach the caller.
        /// </summary>
        private static void Mistake(string title, Action action)
        {
            try
            {
                action();
                Console.WriteLine("  " + title + ": no error");
            }
            catch (ValvaTo.Select.Api.ValidationException e)
            {
                Console.WriteLine("  " + title + ": " + e.GetType().Name + " (" + e.StatusCode + "): " + e.Message
                    + (e.ValidationErrors == null ? "" : " [" + string.Join("; ", e.ValidationErrors.Select(m => m.Message)) + "]"));
            }
        }

        /// <summary>
        /// count is passed in separately and is not worked out from valid. The valid lines and the
        /// messages are each joined onto a single line.
        /// </summary>
        private static void PrintValidation(IEnumerable<string> valid, int count, IEnumerable<string> messages)
        {
            Console.WriteLine("  " + count + " valid: " + string.Join(", ", valid));
            Console.WriteLine("  messages: " + string.Join("; ", messages));
        }

        /// <summary>
        /// Prints one line per item, with its Order, identifier type and value, description and
        /// Source.
        /// </summary>
        private static void PrintItems(IEnumerable<InstrumentListItem> items)
        {
            foreach (var item in items)
            {
                Console.WriteLine("    " + item.Order + ". " + item.IdentifierType + " " + item.Identifier + " = " + item.Description + " (" + item.Source + ")");
            }
        }

        /// <summary>
        /// Returns the list's Name, "null" when the lookup returns null, or the exception type and
        /// status when a RequestException is thrown. Any other exception passes through to the
        /// caller.
        /// </summary>
        private static string TryGet(Func<SubjectList> get)
        {
            try
            {
                var list = get();
                return list == null ? "null" : list.Name;
            }
            catch (ValvaTo.Select.Api.RequestException e)
            {
                return e.GetType().Name + " (" + e.StatusCode + ")";
            }
        }
    }
}
