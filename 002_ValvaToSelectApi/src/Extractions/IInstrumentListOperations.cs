using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Extractions.SubjectLists;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Operations on instrument lists, each offered once by list object and once by list id; the
    /// two overloads of a pair are meant to act on the same list.
    /// </summary>
    public interface IInstrumentListOperations
    {
        InstrumentList Get(string listId);

        IDssEnumerable<InstrumentList> GetAll();

        /// <summary>
        /// Continues a paged listing from the link returned with an earlier page, instead of
        /// starting again from the first page.
        /// </summary>
        IDssEnumerable<InstrumentList> GetAll(ResourceLink<InstrumentList> nextPageLink);

        /// <summary>
        /// Removes the whole list by id; use DeleteItem or DeleteItemsById to remove single entries
        /// and keep the list.
        /// </summary>
        void Delete(string listId);

        /// <summary>
        /// Items are addressed by their own item key, not by the id of the list that holds them.
        /// </summary>
        InstrumentListItem GetItem(string instrumentListItemKey);

        void DeleteItem(string instrumentListItemKey);

        void Create(InstrumentList instrumentList);

        void Update(InstrumentList instrumentList);

        /// <summary>
        /// Same effect as Delete by id, taking the list object in place of its id.
        /// </summary>
        void Delete(InstrumentList instrumentList);

        /// <summary>
        /// Copies this instrument list under a new name
        /// </summary>
        /// <param name="nameOfCopy">Name of the copy</param>
        /// <returns>A copy of this instrument list with the specified name</returns>
        InstrumentList Copy(InstrumentList instrumentList, string nameOfCopy);

        /// <summary>
        /// Copies this instrument list under a new name
        /// </summary>
        /// <param name="nameOfCopy">Name of the copy</param>
        /// <returns>A copy of this instrument list with the specified name</returns>
        InstrumentList Copy(string listId, string nameOfCopy);

        /// <summary>
        /// Adds identifiers to the existing contents; the result reports the outcome of validating
        /// them. keepDuplicates decides whether identifiers already present, or repeated in the
        /// input, are kept.
        /// </summary>
        InstrumentsAppendIdentifiersResult AppendIdentifiers(InstrumentList instrumentList, IEnumerable<InstrumentIdentifier> identifiers, bool keepDuplicates);

        InstrumentsAppendIdentifiersResult AppendIdentifiers(string listId, IEnumerable<InstrumentIdentifier> identifiers, bool keepDuplicates);

        /// <summary>
        /// Appends instruments that have already been validated, so no identifier validation result
        /// is returned, only the append result.
        /// </summary>
        InstrumentsAppendResult AppendValidated(InstrumentList instrumentList, IEnumerable<ValidatedInstrument> validatedInstruments, bool keepDuplicates);

        InstrumentsAppendResult AppendValidated(string listId, IEnumerable<ValidatedInstrument> validatedInstruments, bool keepDuplicates);

        /// <summary>
        /// Replaces the current contents with the given identifiers rather than adding to them; an
        /// empty input would leave the list with no instruments.
        /// </summary>
        InstrumentsAppendIdentifiersResult ReplaceAllWithIdentifiers(InstrumentList instrumentList, IEnumerable<InstrumentIdentifier> identifiers, bool keepDuplicates);

        InstrumentsAppendIdentifiersResult ReplaceAllWithIdentifiers(string listId, IEnumerable<InstrumentIdentifier> identifiers, bool keepDuplicates);

        /// <summary>
        /// Unlike the other append and replace calls, this one takes no keepDuplicates flag.
        /// </summary>
        InstrumentsAppendResult ReplaceAllWithValidated(InstrumentList instrumentList, IEnumerable<ValidatedInstrument> validatedInstruments);

        InstrumentsAppendResult ReplaceAllWithValidated(string listId, IEnumerable<ValidatedInstrument> validatedInstruments);

        /// <summary>
        /// Runs validation again on the list's current contents, with the same duplicate rule as
        /// the append calls.
        /// </summary>
        InstrumentsAppendIdentifiersResult Revalidate(InstrumentList instrumentList, bool keepDuplicates);

        InstrumentsAppendIdentifiersResult Revalidate(string listId, bool keepDuplicates);

        /// <summary>
        /// Removes only the items whose keys are given, leaving the rest of the list as it is.
        /// </summary>
        void DeleteItemsById(InstrumentList instrumentList, IEnumerable<string> instrumentListItemKeys);

        void DeleteItemsById(string listId, IEnumerable<string> instrumentListItemKeys);

        /// <summary>
        /// Returns the limit on how many instruments the list may hold; check it before a large
        /// append or replace.
        /// </summary>
        int GetMaxInstrumentsAllowed(InstrumentList instrumentList);

        int GetMaxInstrumentsAllowed(string listId);

        /// <summary>
        /// Retrieves all instrument list items for the specified instrument list.This can be a time consuming operation if the instrument list has a large number of instruments.
        /// </summary>
        /// <returns>An enumerable list of instrument list items</returns>
        IDssEnumerable<InstrumentListItem> GetAllInstruments(InstrumentList instrumentList);

        /// <summary>
        /// Retrieves all instrument list items for the specified instrument list.This can be a time consuming operation if the instrument list has a large number of instruments.
        /// </summary>
        /// <returns>An enumerable list of instrument list items</returns>
        IDssEnumerable<InstrumentListItem> GetAllInstruments(string listId);

        /// <summary>
        /// Returns the list contents as a byte array in the chosen format; includeSource controls
        /// whether source information goes into the output.
        /// </summary>
        byte[] Export(InstrumentList instrumentList, InstrumentListExportFormat format, bool includeSource);

        byte[] Export(string listId, InstrumentListExportFormat format, bool includeSource);

        /// <summary>
        /// Deletes several lists by id in a single call.
        /// </summary>
        void DeleteMultiple(IEnumerable<string> listIds);

        /// <summary>
        /// Deletes all Instrument Lists for a given user.
        /// </summary>
        void DeleteAllForUser();

        /// <summary>
        /// Builds a list from file contents held in memory; fileName goes with the bytes, and
        /// settings control how the import is done.
        /// </summary>
        InstrumentListImportResult ImportFromBytes(string fileName, byte[] fileBytes, InstrumentListImportSettings settings);

        /// <summary>
        /// Tests whether a list with this id exists, so a caller can check before calling Get.
        /// </summary>
        bool Exists(string listId);

        /// <summary>
        /// Retrieves an instrument list by its name, if one exists.
        /// </summary>
        /// <param name="listName">Name of the list.</param>
        /// <returns>If such instrument list exists returns it, otherwise null.</returns>
        InstrumentList GetByName(string listName);

        /// <summary>
        /// Validates identifiers without writing them to any list, so it can be used to check input
        /// before appending.
        /// </summary>
        InstrumentsValidateIdentifiersResult ValidateIdentifiers(IEnumerable<InstrumentIdentifier> inputsForValidation, bool keepDuplicates);

        /// <summary>
        /// Same as ValidateIdentifiers, with validation options given in place of the single
        /// keepDuplicates flag.
        /// </summary>
        InstrumentsValidateIdentifiersResult ValidateIdentifiersWithOptions(IEnumerable<InstrumentIdentifier> inputsForValidation, InstrumentListValidationOptions options);

        /// <summary>
        /// Saves changes to a single list item, identified by the item itself rather than by the
        /// list id.
        /// </summary>
        void UpdateItem(InstrumentListItem instrumentListItem);

        void DeleteItem(InstrumentListItem instrumentListItem);
    }

    /// <summary>
    /// Asynchronous form of the instrument list operations. Each call takes an optional
    /// cancellation token and an optional progress sink, both defaulting to none.
    /// </summary>
    public interface IInstrumentListOperationsAsync
    {
        Task<InstrumentList> GetAsync(string listId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<IDssEnumerable<InstrumentList>> GetAllAsync(CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<IDssEnumerable<InstrumentList>> GetAllAsync(ResourceLink<InstrumentList> nextPageLink, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task DeleteAsync(string listId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<InstrumentListItem> GetItemAsync(string instrumentListItemKey, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task DeleteItemAsync(string instrumentListItemKey, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task CreateAsync(InstrumentList instrumentList, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task UpdateAsync(InstrumentList instrumentList, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task DeleteAsync(InstrumentList instrumentList, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// Copies this instrument list under a new name
        /// </summary>
        /// <param name="nameOfCopy">Name of the copy</param>
        /// <returns>A copy of this instrument list with the specified name</returns>
        Task<InstrumentList> CopyAsync(InstrumentList instrumentList, string nameOfCopy, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// Copies this instrument list under a new name
        /// </summary>
        /// <param name="nameOfCopy">Name of the copy</param>
        /// <returns>A copy of this instrument list with the specified name</returns>
        Task<InstrumentList> CopyAsync(string listId, string nameOfCopy, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// Same contract as AppendIdentifiers. Cancelling the token stops the wait on the client
        /// side only.
        /// </summary>
        Task<InstrumentsAppendIdentifiersResult> AppendIdentifiersAsync(InstrumentList instrumentList, IEnumerable<InstrumentIdentifier> identifiers, bool keepDuplicates, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<InstrumentsAppendIdentifiersResult> AppendIdentifiersAsync(string listId, IEnumerable<InstrumentIdentifier> identifiers, bool keepDuplicates, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<InstrumentsAppendResult> AppendValidatedAsync(InstrumentList instrumentList, IEnumerable<ValidatedInstrument> validatedInstruments, bool keepDuplicates, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<InstrumentsAppendResult> AppendValidatedAsync(string listId, IEnumerable<ValidatedInstrument> validatedInstruments, bool keepDuplicates, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<InstrumentsAppendIdentifiersResult> ReplaceAllWithIdentifiersAsync(InstrumentList instrumentList, IEnumerable<InstrumentIdentifier> identifiers, bool keepDuplicates, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<InstrumentsAppendIdentifiersResult> ReplaceAllWithIdentifiersAsync(string listId, IEnumerable<InstrumentIdentifier> identifiers, bool keepDuplicates, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<InstrumentsAppendResult> ReplaceAllWithValidatedAsync(InstrumentList instrumentList, IEnumerable<ValidatedInstrument> validatedInstruments, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<InstrumentsAppendResult> ReplaceAllWithValidatedAsync(string listId, IEnumerable<ValidatedInstrument> validatedInstruments, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<InstrumentsAppendIdentifiersResult> RevalidateAsync(InstrumentList instrumentList, bool keepDuplicates, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<InstrumentsAppendIdentifiersResult> RevalidateAsync(string listId, bool keepDuplicates, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task DeleteItemsByIdAsync(InstrumentList instrumentList, IEnumerable<string> instrumentListItemKeys, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task DeleteItemsByIdAsync(string listId, IEnumerable<string> instrumentListItemKeys, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<int> GetMaxInstrumentsAllowedAsync(InstrumentList instrumentList, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<int> GetMaxInstrumentsAllowedAsync(string listId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// Retrieves all instrument list items for the specified instrument list.This can be a time consuming operation if the instrument list has a large number of instruments.
        /// </summary>
        /// <returns>An enumerable list of instrument list items</returns>
        Task<IDssEnumerable<InstrumentListItem>> GetAllInstrumentsAsync(InstrumentList instrumentList, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// Retrieves all instrument list items for the specified instrument list.This can be a time consuming operation if the instrument list has a large number of instruments.
        /// </summary>
        /// <returns>An enumerable list of instrument list items</returns>
        Task<IDssEnumerable<InstrumentListItem>> GetAllInstrumentsAsync(string listId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<byte[]> ExportAsync(InstrumentList instrumentList, InstrumentListExportFormat format, bool includeSource, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<byte[]> ExportAsync(string listId, InstrumentListExportFormat format, bool includeSource, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task DeleteMultipleAsync(IEnumerable<string> listIds, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// Deletes all Instrument Lists for a given user.
        /// </summary>
        Task DeleteAllForUserAsync(CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// Asynchronous import from bytes; the whole file is still held in memory as a single
        /// array.
        /// </summary>
        Task<InstrumentListImportResult> ImportFromBytesAsync(string fileName, byte[] fileBytes, InstrumentListImportSettings settings, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<bool> ExistsAsync(string listId, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        /// <summary>
        /// Retrieves an instrument list by its name, if one exists.
        /// </summary>
        /// <param name="listName">Name of the list.</param>
        /// <returns>If such instrument list exists returns it, otherwise null.</returns>
        Task<InstrumentList> GetByNameAsync(string listName, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<InstrumentsValidateIdentifiersResult> ValidateIdentifiersAsync(IEnumerable<InstrumentIdentifier> inputsForValidation, bool keepDuplicates, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task<InstrumentsValidateIdentifiersResult> ValidateIdentifiersWithOptionsAsync(IEnumerable<InstrumentIdentifier> inputsForValidation, InstrumentListValidationOptions options, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task UpdateItemAsync(InstrumentListItem instrumentListItem, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));

        Task DeleteItemAsync(InstrumentListItem instrumentListItem, CancellationToken cancellationToken = default (CancellationToken), IProgress<HttpAsyncStatus> progress = default (IProgress<HttpAsyncStatus>));
    }
}
