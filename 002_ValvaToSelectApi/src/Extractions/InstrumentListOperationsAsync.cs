/*
 * Gives asynchronous access to instrument lists and their items on a remote extraction service,
 * through one Microsoft.OData.Client context. Plain get, create, update, patch and delete calls go
 * straight to generic helpers from the base class. Named service operations build an
 * OperationParameter array and a relative URI and pass both to the inherited ExecuteAsync.
 * Operations bound to one list put that list's ListId into the URI path. Each of these also has a
 * listId overload that goes through UsingTemporaryEntityAsync back to the entity overload, so each
 * request is built in one place. All calls share the context given to the constructor and pass
 * their cancellation token and progress sink through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.SubjectLists;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Keeps no state besides the context, so no call has to come before another; every method
    /// either returns the base helper's task directly or awaits it with ConfigureAwait(false), so
    /// continuations do not need the caller's synchronization context.
    /// </summary>
    internal class InstrumentListOperationsAsync : OperationsBaseForHttpODataClient, IInstrumentListOperationsAsync
    {
        /// <summary>
        /// Set once in the constructor and never reassigned; every request in this class goes
        /// through it.
        /// </summary>
        private readonly ExtractionsContext _context;

        public InstrumentListOperationsAsync(ExtractionsContext context)
        {
            // Rejecting null here means no other method needs its own null check on _context.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            _context = context;
        }

        public Task<InstrumentList> GetAsync(string listId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // GetItemAsync calls the same base helper and differs only in the InstrumentListItem
            // type argument.
            return GetAsync<InstrumentList>(_context, listId, null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<InstrumentList>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The (string)null cast selects the base overload that takes a string rather than the
            // one that takes a ResourceLink, because a bare null could convert to either and the
            // call would not bind.
            return GetAllAsync<InstrumentList>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<InstrumentList>> GetAllAsync(ResourceLink<InstrumentList> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Fetches the page named by nextPageLink instead of starting from the first page as
            // the parameterless overload does.
            return GetAllAsync<InstrumentList>(_context, nextPageLink, cancellationToken, progress);
        }

        public Task DeleteAsync(string listId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync<InstrumentList>(_context, listId, cancellationToken, progress);
        }

        public Task<InstrumentListItem> GetItemAsync(string instrumentListItemKey, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return GetAsync<InstrumentListItem>(_context, instrumentListItemKey, null, cancellationToken, progress);
        }

        public Task DeleteItemAsync(string instrumentListItemKey, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync<InstrumentListItem>(_context, instrumentListItemKey, cancellationToken, progress);
        }

        public Task CreateAsync(InstrumentList instrumentList, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Sends a POST for a new list, while UpdateAsync below sends a PUT with the whole
            // entity.
            return PostAsync(_context, instrumentList, cancellationToken, progress);
        }

        public Task UpdateAsync(InstrumentList instrumentList, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return PutAsync(_context, instrumentList, cancellationToken, progress);
        }

        public Task PatchAsync(string listId, Action<InstrumentList> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Unlike UpdateAsync, this takes only a key and a delegate that changes an
            // InstrumentList, and leaves building the request to the base helper.
            return PatchAsync<InstrumentList>(_context, listId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteAsync(InstrumentList instrumentList, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Works from an entity already held by the caller, whereas the string overload above
            // needs only its key.
            return DeleteAsync(_context, instrumentList, cancellationToken, progress);
        }

        /// <summary>
        /// An unbound operation: the URI holds only the operation name, and the keys of the lists
        /// to delete travel in the POST body.
        /// </summary>
        public async Task DeleteMultipleAsync(IEnumerable<string> listIds, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // A null listIds is sent as null. Any other sequence is copied into an array first, so
            // a lazy query runs once, here, before the request goes out, and the serializer gets a
            // concrete array.
            OperationParameter[] operationParameters = new OperationParameter[]
            {
                new BodyOperationParameter("ListIds", listIds == null ? listIds : listIds.ToArray())
            };

            Uri operationUri = new Uri("InstrumentListDeleteMultiple", UriKind.Relative);
            // The ExecuteAsync overload without a type argument is the one used wherever the
            // operation returns no value.
            await ExecuteAsync(_context, operationUri, "POST", operationParameters, null, cancellationToken, progress).ConfigureAwait(false);
        }

        public async Task DeleteAllForUserAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            Uri operationUri = new Uri("InstrumentListDeleteAllForUser", UriKind.Relative);
            // The operation takes no parameters, so null stands in for the parameter array, and it
            // is unbound, so no list key appears in the URI.
            await ExecuteAsync(_context, operationUri, "POST", null, null, cancellationToken, progress).ConfigureAwait(false);
        }

        public async Task<InstrumentListImportResult> ImportFromBytesAsync(string fileName, byte[] fileBytes, InstrumentListImportSettings settings, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // fileName, fileBytes and settings go into the POST body exactly as given; nothing
            // here checks them for null or empty content.
            OperationParameter[] operationParameters = new OperationParameter[]
            {
                new BodyOperationParameter("FileName", fileName),
                new BodyOperationParameter("FileBytes", fileBytes),
                new BodyOperationParameter("Settings", settings)
            };

            Uri operationUri = new Uri("InstrumentListImportFromBytes", UriKind.Relative);
            IEnumerable<InstrumentListImportResult> value = await ExecuteAsync<InstrumentListImportResult>(_context, operationUri, "POST", true, operationParameters, null, cancellationToken, progress).ConfigureAwait(false);
            // A null result sequence and an empty one both come back as null, because
            // FirstOrDefault on an empty sequence of a reference type returns null.
            return value != null ? value.FirstOrDefault() : null;
        }

        public async Task<bool> ExistsAsync(string listId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // UriOperationParameter places ListId in the query of this GET request, as OData
            // function parameters are sent, rather than in a body.
            OperationParameter[] operationParameters = new OperationParameter[]
            {
                new UriOperationParameter("ListId", listId)
            };

            Uri operationUri = new Uri("InstrumentListExists", UriKind.Relative);
            IEnumerable<bool> value = await ExecuteAsync<bool>(_context, operationUri, "GET", true, operationParameters, null, cancellationToken, progress).ConfigureAwait(false);
            // A bool cannot be null, so a null sequence is treated as an error here instead of
            // being returned. An empty sequence still passes this check, and FirstOrDefault then
            // yields false, so a reply with no items reads as the list not existing.
            if (value != null)
            {
                return value.FirstOrDefault();
            }
            else
            {
                throw new InvalidOperationException("InstrumentListExists did not return a result from the server");
            }
        }

        public async Task<InstrumentList> GetByNameAsync(string listName, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            OperationParameter[] operationParameters = new OperationParameter[]
            {
                new UriOperationParameter("ListName", listName)
            };

            // The name is sent as a URI parameter to an unbound function, so no list key appears
            // in the path.
            Uri operationUri = new Uri("InstrumentListGetByName", UriKind.Relative);
            IEnumerable<InstrumentList> value = await ExecuteAsync<InstrumentList>(_context, operationUri, "GET", true, operationParameters, null, cancellationToken, progress).ConfigureAwait(false);
            // When the server returns no list for the name, the caller gets null instead of an
            // exception.
            return value != null ? value.FirstOrDefault() : null;
        }

        public async Task<InstrumentsValidateIdentifiersResult> ValidateIdentifiersAsync(IEnumerable<InstrumentIdentifier> inputsForValidation, bool keepDuplicates, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // A null input sequence stays null; any other sequence is materialized once into an
            // array. KeepDuplicates is sent as given, so the server is told whether to keep
            // repeated identifiers.
            OperationParameter[] operationParameters = new OperationParameter[]
            {
                new BodyOperationParameter("InputsForValidation", inputsForValidation == null ? inputsForValidation : inputsForValidation.ToArray()),
                new BodyOperationParameter("KeepDuplicates", keepDuplicates)
            };

            Uri operationUri = new Uri("InstrumentListValidateIdentifiers", UriKind.Relative);
            IEnumerable<InstrumentsValidateIdentifiersResult> value = await ExecuteAsync<InstrumentsValidateIdentifiersResult>(_context, operationUri, "POST", true, operationParameters, null, cancellationToken, progress).ConfigureAwait(false);
            return value != null ? value.FirstOrDefault() : null;
        }

        public async Task<InstrumentsValidateIdentifiersResult> ValidateIdentifiersWithOptionsAsync(IEnumerable<InstrumentIdentifier> inputsForValidation, InstrumentListValidationOptions options, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Same request shape as ValidateIdentifiersAsync, except that an
            // InstrumentListValidationOptions object replaces the keepDuplicates flag and a
            // different operation name is used.
            OperationParameter[] operationParameters = new OperationParameter[]
            {
                new BodyOperationParameter("InputsForValidation", inputsForValidation == null ? inputsForValidation : inputsForValidation.ToArray()),
                new BodyOperationParameter("Options", options)
            };

            Uri operationUri = new Uri("InstrumentListValidateIdentifiersWithOptions", UriKind.Relative);
            IEnumerable<InstrumentsValidateIdentifiersResult> value = await ExecuteAsync<InstrumentsValidateIdentifiersResult>(_context, operationUri, "POST", true, operationParameters, null, cancellationToken, progress).ConfigureAwait(false);
            return value != null ? value.FirstOrDefault() : null;
        }

        /// <summary>
        /// A bound operation: the source list's key goes into the URI path and only the new name
        /// goes in the body.
        /// </summary>
        public async Task<InstrumentList> CopyAsync(InstrumentList instrumentList, string nameOfCopy, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            OperationParameter[] operationParameters = new OperationParameter[]
            {
                new BodyOperationParameter("NameOfCopy", nameOfCopy)
            };

            // The key is placed between quotes inside the entity-set segment. For ListId "L1" the
            // URI becomes InstrumentLists('L1')/ValvaTo.Select.Api.Extractions.InstrumentListCopy.
            StringBuilder operationUriBuilder = new StringBuilder("InstrumentLists('");
            // A null instrumentList throws NullReferenceException here, before any request is
            // made.
            operationUriBuilder.Append(instrumentList.ListId);
            operationUriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListCopy");
            Uri operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            IEnumerable<InstrumentList> value = await ExecuteAsync<InstrumentList>(_context, operationUri, "POST", true, operationParameters, null, cancellationToken, progress).ConfigureAwait(false);
            return value != null ? value.FirstOrDefault() : null;
        }

        public async Task<InstrumentList> CopyAsync(string listId, string nameOfCopy, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The lambda receives an InstrumentList from the base helper and calls the entity
            // overload, which reads only its ListId, so both overloads send the same request.
            return await UsingTemporaryEntityAsync<InstrumentList, InstrumentList>(_context, listId, tempEntity => CopyAsync(tempEntity, nameOfCopy, cancellationToken, progress)).ConfigureAwait(false);
        }

        public async Task<InstrumentsAppendIdentifiersResult> AppendIdentifiersAsync(InstrumentList instrumentList, IEnumerable<InstrumentIdentifier> identifiers, bool keepDuplicates, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Raw identifiers are sent for the server to validate and add; a null sequence is sent
            // as null and any other sequence is copied into an array first.
            OperationParameter[] operationParameters = new OperationParameter[]
            {
                new BodyOperationParameter("Identifiers", identifiers == null ? identifiers : identifiers.ToArray()),
                new BodyOperationParameter("KeepDuplicates", keepDuplicates)
            };

            StringBuilder operationUriBuilder = new StringBuilder("InstrumentLists('");
            operationUriBuilder.Append(instrumentList.ListId);
            operationUriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListAppendIdentifiers");
            Uri operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            IEnumerable<InstrumentsAppendIdentifiersResult> value = await ExecuteAsync<InstrumentsAppendIdentifiersResult>(_context, operationUri, "POST", true, operationParameters, null, cancellationToken, progress).ConfigureAwait(false);
            return value != null ? value.FirstOrDefault() : null;
        }

        public async Task<InstrumentsAppendIdentifiersResult> AppendIdentifiersAsync(string listId, IEnumerable<InstrumentIdentifier> identifiers, bool keepDuplicates, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Builds nothing itself; the request is built only in the entity overload above.
            return await UsingTemporaryEntityAsync<InstrumentList, InstrumentsAppendIdentifiersResult>(_context, listId, tempEntity => AppendIdentifiersAsync(tempEntity, identifiers, keepDuplicates, cancellationToken, progress)).ConfigureAwait(false);
        }

        public async Task<InstrumentsAppendResult> AppendValidatedAsync(InstrumentList instrumentList, IEnumerable<ValidatedInstrument> validatedInstruments, bool keepDuplicates, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Unlike AppendIdentifiersAsync, this sends ValidatedInstrument values that are
            // already validated, under the body name ValidatedInstruments.
            OperationParameter[] operationParameters = new OperationParameter[]
            {
                new BodyOperationParameter("ValidatedInstruments", validatedInstruments == null ? validatedInstruments : validatedInstruments.ToArray()),
                new BodyOperationParameter("KeepDuplicates", keepDuplicates)
            };

            // The path is built the same way as for the other bound operations; only the trailing
            // operation name differs.
            StringBuilder operationUriBuilder = new StringBuilder("InstrumentLists('");
            operationUriBuilder.Append(instrumentList.ListId);
            operationUriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListAppendValidated");
            Uri operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            IEnumerable<InstrumentsAppendResult> value = await ExecuteAsync<InstrumentsAppendResult>(_context, operationUri, "POST", true, operationParameters, null, cancellationToken, progress).ConfigureAwait(false);
            return value != null ? value.FirstOrDefault() : null;
        }

        public async Task<InstrumentsAppendResult> AppendValidatedAsync(string listId, IEnumerable<ValidatedInstrument> validatedInstruments, bool keepDuplicates, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return await UsingTemporaryEntityAsync<InstrumentList, InstrumentsAppendResult>(_context, listId, tempEntity => AppendValidatedAsync(tempEntity, validatedInstruments, keepDuplicates, cancellationToken, progress)).ConfigureAwait(false);
        }

        public async Task<InstrumentsAppendIdentifiersResult> ReplaceAllWithIdentifiersAsync(InstrumentList instrumentList, IEnumerable<InstrumentIdentifier> identifiers, bool keepDuplicates, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The parameters are the same as for AppendIdentifiersAsync; the operation name in the
            // path selects replacing the list's contents instead of adding to them.
            OperationParameter[] operationParameters = new OperationParameter[]
            {
                new BodyOperationParameter("Identifiers", identifiers == null ? identifiers : identifiers.ToArray()),
                new BodyOperationParameter("KeepDuplicates", keepDuplicates)
            };

            StringBuilder operationUriBuilder = new StringBuilder("InstrumentLists('");
            operationUriBuilder.Append(instrumentList.ListId);
            operationUriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListReplaceAllWithIdentifiers");
            Uri operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            IEnumerable<InstrumentsAppendIdentifiersResult> value = await ExecuteAsync<InstrumentsAppendIdentifiersResult>(_context, operationUri, "POST", true, operationParameters, null, cancellationToken, progress).ConfigureAwait(false);
            return value != null ? value.FirstOrDefault() : null;
        }

        public async Task<InstrumentsAppendIdentifiersResult> ReplaceAllWithIdentifiersAsync(string listId, IEnumerable<InstrumentIdentifier> identifiers, bool keepDuplicates, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return await UsingTemporaryEntityAsync<InstrumentList, InstrumentsAppendIdentifiersResult>(_context, listId, tempEntity => ReplaceAllWithIdentifiersAsync(tempEntity, identifiers, keepDuplicates, cancellationToken, progress)).ConfigureAwait(false);
        }

        public async Task<InstrumentsAppendResult> ReplaceAllWithValidatedAsync(InstrumentList instrumentList, IEnumerable<ValidatedInstrument> validatedInstruments, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Only the instruments are sent; this operation takes no KeepDuplicates flag, unlike
            // the other append and replace calls.
            OperationParameter[] operationParameters = new OperationParameter[]
            {
                new BodyOperationParameter("ValidatedInstruments", validatedInstruments == null ? validatedInstruments : validatedInstruments.ToArray())
            };

            StringBuilder operationUriBuilder = new StringBuilder("InstrumentLists('");
            operationUriBuilder.Append(instrumentList.ListId);
            operationUriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListReplaceAllWithValidated");
            Uri operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            IEnumerable<InstrumentsAppendResult> value = await ExecuteAsync<InstrumentsAppendResult>(_context, operationUri, "POST", true, operationParameters, null, cancellationToken, progress).ConfigureAwait(false);
            return value != null ? value.FirstOrDefault() : null;
        }

        public async Task<InstrumentsAppendResult> ReplaceAllWithValidatedAsync(string listId, IEnumerable<ValidatedInstrument> validatedInstruments, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return await UsingTemporaryEntityAsync<InstrumentList, InstrumentsAppendResult>(_context, listId, tempEntity => ReplaceAllWithValidatedAsync(tempEntity, validatedInstruments, cancellationToken, progress)).ConfigureAwait(false);
        }

        public async Task<InstrumentsAppendIdentifiersResult> RevalidateAsync(InstrumentList instrumentList, bool keepDuplicates, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // No instruments are sent at all; the body carries only the duplicate flag, and the
            // list is named by its key in the path.
            OperationParameter[] operationParameters = new OperationParameter[]
            {
                new BodyOperationParameter("KeepDuplicates", keepDuplicates)
            };

            StringBuilder operationUriBuilder = new StringBuilder("InstrumentLists('");
            operationUriBuilder.Append(instrumentList.ListId);
            operationUriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListRevalidate");
            Uri operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            IEnumerable<InstrumentsAppendIdentifiersResult> value = await ExecuteAsync<InstrumentsAppendIdentifiersResult>(_context, operationUri, "POST", true, operationParameters, null, cancellationToken, progress).ConfigureAwait(false);
            return value != null ? value.FirstOrDefault() : null;
        }

        public async Task<InstrumentsAppendIdentifiersResult> RevalidateAsync(string listId, bool keepDuplicates, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return await UsingTemporaryEntityAsync<InstrumentList, InstrumentsAppendIdentifiersResult>(_context, listId, tempEntity => RevalidateAsync(tempEntity, keepDuplicates, cancellationToken, progress)).ConfigureAwait(false);
        }

        public async Task DeleteItemsByIdAsync(InstrumentList instrumentList, IEnumerable<string> instrumentListItemKeys, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Removes several items of one list in a single POST. The item keys go in the body,
            // null passes through as null, and no result is read back.
            OperationParameter[] operationParameters = new OperationParameter[]
            {
                new BodyOperationParameter("InstrumentListItemKeys", instrumentListItemKeys == null ? instrumentListItemKeys : instrumentListItemKeys.ToArray())
            };

            StringBuilder operationUriBuilder = new StringBuilder("InstrumentLists('");
            operationUriBuilder.Append(instrumentList.ListId);
            operationUriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListDeleteItemsById");
            Uri operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            await ExecuteAsync(_context, operationUri, "POST", operationParameters, null, cancellationToken, progress).ConfigureAwait(false);
        }

        public async Task DeleteItemsByIdAsync(string listId, IEnumerable<string> instrumentListItemKeys, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Uses the UsingTemporaryEntityAsync overload without a result type because the entity
            // overload returns a plain Task.
            await UsingTemporaryEntityAsync<InstrumentList>(_context, listId, tempEntity => DeleteItemsByIdAsync(tempEntity, instrumentListItemKeys, cancellationToken, progress)).ConfigureAwait(false);
        }

        public async Task<int> GetMaxInstrumentsAllowedAsync(InstrumentList instrumentList, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            StringBuilder operationUriBuilder = new StringBuilder("InstrumentLists('");
            operationUriBuilder.Append(instrumentList.ListId);
            operationUriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListGetMaxInstrumentsAllowed");
            Uri operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            // A GET with null for the parameter array, since the list key in the path is the
            // function's only input.
            IEnumerable<int> value = await ExecuteAsync<int>(_context, operationUri, "GET", true, null, null, cancellationToken, progress).ConfigureAwait(false);
            // As in ExistsAsync, only a null sequence throws. An empty one yields 0 through
            // FirstOrDefault, which a caller cannot tell apart from a real limit of zero.
            if (value != null)
            {
                return value.FirstOrDefault();
            }
            else
            {
                throw new InvalidOperationException("InstrumentListGetMaxInstrumentsAllowed did not return a result from the server");
            }
        }

        public async Task<int> GetMaxInstrumentsAllowedAsync(string listId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Resolves the key to an entity and reuses the entity overload, so the result, or the
            // exception, is the same as that overload's.
            return await UsingTemporaryEntityAsync<InstrumentList, int>(_context, listId, tempEntity => GetMaxInstrumentsAllowedAsync(tempEntity, cancellationToken, progress)).ConfigureAwait(false);
        }

        public async Task<IDssEnumerable<InstrumentListItem>> GetAllInstrumentsAsync(InstrumentList instrumentList, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            StringBuilder operationUriBuilder = new StringBuilder("InstrumentLists('");
            operationUriBuilder.Append(instrumentList.ListId);
            operationUriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListGetAllInstruments");
            Uri operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            // Passes false where every other typed call here passes true, and keeps the whole
            // sequence instead of taking its first element.
            IEnumerable<InstrumentListItem> value = await ExecuteAsync<InstrumentListItem>(_context, operationUri, "GET", false, null, null, cancellationToken, progress).ConfigureAwait(false);
            // The cast throws InvalidCastException if the returned sequence does not implement
            // IDssEnumerable; a null result stays null.
            return (IDssEnumerable<InstrumentListItem>)value;
        }

        public async Task<IDssEnumerable<InstrumentListItem>> GetAllInstrumentsAsync(string listId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return await UsingTemporaryEntityAsync<InstrumentList, IDssEnumerable<InstrumentListItem>>(_context, listId, tempEntity => GetAllInstrumentsAsync(tempEntity, cancellationToken, progress)).ConfigureAwait(false);
        }

        public async Task<byte[]> ExportAsync(InstrumentList instrumentList, InstrumentListExportFormat format, bool includeSource, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Both options are URI parameters because the request is a GET. The enum and the bool
            // are handed to the OData client unconverted, and the client formats them into the
            // query.
            OperationParameter[] operationParameters = new OperationParameter[]
            {
                new UriOperationParameter("Format", format),
                new UriOperationParameter("IncludeSource", includeSource)
            };

            StringBuilder operationUriBuilder = new StringBuilder("InstrumentLists('");
            operationUriBuilder.Append(instrumentList.ListId);
            operationUriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListExport");
            Uri operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            IEnumerable<byte[]> value = await ExecuteAsync<byte[]>(_context, operationUri, "GET", true, operationParameters, null, cancellationToken, progress).ConfigureAwait(false);
            // The exported file arrives as one byte array. An empty or null reply gives null, not
            // a zero-length array.
            return value != null ? value.FirstOrDefault() : null;
        }

        public async Task<byte[]> ExportAsync(string listId, InstrumentListExportFormat format, bool includeSource, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Awaited into a local and then returned, with the same effect as returning the
            // awaited call directly as the other listId overloads do.
            byte[] value = await UsingTemporaryEntityAsync<InstrumentList, byte[]>(_context, listId, tempEntity => ExportAsync(tempEntity, format, includeSource, cancellationToken, progress)).ConfigureAwait(false);
            return value;
        }

        public Task UpdateItemAsync(InstrumentListItem instrumentListItem, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Sends a PUT with the whole item, the item-level counterpart of UpdateAsync.
            return PutAsync(_context, instrumentListItem, cancellationToken, progress);
        }

        public Task PatchItemAsync(string listId, Action<InstrumentListItem> patchMethod, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Goes to the same base patch helper as PatchAsync, with InstrumentListItem as the
            // type, so the key and the delegate apply to an item.
            return PatchAsync<InstrumentListItem>(_context, listId, patchMethod, cancellationToken, progress);
        }

        public Task DeleteItemAsync(InstrumentListItem instrumentListItem, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Deletes by entity instead of by key, the item-level counterpart of
            // DeleteAsync(InstrumentList).
            return DeleteAsync(_context, instrumentListItem, cancellationToken, progress);
        }
    }
}
