using System;
using System.Collections.Generic;
using System.Linq;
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
    /// Operations on entity lists are a set of asynchronous actions the client can request the SELECT platform perform on 
    /// a client's entity lists.
    /// </summary>
    internal class EntityListOperationsAsync : OperationsBaseForHttpODataClient, IEntityListOperationsAsync
    {
        private readonly ExtractionsContext _context;

        public EntityListOperationsAsync(ExtractionsContext context)
        {
            // The context is checked once here, so every operation below can use _context without
            // testing it.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a specific entity list
        /// </summary>
        /// <param name="listId">The list id</param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// The retrieved entity list
        /// </returns>
        public Task<EntityList> GetAsync(string listId, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Lists and items share the base GetAsync. The type argument alone selects which
            // entity set the key is looked up in.
            return GetAsync<EntityList>(_context, listId, null, cancellationToken, progress);
        }

        /// <summary>
        /// Retrieves all entity lists the client (identified by client id) has access to.
        /// </summary>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// A collection of entity lists.
        /// </returns>
        public Task<IDssEnumerable<EntityList>> GetAllAsync(CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The null argument asks for the first page. The overload below passes a next-page
            // link in its place.
            return GetAllAsync<EntityList>(_context, (string)null, cancellationToken, progress);
        }

        /// <summary>
        /// Retrieves the next page of entity lists
        /// </summary>
        /// <param name="nextPageLink">
        /// Get the next page via the link
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// A collection of entity lists
        /// </returns>
        public Task<IDssEnumerable<EntityList>> GetAllAsync(ResourceLink<EntityList> nextPageLink, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This is the same base call, given the link from an earlier page so that paging
            // continues from there.
            return GetAllAsync<EntityList>(_context, nextPageLink, cancellationToken, progress);
        }

        /// <summary>
        /// Delete the specified entity list
        /// </summary>
        /// <param name="listId">The list id</param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        public Task DeleteAsync(string listId, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync<EntityList>(_context, listId, cancellationToken, progress);
        }

        /// <summary>
        /// Retrieves a specific entity list item
        /// </summary>
        /// <param name="entityListItemKey">The entity list item key</param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// The retrieved entity list item
        /// </returns>
        public Task<EntityListItem> GetItemAsync(string entityListItemKey, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The key is an item key, not a list id, so EntityListItem is given as the type
            // argument.
            return GetAsync<EntityListItem>(_context, entityListItemKey, null, cancellationToken, progress);
        }

        /// <summary>
        /// Deletes an EntityListItem
        /// </summary>
        /// <param name="entityListItemKey">
        /// The entityListItemKey of the EntityListItem to be deleted
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        public Task DeleteItemAsync(string entityListItemKey, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The item is deleted by key through the same base DeleteAsync as lists, selected by
            // the type argument.
            return DeleteAsync<EntityListItem>(_context, entityListItemKey, cancellationToken, progress);
        }

        /// <summary>
        /// Create an entity list
        /// </summary>
        /// <param name="entityList">Entity list to create</param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        public Task CreateAsync(EntityList entityList, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The whole entity is posted as given. No fields are checked on the client.
            return this.PostAsync(_context, entityList, cancellationToken, progress);
        }

        /// <summary>
        /// Update an entity list
        /// </summary>
        /// <param name="entityList">Entity list to update</param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        public Task UpdateAsync(EntityList entityList, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // PUT sends the whole entity, so any property left unset on it is sent as it stands.
            return this.PutAsync(_context, entityList, cancellationToken, progress);
        }

        /// <summary>
        /// Patch an entity list
        /// </summary>
        /// <param name="listId">EntityListId of the list to patch</param>
        /// <param name="patchMethod">
        /// A method to call for updating entity list properties 
        /// (i.e e => { e.Name = "New name"; e.Description = "New Description.";)
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        public Task PatchAsync(string listId, Action<EntityList> patchMethod, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Only the changes made by patchMethod are meant to be sent, in contrast to the full
            // PUT of UpdateAsync.
            return this.PatchAsync(_context, listId, patchMethod, cancellationToken, progress);
        }

        /// <summary>
        /// Delete an entity list
        /// </summary>
        /// <param name="entityList">Entity list to delete</param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        public Task DeleteAsync(EntityList entityList, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This overload takes the entity object itself. The overload above takes only an id.
            return DeleteAsync(_context, entityList, cancellationToken, progress);
        }

        /// <summary>
        /// Delete multiple entity lists
        /// </summary>
        /// <param name="entityListIds">Entity list ids to delete</param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        public async Task DeleteMultipleAsync(IEnumerable<string> entityListIds, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The action is posted to the fixed relative URI EntityListDeleteMultiple, so all ids
            // go in one request rather than one DELETE per list.
            var parameters = new[]
            {
                new BodyOperationParameter("EntityListIds", entityListIds == null ? null : entityListIds.ToArray()), 
            };

            Uri uri = new Uri("EntityListDeleteMultiple", UriKind.Relative);

            await ExecuteAsync(_context, uri, "POST", parameters, null, cancellationToken, progress);
        }

        /// <summary>
        /// Deletes all entity lists + entity list items for the current Asp.Net user
        /// </summary>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        public async Task DeleteAllForUserAsync(CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            Uri uri = new Uri("EntityListDeleteAllForUser", UriKind.Relative);

            // No parameters are sent. The scope of this call is fixed by the action name alone,
            // and it is not limited to any list id.
            await ExecuteAsync(_context, uri, "POST", null, null, cancellationToken, progress);
        }

        /// <summary>
        /// Imports entity lists from raw file bytes
        /// </summary>
        /// <param name="fileName">
        /// Name of the file
        /// </param>
        /// <param name="fileBytes">
        /// Raw file bytes (content of file)
        /// </param>
        /// <param name="settings">
        /// Settings
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Import result
        /// </returns>
        public async Task<EntityListImportResult> ImportFromBytesAsync(string fileName, byte[] fileBytes, EntityListImportSettings settings, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // FileName, FileBytes and Settings all go in one POST body. The bytes are passed as
            // given, with no copy or check of size or content here.
            var parameters = new[]
            {
                new BodyOperationParameter("FileName", fileName), 
                new BodyOperationParameter("FileBytes", fileBytes), 
                new BodyOperationParameter("Settings", settings) 
            };

            Uri uri = new Uri("EntityListImportFromBytes", UriKind.Relative);

            // The fourth argument true is passed by every call here that returns a single value.
            // The sequence that comes back is reduced to its first element, and a null sequence
            // becomes a null result instead of an exception.
            var result = await this.ExecuteAsync<EntityListImportResult>(_context, uri, "POST", true, parameters, null, cancellationToken, progress);

            // Callers receive null both when the server sends nothing and when the sequence is
            // empty, because FirstOrDefault of an empty reference-type sequence is null.
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        /// Checks if entity list exists
        /// </summary>
        /// <param name="entityListId">
        /// Entity list id
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// True if entity list exists for the given id
        /// </returns>
        public async Task<bool> ExistsAsync(string entityListId, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // EntityListId is a UriOperationParameter, so it travels in the query of this GET
            // rather than in a body. A GET request carries no body parameters.
            var parameters = new[]
            {
                new UriOperationParameter("EntityListId", entityListId)
            };

            Uri uri = new Uri("EntityListExists", UriKind.Relative);

            var result = await this.ExecuteAsync<bool>(_context, uri, "GET", true, parameters, null, cancellationToken, progress);

            // A bool cannot signal "no answer", so a null result is raised as an error instead of
            // being reported as false. If the sequence is empty, FirstOrDefault still yields
            // false, so "no element" and "does not exist" look the same to callers.
            if (result != null)
            {
                return result.FirstOrDefault();
            }
            else
            {
                throw new InvalidOperationException("EntityListExists did not return a result from the server");
            }
        }

        /// <summary>
        /// Returns entity list by name or null
        /// </summary>
        /// <param name="listName">
        /// Name of entity list to find
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity list by name or null
        /// </returns>
        public async Task<EntityList> GetByNameAsync(string listName, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // ListName is likewise sent in the URI of a GET. The result is null when no list by
            // that name comes back, which is the documented "null when not found" contract.
            var parameters = new[]
            {
                new UriOperationParameter("ListName", listName)
            };

            Uri uri = new Uri("EntityListGetByName", UriKind.Relative);

            var result = await this.ExecuteAsync<EntityList>(_context, uri, "GET", true, parameters, null, cancellationToken, progress);

            // Only the first match is returned. If several lists were to come back, the rest are
            // dropped.
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        /// Validates identifiers against SELECT
        /// </summary>
        /// <param name="inputsForValidation">
        /// Identifiers to validate
        /// </param>
        /// <param name="keepDuplicates">
        /// True to keep identifiers with the same QuickMatchOutputType.
        /// False to remove identifiers with the same QuickMatchOutputType keeping only the first occurance.
        /// </param>
        /// <param name="includeParentAndUltimateParent">
        /// True to retrieve parent and ultimate parent data for the entities on each match
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity validation results
        /// </returns>
        public async Task<EntitiesValidateIdentifiersResult> ValidateIdentifiersAsync(IEnumerable<EntityIdentifier> inputsForValidation, bool keepDuplicates, bool includeParentAndUltimateParent, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            var parameters = new[]
            {
                new BodyOperationParameter("InputsForValidation", inputsForValidation == null ? null : inputsForValidation.ToArray()), 
                new BodyOperationParameter("KeepDuplicates", keepDuplicates),
                new BodyOperationParameter("IncludeParentAndUltimateParent", includeParentAndUltimateParent)
            };

            Uri uri = new Uri("EntityListValidateIdentifiers", UriKind.Relative);

            var result = await this.ExecuteAsync<EntitiesValidateIdentifiersResult>(_context, uri, "POST", true, parameters, null, cancellationToken, progress);

            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        /// Validates identifiers against SELECT using options
        /// </summary>
        /// <param name="inputsForValidation">
        /// Identifiers to validate
        /// </param>
        /// <param name="options">
        /// Options used for validation
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Validation results
        /// </returns>
        public async Task<EntitiesValidateIdentifiersResult> ValidateIdentifiersWitOptionsAsync(IEnumerable<EntityIdentifier> inputsForValidation, EntityValidationOptions options, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Options takes the place of the two boolean flags of ValidateIdentifiersAsync. The
            // action name must keep the "Wit" spelling to match the method name, because the
            // string is the server route.
            var parameters = new[]
            {
                new BodyOperationParameter("InputsForValidation", inputsForValidation == null ? null : inputsForValidation.ToArray()), 
                new BodyOperationParameter("Options", options)
            };

            // This relative URI must match the server's action name exactly, including its
            // spelling.
            Uri uri = new Uri("EntityListValidateIdentifiersWitOptions", UriKind.Relative);

            var result = await this.ExecuteAsync<EntitiesValidateIdentifiersResult>(_context, uri, "POST", true, parameters, null, cancellationToken, progress);

            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        /// Copies an entity list
        /// </summary>
        /// <param name="entityList">
        /// Entity list to copy
        /// </param>
        /// <param name="nameOfCopy">
        /// The name given to the copied entity list
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// The copied entity list
        /// </returns>
        public async Task<EntityList> CopyAsync(EntityList entityList, string nameOfCopy, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Only the new name goes in the body. The source list is named by its id in the URL
            // path that follows.
            var parameters = new[]
            {
                new BodyOperationParameter("NameOfCopy", nameOfCopy)
            };

            // The URL is built as EntityLists('<ListId>') followed by the namespace-qualified
            // action name. For ListId "abc" the relative URI is
            // EntityLists('abc')/ValvaTo.Select.Api.Extractions.EntityListCopy. ListId is
            // inserted as-is with no escaping, so a value containing a quote changes the shape of
            // the path. A null ListId gives EntityLists('') because StringBuilder.Append ignores
            // null. A null entityList throws NullReferenceException before any request is sent.
            StringBuilder operation = new StringBuilder("EntityLists('");
            operation.Append(entityList.ListId);
            operation.Append("')/ValvaTo.Select.Api.Extractions.EntityListCopy");

            Uri uri = new Uri(operation.ToString(), UriKind.Relative);

            var result = await this.ExecuteAsync<EntityList>(_context, uri, "POST", true, parameters, null, cancellationToken, progress);

            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        /// Copies an entity list
        /// </summary>
        /// <param name="listId">
        /// Id of entity list to copy
        /// </param>
        /// <param name="nameOfCopy">
        /// The name given to the copied entity list
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// The copied entity list
        /// </returns>
        public async Task<EntityList> CopyAsync(string listId, string nameOfCopy, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The id-based overload does no request building of its own. It passes listId to
            // UsingTemporaryEntityAsync and runs the EntityList overload on the entity it
            // receives, so the URL and parameters for the copy are defined in one place. Any
            // change to the action name or parameters belongs in the EntityList overload only.
            return await this.UsingTemporaryEntityAsync<EntityList, EntityList>(_context, listId, (tempEntity) => this.CopyAsync(tempEntity, nameOfCopy, cancellationToken, progress));
        }

        /// <summary>
        /// Deletes all items of an entity list
        /// </summary>
        /// <param name="entityList">
        /// The entity list to delete all item in.
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        public async Task DeleteAllItemsAsync(EntityList entityList, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This has the same URL shape as the copy call, e.g.
            // EntityLists('abc')/ValvaTo.Select.Api.Extractions.EntityListDeleteAllItems. No
            // body parameters are sent, so the list id in the path is the only input.
            StringBuilder operation = new StringBuilder("EntityLists('");
            operation.Append(entityList.ListId);
            operation.Append("')/ValvaTo.Select.Api.Extractions.EntityListDeleteAllItems");

            Uri uri = new Uri(operation.ToString(), UriKind.Relative);

            await this.ExecuteAsync(_context, uri, "POST", null, null, cancellationToken, progress);
        }

        /// <summary>
        /// Deletes all items of an entity list
        /// </summary>
        /// <param name="listId">
        /// Id of entity list to delete all item in.
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        public async Task DeleteAllItemsAsync(string listId, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The id overload forwards to the EntityList overload through
            // UsingTemporaryEntityAsync, so the URL is built in only one place.
            await this.UsingTemporaryEntityAsync<EntityList>(_context, listId, (tempEntity) => this.DeleteAllItemsAsync(tempEntity, cancellationToken, progress));
        }

        /// <summary>
        /// Appends an entity list with the specified identifiers
        /// </summary>
        /// <param name="entityList">
        /// Entity list to append
        /// </param>
        /// <param name="identifiers">
        /// Entity identifiers used to find matches
        /// </param>
        /// <param name="keepDuplicates">
        /// True to keep identifiers with the same SimpleMatchOutput. False to remove matches for identifiers 
        /// with the same SimpleMatchOutput - only keeping the first match.
        /// </param>
        /// <param name="includeParentAndUltimateParent">
        /// True to include parent + ultimate parent data for on all matches
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity append results
        /// </returns>
        public async Task<EntitiesAppendIdentifiersResult> AppendIdentifiersAsync(EntityList entityList, IEnumerable<EntityIdentifier> identifiers, bool keepDuplicates, bool includeParentAndUltimateParent, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Identifiers are materialised once, and null is kept as null. The order of the array
            // is the order of the input, and that order matters when duplicates are dropped,
            // because the documentation keeps only the first match.
            var parameters = new[]
            {
                new BodyOperationParameter("Identifiers", identifiers == null ? null : identifiers.ToArray()), 
                new BodyOperationParameter("KeepDuplicates", keepDuplicates),
                new BodyOperationParameter("IncludeParentAndUltimateParent", includeParentAndUltimateParent)
            };

            StringBuilder operation = new StringBuilder("EntityLists('");
            operation.Append(entityList.ListId);
            operation.Append("')/ValvaTo.Select.Api.Extractions.EntityListAppendIdentifiers");

            Uri uri = new Uri(operation.ToString(), UriKind.Relative);

            var result = await this.ExecuteAsync<EntitiesAppendIdentifiersResult>(_context, uri, "POST", true, parameters, null, cancellationToken, progress);

            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        /// Appends an entity list with the specified identifiers
        /// </summary>
        /// <param name="listId">
        /// Id of entity list to append
        /// </param>
        /// <param name="identifiers">
        /// Entity identifiers used to find matches
        /// </param>
        /// <param name="keepDuplicates">
        /// True to keep identifiers with the same SimpleMatchOutput. False to remove matches for identifiers 
        /// with the same SimpleMatchOutput - only keeping the first match.
        /// </param>
        /// <param name="includeParentAndUltimateParent">
        /// True to include parent + ultimate parent data for on all matches
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity append results
        /// </returns>
        public async Task<EntitiesAppendIdentifiersResult> AppendIdentifiersAsync(
            string listId, 
            IEnumerable<EntityIdentifier> identifiers, 
            bool keepDuplicates, 
            bool includeParentAndUltimateParent, 
            CancellationToken cancellationToken = new CancellationToken(), 
            IProgress<HttpAsyncStatus> progress = null)
        {
            // This forwards to the EntityList overload. The cancellation token and progress
            // reporter captured in the lambda are the caller's own, so they still apply to the
            // inner request.
            return await this.UsingTemporaryEntityAsync<EntityList, EntitiesAppendIdentifiersResult>(
                _context, 
                listId, 
                (tempEntity) => 
                    this.AppendIdentifiersAsync(tempEntity, identifiers, keepDuplicates, includeParentAndUltimateParent, cancellationToken, progress)
            );
        }


        /// <summary>
        /// Appends an entity list with the specified identifiers using validation options
        /// </summary>
        /// <param name="entityList">
        /// Entity list to append
        /// </param>
        /// <param name="identifiers">
        /// Identifiers used to find matches
        /// </param>
        /// <param name="options">
        /// Validation options
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity append results
        /// </returns>
        public async Task<EntitiesAppendIdentifiersResult> AppendIdentifiersWithOptionsAsync(EntityList entityList, IEnumerable<EntityIdentifier> identifiers, EntityValidationOptions options, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Options replaces KeepDuplicates and IncludeParentAndUltimateParent for this action,
            // so those two values are not sent separately.
            var parameters = new[]
            {
                new BodyOperationParameter("Identifiers", identifiers == null ? null : identifiers.ToArray()), 
                new BodyOperationParameter("Options", options)
            };

            StringBuilder operation = new StringBuilder("EntityLists('");
            operation.Append(entityList.ListId);
            operation.Append("')/ValvaTo.Select.Api.Extractions.EntityListAppendIdentifiersWithOptions");

            Uri uri = new Uri(operation.ToString(), UriKind.Relative);

            var result = await this.ExecuteAsync<EntitiesAppendIdentifiersResult>(_context, uri, "POST", true, parameters, null, cancellationToken, progress);

            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        /// Appends an entity list with the specified identifiers using validation options.
        /// </summary>
        /// <param name="listId">
        /// Id of entity list to append
        /// </param>
        /// <param name="identifiers">
        /// Identifiers used to find matches
        /// </param>
        /// <param name="options">
        /// Validation options
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity append results
        /// </returns>
        public async Task<EntitiesAppendIdentifiersResult> AppendIdentifiersWithOptionsAsync(string listId, IEnumerable<EntityIdentifier> identifiers, EntityValidationOptions options, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This forwards to the EntityList overload with the same identifiers and options.
            return await this.UsingTemporaryEntityAsync<EntityList, EntitiesAppendIdentifiersResult>(
                _context, 
                listId, 
                (tempEntity) => 
                    this.AppendIdentifiersWithOptionsAsync(tempEntity, identifiers, options, cancellationToken, progress));
        }

        /// <summary>
        /// Appends an entity list with previously validated entities - 
        /// appening with previously validated entities can improve the overall
        /// time it takes to append to an entity list. The entities provided must
        /// of been validated with the SELECT api
        /// </summary>
        /// <param name="entityList">
        /// Entity list to append
        /// </param>
        /// <param name="validatedEntities">
        /// Entities to append
        /// </param>
        /// <param name="keepDuplicates">
        /// True to keep identifiers with the same SimpleMatchOutput. False to remove matches for identifiers 
        /// with the same SimpleMatchOutput - only keeping the first match.
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity append results
        /// </returns>
        public async Task<EntitiesAppendResult> AppendValidatedAsync(EntityList entityList, IEnumerable<ValidatedEntity> validatedEntities, bool keepDuplicates, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Entities are materialised once, and null passes through as a null body value. No
            // check is made here that they came from an earlier validation. That requirement is
            // only stated in the documentation.
            var parameters = new[]
            {
                new BodyOperationParameter("ValidatedEntities", validatedEntities == null ? null : validatedEntities.ToArray()), 
                new BodyOperationParameter("KeepDuplicates", keepDuplicates)
            };

            StringBuilder operation = new StringBuilder("EntityLists('");
            operation.Append(entityList.ListId);
            operation.Append("')/ValvaTo.Select.Api.Extractions.EntityListAppendValidated");

            Uri uri = new Uri(operation.ToString(), UriKind.Relative);

            var result = await this.ExecuteAsync<EntitiesAppendResult>(_context, uri, "POST", true, parameters, null, cancellationToken, progress);

            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        /// Appends an entity list with previously validated entities - 
        /// appening with previously validated entities can improve the overall
        /// time it takes to append to an entity list. The entities provided must
        /// of been validated with the SELECT api
        /// </summary>
        /// <param name="listId">
        /// Id of entity list to append
        /// </param>
        /// <param name="validatedEntities">
        /// Entities to append
        /// </param>
        /// <param name="keepDuplicates">
        /// True to keep identifiers with the same SimpleMatchOutput. False to remove matches for identifiers 
        /// with the same SimpleMatchOutput - only keeping the first match.
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity append results
        /// </returns>
        public async Task<EntitiesAppendResult> AppendValidatedAsync(string listId, IEnumerable<ValidatedEntity> validatedEntities, bool keepDuplicates, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This forwards to the EntityList overload.
            return await this.UsingTemporaryEntityAsync<EntityList, EntitiesAppendResult>(_context, listId, (tempEntity) => this.AppendValidatedAsync(tempEntity, validatedEntities, keepDuplicates, cancellationToken, progress));
        }

        /// <summary>
        /// Replaces an entity list with the specified identifiers
        /// </summary>
        /// <param name="entityList">
        /// Entity list to replace
        /// </param>
        /// <param name="identifiers">
        /// Entity identifiers used to find matches
        /// </param>
        /// <param name="keepDuplicates">
        /// True to keep identifiers with the same SimpleMatchOutput. False to remove matches for identifiers 
        /// with the same SimpleMatchOutput - only keeping the first match.
        /// </param>
        /// <param name="includeParentAndUltimateParent">
        /// True to include parent + ultimate parent data for on all matches
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity append results
        /// </returns>
        public async Task<EntitiesAppendIdentifiersResult> ReplaceAllWithIdentifiersAsync(EntityList entityList, IEnumerable<EntityIdentifier> identifiers, bool keepDuplicates, bool includeParentAndUltimateParent, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The body parameters match AppendIdentifiersAsync. Only the action name in the path
            // differs, and the result type is the same EntitiesAppendIdentifiersResult.
            var parameters = new[]
            {
                new BodyOperationParameter("Identifiers", identifiers == null ? null : identifiers.ToArray()), 
                new BodyOperationParameter("KeepDuplicates", keepDuplicates),
                new BodyOperationParameter("IncludeParentAndUltimateParent", includeParentAndUltimateParent)
            };

            StringBuilder operation = new StringBuilder("EntityLists('");
            operation.Append(entityList.ListId);
            operation.Append("')/ValvaTo.Select.Api.Extractions.EntityListReplaceAllWithIdentifiers");

            Uri uri = new Uri(operation.ToString(), UriKind.Relative);

            var result = await this.ExecuteAsync<EntitiesAppendIdentifiersResult>(_context, uri, "POST", true, parameters, null, cancellationToken, progress);

            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        /// Replaces an entity list with the specified identifiers
        /// </summary>
        /// <param name="listId">
        /// Id of entity list to replace
        /// </param>
        /// <param name="identifiers">
        /// Entity identifiers used to find matches
        /// </param>
        /// <param name="keepDuplicates">
        /// True to keep identifiers with the same SimpleMatchOutput. False to remove matches for identifiers 
        /// with the same SimpleMatchOutput - only keeping the first match.
        /// </param>
        /// <param name="includeParentAndUltimateParent">
        /// True to include parent + ultimate parent data for on all matches
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity append results
        /// </returns>
        public async Task<EntitiesAppendIdentifiersResult> ReplaceAllWithIdentifiersAsync(string listId, IEnumerable<EntityIdentifier> identifiers, bool keepDuplicates, bool includeParentAndUltimateParent, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This forwards to the EntityList overload.
            return await this.UsingTemporaryEntityAsync<EntityList, EntitiesAppendIdentifiersResult>(_context, listId, (tempEntity) => this.ReplaceAllWithIdentifiersAsync(tempEntity, identifiers, keepDuplicates, includeParentAndUltimateParent, cancellationToken, progress));
        }



        /// <summary>
        /// Replaces an entity list with the specified identifiers using Options
        /// </summary>
        /// <param name="entityList">
        /// Entity list to replace
        /// </param>
        /// <param name="identifiers">
        /// Entity identifiers used to find matches
        /// </param>
        /// <param name="options">
        /// Validation options
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity append results
        /// </returns>
        public async Task<EntitiesAppendIdentifiersResult> ReplaceAllWithIdentifiersWithOptionsAsync(EntityList entityList, IEnumerable<EntityIdentifier> identifiers, EntityValidationOptions options, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Identifiers and Options form the whole body, as in
            // AppendIdentifiersWithOptionsAsync.
            var parameters = new[]
            {
                new BodyOperationParameter("Identifiers", identifiers == null ? null : identifiers.ToArray()), 
                new BodyOperationParameter("Options", options)
            };

            StringBuilder operation = new StringBuilder("EntityLists('");
            operation.Append(entityList.ListId);
            operation.Append("')/ValvaTo.Select.Api.Extractions.EntityListReplaceAllWithIdentifiersWithOptions");

            Uri uri = new Uri(operation.ToString(), UriKind.Relative);

            var result = await this.ExecuteAsync<EntitiesAppendIdentifiersResult>(_context, uri, "POST", true, parameters, null, cancellationToken, progress);

            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        /// Replaces an entity list with the specified identifiers using Options
        /// </summary>
        /// <param name="listId">
        /// Id of entity list to replace
        /// </param>
        /// <param name="identifiers">
        /// Entity identifiers used to find matches
        /// </param>
        /// <param name="options">
        /// Validation options
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity append results
        /// </returns>
        public async Task<EntitiesAppendIdentifiersResult> ReplaceAllWithIdentifiersWithOptionsAsync(string listId, IEnumerable<EntityIdentifier> identifiers, EntityValidationOptions options, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This forwards to the EntityList overload.
            return await this.UsingTemporaryEntityAsync<EntityList, EntitiesAppendIdentifiersResult>(_context, listId, (tempEntity) => this.ReplaceAllWithIdentifiersWithOptionsAsync(tempEntity, identifiers, options, cancellationToken, progress));
        }

        /// <summary>
        /// Replaces an entity list with previously validated entities - 
        /// replacing with previously validated entities can improve the overall
        /// time it takes to replace an entity list. The entities provided must
        /// of been validated with the SELECT api
        /// </summary>
        /// <param name="entityList">
        /// Entity list to replace all
        /// </param>
        /// <param name="validatedEntities">
        /// Entities to append
        /// </param>
        /// <param name="keepDuplicates">
        /// True to keep identifiers with the same SimpleMatchOutput. False to remove matches for identifiers 
        /// with the same SimpleMatchOutput - only keeping the first match.
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity append results
        /// </returns>
        public async Task<EntitiesAppendResult> ReplaceAllWithValidatedAsync(EntityList entityList, IEnumerable<ValidatedEntity> validatedEntities, bool keepDuplicates, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The body matches AppendValidatedAsync. The action name in the path is what makes
            // this call replace the list's contents instead of appending to them.
            var parameters = new[]
            {
                new BodyOperationParameter("ValidatedEntities", validatedEntities == null ? null : validatedEntities.ToArray()), 
                new BodyOperationParameter("KeepDuplicates", keepDuplicates)
            };

            StringBuilder operation = new StringBuilder("EntityLists('");
            operation.Append(entityList.ListId);
            operation.Append("')/ValvaTo.Select.Api.Extractions.EntityListReplaceAllWithValidated");

            Uri uri = new Uri(operation.ToString(), UriKind.Relative);

            var result = await this.ExecuteAsync<EntitiesAppendResult>(_context, uri, "POST", true, parameters, null, cancellationToken, progress);

            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        /// Replaces an entity list with previously validated entities - 
        /// replacing with previously validated entities can improve the overall
        /// time it takes to replace an entity list. The entities provided must
        /// of been validated with the SELECT api
        /// </summary>
        /// <param name="listId">
        /// Id of entity list to replace all
        /// </param>
        /// <param name="validatedEntities">
        /// Entities to append
        /// </param>
        /// <param name="keepDuplicates">
        /// True to keep identifiers with the same SimpleMatchOutput. False to remove matches for identifiers 
        /// with the same SimpleMatchOutput - only keeping the first match.
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity append results
        /// </returns>
        public async Task<EntitiesAppendResult> ReplaceAllWithValidatedAsync(string listId, IEnumerable<ValidatedEntity> validatedEntities, bool keepDuplicates, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This forwards to the EntityList overload.
            return await this.UsingTemporaryEntityAsync<EntityList, EntitiesAppendResult>(_context, listId, (tempEntity) => this.ReplaceAllWithValidatedAsync(tempEntity, validatedEntities, keepDuplicates, cancellationToken, progress));
        }

        /// <summary>
        /// Revalidates an entity list
        /// </summary>
        /// <param name="entityList">
        /// The entity list to revalidate
        /// </param>
        /// <param name="keepDuplicates">
        /// True to keep identifiers with the same SimpleMatchOutput. False to remove matches for identifiers 
        /// with the same SimpleMatchOutput - only keeping the first match.
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity append results
        /// </returns>
        public async Task<EntitiesAppendIdentifiersResult> RevalidateAsync(EntityList entityList, bool keepDuplicates, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Only KeepDuplicates is sent. The contents to revalidate are whatever the list named
            // in the path already holds.
            var parameters = new[]
            {
                new BodyOperationParameter("KeepDuplicates", keepDuplicates),
            };

            StringBuilder operation = new StringBuilder("EntityLists('");
            operation.Append(entityList.ListId);
            operation.Append("')/ValvaTo.Select.Api.Extractions.EntityListRevalidate");

            Uri uri = new Uri(operation.ToString(), UriKind.Relative);

            var result = await this.ExecuteAsync<EntitiesAppendIdentifiersResult>(_context, uri, "POST", true, parameters, null, cancellationToken, progress);

            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        /// Revalidates an entity list
        /// </summary>
        /// <param name="listId">
        /// Id of entity list to revalidate
        /// </param>
        /// <param name="keepDuplicates">
        /// True to keep identifiers with the same SimpleMatchOutput. False to remove matches for identifiers 
        /// with the same SimpleMatchOutput - only keeping the first match.
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity append results
        /// </returns>
        public async Task<EntitiesAppendIdentifiersResult> RevalidateAsync(string listId, bool keepDuplicates, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This forwards to the EntityList overload.
            return await this.UsingTemporaryEntityAsync<EntityList, EntitiesAppendIdentifiersResult>(_context, listId, (tempEntity) => this.RevalidateAsync(tempEntity, keepDuplicates, cancellationToken, progress));
        }

        /// <summary>
        /// Revalidates an entity list using options
        /// </summary>
        /// <param name="entityList">
        /// The entity list to revalidate
        /// </param>
        /// <param name="options">
        /// Validation options
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity append results
        /// </returns>
        public async Task<EntitiesAppendIdentifiersResult> RevalidateWithOptionsAsync(EntityList entityList, EntityValidationOptions options, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Options is the only body parameter. The list is named by the path.
            var parameters = new[]
            {
                new BodyOperationParameter("Options", options)
            };

            StringBuilder operation = new StringBuilder("EntityLists('");
            operation.Append(entityList.ListId);
            operation.Append("')/ValvaTo.Select.Api.Extractions.EntityListRevalidateWithOptions");

            Uri uri = new Uri(operation.ToString(), UriKind.Relative);

            var result = await this.ExecuteAsync<EntitiesAppendIdentifiersResult>(_context, uri, "POST", true, parameters, null, cancellationToken, progress);

            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        /// Revalidates an entity list using options
        /// </summary>
        /// <param name="listId">
        /// Id of entity list to revalidate
        /// </param>
        /// <param name="options">
        /// Validation options
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Entity append results
        /// </returns>
        public async Task<EntitiesAppendIdentifiersResult> RevalidateWithOptionsAsync(string listId, EntityValidationOptions options, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This forwards to the EntityList overload.
            return await this.UsingTemporaryEntityAsync<EntityList, EntitiesAppendIdentifiersResult>(_context, listId, (tempEntity) => this.RevalidateWithOptionsAsync(tempEntity, options, cancellationToken, progress));
        }

        /// <summary>
        /// Delete items in an entity list by id
        /// </summary>
        /// <param name="entityList">
        /// The entity list to delete items from
        /// </param>
        /// <param name="entityListItemKeys">
        /// The ids of items to delete
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        public async Task DeleteItemsByIdAsync(EntityList entityList, IEnumerable<string> entityListItemKeys, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Keys are materialised once, and null is sent as null. They are posted together with
            // the list id in the path, in one request.
            var parameters = new[]
            {
                new BodyOperationParameter("EntityListItemKeys", entityListItemKeys == null ? null : entityListItemKeys.ToArray()), 
            };

            StringBuilder operation = new StringBuilder("EntityLists('");
            operation.Append(entityList.ListId);
            operation.Append("')/ValvaTo.Select.Api.Extractions.EntityListDeleteItemsById");

            Uri uri = new Uri(operation.ToString(), UriKind.Relative);

            await this.ExecuteAsync(_context, uri, "POST", parameters, null, cancellationToken, progress);
        }

        /// <summary>
        /// Delete items in an entity list by id
        /// </summary>
        /// <param name="listId">
        /// Id of entity to delete items from
        /// </param>
        /// <param name="entityListItemKeys">
        /// Ids of the items to delete
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        public async Task DeleteItemsByIdAsync(string listId, IEnumerable<string> entityListItemKeys, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This forwards to the EntityList overload.
            await this.UsingTemporaryEntityAsync<EntityList>(_context, listId, (tempEntity) => this.DeleteItemsByIdAsync(tempEntity, entityListItemKeys, cancellationToken, progress));
        }

        /// <summary>
        /// Gets maximum number of entities in list as allowed by permissions
        /// </summary>
        /// <param name="entityList">
        /// Entity list
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Max number of entities allowed in entity list as determined by permission
        /// </returns>
        public async Task<int> GetMaxEntitiesAllowedAsync(EntityList entityList, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            StringBuilder operation = new StringBuilder("EntityLists('");
            operation.Append(entityList.ListId);
            operation.Append("')/ValvaTo.Select.Api.Extractions.EntityListGetMaxEntitiesAllowed");

            Uri uri = new Uri(operation.ToString(), UriKind.Relative);

            // This is a GET with no parameters. The list id in the path is the only input.
            var result = await this.ExecuteAsync<int>(_context, uri, "GET", true, null, null, cancellationToken, progress);

            // As in ExistsAsync, a null result throws because an int has no spare value to mean
            // "missing". An empty sequence returns 0 through FirstOrDefault, and callers cannot
            // tell that apart from a real limit of zero.
            if (result != null)
            {
                return result.FirstOrDefault();
            }
            else
            {
                throw new InvalidOperationException("EntityListGetMaxEntitiesAllowed did not return a result from the server");
            }
        }

        /// <summary>
        /// Gets maximum number of entities in list as allowed by permissions
        /// </summary>
        /// <param name="listId">
        /// Id of entity list
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// Max number of entities allowed in entity list as determined by permission
        /// </returns>
        public async Task<int> GetMaxEntitiesAllowedAsync(string listId, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This forwards to the EntityList overload, so the null-result exception above applies
            // here too.
            return await this.UsingTemporaryEntityAsync<EntityList, int>(_context, listId, (tempEntity) => this.GetMaxEntitiesAllowedAsync(tempEntity, cancellationToken, progress));
        }

        /// <summary>
        /// Gets all entities in an entity list
        /// </summary>
        /// <param name="entityList">
        /// The entity list to get all entities for
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// All entities in the entity list
        /// </returns>
        public async Task<IDssEnumerable<EntityListItem>> GetAllEntitiesAsync(EntityList entityList, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            StringBuilder operation = new StringBuilder("EntityLists('");
            operation.Append(entityList.ListId);
            operation.Append("')/ValvaTo.Select.Api.Extractions.EntityListGetAllEntities");

            Uri uri = new Uri(operation.ToString(), UriKind.Relative);

            // The whole result sequence is kept here, because a list can hold many items. Every
            // other call in this class takes only FirstOrDefault of its result.
            var result = await this.ExecuteAsync<EntityListItem>(_context, uri, "GET", false, null, null, cancellationToken, progress);

            // The explicit cast throws InvalidCastException if ExecuteAsync returns a sequence
            // that is not an IDssEnumerable<EntityListItem>. A null result passes through the cast
            // as null. This is the only call here that passes false as the fourth argument to
            // ExecuteAsync and returns the whole sequence rather than its first element.
            return (IDssEnumerable<EntityListItem>)result;
        }

        /// <summary>
        /// Gets all entities in an entity list
        /// </summary>
        /// <param name="listId">
        /// The id of entity list to get all entities for
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// All entities in the entity list
        /// </returns>
        public async Task<IDssEnumerable<EntityListItem>> GetAllEntitiesAsync(string listId, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This forwards to the EntityList overload and returns its sequence unchanged.
            return await this.UsingTemporaryEntityAsync<EntityList, IDssEnumerable<EntityListItem>>(_context, listId, (tempEntity) => this.GetAllEntitiesAsync(tempEntity, cancellationToken, progress));
        }

        /// <summary>
        /// Exports an entity list
        /// </summary>
        /// <param name="entityList">
        /// Entity list to export
        /// </param>
        /// <param name="format">
        /// Entity list export format
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// The raw bytes of the export.
        /// </returns>
        public async Task<byte[]> ExportAsync(EntityList entityList, EntityListExportFormat format, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // Format goes in the query string of this GET, and the list id goes in the path.
            var parameters = new[]
            {
                new UriOperationParameter("Format", format), 
            };

            StringBuilder operation = new StringBuilder("EntityLists('");
            operation.Append(entityList.ListId);
            operation.Append("')/ValvaTo.Select.Api.Extractions.EntityListExport");

            Uri uri = new Uri(operation.ToString(), UriKind.Relative);

            var result = await ExecuteAsync<byte[]>(_context, uri, "GET", true, parameters, null, cancellationToken, progress);

            // The export is the first element of the result. The result is null if nothing comes
            // back.
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>
        /// Exports an entity list
        /// </summary>
        /// <param name="listId">
        /// Id of the entity list to exports
        /// </param>
        /// <param name="format">
        /// Entity list export format
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        /// <returns>
        /// The raw bytes of the export.
        /// </returns>
        public async Task<byte[]> ExportAsync(string listId, EntityListExportFormat format, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This forwards to the EntityList overload.
            return await this.UsingTemporaryEntityAsync<EntityList, byte[]>(_context, listId, (tempEntity) => this.ExportAsync(tempEntity, format, cancellationToken, progress));
        }

        /// <summary>
        /// Update an EntityListItem
        /// </summary>
        /// <param name="entityListItem">EntityListItem to update</param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        public Task UpdateItemAsync(EntityListItem entityListItem, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This is a full PUT of the item, matching UpdateAsync for lists.
            return this.PutAsync(_context, entityListItem, cancellationToken, progress);
        }

        /// <summary>
        /// Patch an EntityListItem
        /// </summary>
        /// <param name="listId">
        /// EntityListItem's ListId - used to locate the entity list item to update.
        /// </param>
        /// <param name="patchMethod">
        /// A method to call for updating entity list item properties on the client side. This method
        /// is called before the patch request is sent.
        /// (i.e e => { e.Data = "some data"; )
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        public Task PatchItemAsync(string listId, Action<EntityListItem> patchMethod, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The same base PatchAsync is used as for lists. The Action<EntityListItem> type
            // argument determines that an item is patched.
            return this.PatchAsync(_context, listId, patchMethod, cancellationToken, progress);
        }

        /// <summary>
        /// Deletes an EntityListItem
        /// </summary>
        /// <param name="entityListItem">
        /// The EntityListItem to be deleted
        /// </param>
        /// <param name="cancellationToken">
        /// Used to cancel the action
        /// </param>
        /// <param name="progress">
        /// Reports HTTP operation progress and phase
        /// </param>
        public Task DeleteItemAsync(EntityListItem entityListItem, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The item object is passed to the base DeleteAsync, in contrast to the key-based
            // DeleteItemAsync above.
            return this.DeleteAsync(_context, entityListItem, cancellationToken, progress);
        }
    }
}
