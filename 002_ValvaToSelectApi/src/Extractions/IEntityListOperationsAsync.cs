using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.SubjectLists;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// This class is used for performing CRUD operations on EntityListItems.
    /// </summary>
    public interface IEntityListOperationsAsync
    {
        /// <summary>
        /// Gets an entity list by a well defined key or throws an exception if it does not exist.
        /// </summary>
        /// <param name="listId">The unique key for the entity list within the extractions api.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task"/> containing the <see cref="EntityList"/>.
        /// </returns>
        Task<EntityList> GetAsync(string listId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets all entity list.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}"/>, which will contain <see cref="IDssEnumerable{TResource}"/> where TResource is<see cref="EntityList"/>.
        /// </returns>
        Task<IDssEnumerable<EntityList>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets the next page.
        /// </summary>
        /// <param name="nextPageLink">The next page link.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}"/>, which will contain <see cref="IDssEnumerable{TResource}"/> where TResource is<see cref="EntityList"/>.
        /// </returns>
        Task<IDssEnumerable<EntityList>> GetAllAsync(ResourceLink<EntityList> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Deletes an entity list by a well defined key or throws an exception if it does not exist.
        /// </summary>
        /// <param name="listId">The unique key for the entity list within the extractions api.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task"/>.
        /// </returns>
        Task DeleteAsync(string listId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets an entity by a well defined key or throws an exception if it does not exist.
        /// </summary>
        /// <param name="entityListItemKey">The unique key for the entity list item within the extractions api.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task"/>, which will contain a <see cref="EntityListItem"/>.
        /// </returns>
        Task<EntityListItem> GetItemAsync(string entityListItemKey, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Deletes an entity by a well defined key or throws an exception if it does not exist.
        /// </summary>
        /// <param name="entityListItemKey">The unique key for the entity list item within the extractions api.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task"/>.
        /// </returns>
        Task DeleteItemAsync(string entityListItemKey, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Creates the entity list asynchronous.
        /// </summary>
        /// <param name="entityList">The entity list.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task"/>.
        /// </returns>
        Task CreateAsync(EntityList entityList, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Updates the entity list asynchronous.
        /// </summary>
        /// <param name="entityList">The entity list.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task"/>.
        /// </returns>
        Task UpdateAsync(EntityList entityList, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Deletes the entity list asynchronous.
        /// </summary>
        /// <param name="entityList">The entity list.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task"/>.
        /// </returns>
        Task DeleteAsync(EntityList entityList, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Copies the async.
        /// </summary>
        /// <param name="entityList">The entity list.</param>
        /// <param name="nameOfCopy">The name of copy.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task"/>, which will contain a <see cref="EntityList"/>.
        /// </returns>
        Task<EntityList> CopyAsync(EntityList entityList, string nameOfCopy, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Copies the async.
        /// </summary>
        /// <param name="listId">The list id of the entity list to copy.</param>
        /// <param name="nameOfCopy">The name of copy.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task"/>, which will contain a <see cref="EntityList"/>.
        /// </returns>
        Task<EntityList> CopyAsync(string listId, string nameOfCopy, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Deletes all entity list items.
        /// </summary>
        /// <param name="entityList">The entity list.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task"/>.
        /// </returns>
        Task DeleteAllItemsAsync(EntityList entityList, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Deletes all entity list items.
        /// </summary>
        /// <param name="listId">The list id.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task"/>.
        /// </returns>
        Task DeleteAllItemsAsync(string listId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Performs validation of the supplied identifiers before appending them to the list.
        /// </summary>
        /// <param name="entityList">The entity list to append the identifiers to.</param>
        /// <param name="identifiers">The identifiers to append to the list.</param>
        /// <param name="keepDuplicates">True to keep any duplicate identifiers in the list; false to keep only unique identifiers.</param>
        /// <param name="includeParentAndUltimateParent">True to include any parent and ultimate parent entities; otherwise false.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the <see cref="EntitiesAppendIdentifiersResult" /> containing the results of the append operation.
        /// </returns>
        Task<EntitiesAppendIdentifiersResult> AppendIdentifiersAsync(EntityList entityList, IEnumerable<EntityIdentifier> identifiers, bool keepDuplicates, bool includeParentAndUltimateParent, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Performs validation of the supplied identifiers before appending them to the list.
        /// </summary>
        /// <param name="listId">The unique id of the entity list to use to append the identifiers.</param>
        /// <param name="identifiers">The identifiers to append to the list.</param>
        /// <param name="keepDuplicates">True to keep any duplicate identifiers in the list; false to keep only unique identifiers.</param>
        /// <param name="includeParentAndUltimateParent">True to include any parent and ultimate parent entities; otherwise false.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the <see cref="EntitiesAppendIdentifiersResult" /> containing the results of the append operation.
        /// </returns>
        Task<EntitiesAppendIdentifiersResult> AppendIdentifiersAsync(string listId, IEnumerable<EntityIdentifier> identifiers, bool keepDuplicates, bool includeParentAndUltimateParent, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Performs validation of the supplied identifiers before appending them to the list.
        /// </summary>
        /// <param name="entityList">The entity list to append the identifiers to.</param>
        /// <param name="identifiers">The identifiers to append to the list.</param>
        /// <param name="options">The settings to use when validating and matching the entities.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the <see cref="EntitiesAppendIdentifiersResult" /> containing the results of the append operation.
        /// </returns>
        Task<EntitiesAppendIdentifiersResult> AppendIdentifiersWithOptionsAsync(EntityList entityList, IEnumerable<EntityIdentifier> identifiers, EntityValidationOptions options, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Performs validation of the supplied identifiers before appending them to the list.
        /// </summary>
        /// <param name="listId">The unique id of the entity list to use to append the identifiers.</param>
        /// <param name="identifiers">The identifiers to append to the list.</param>
        /// <param name="options">The settings to use when validating and matching the entities.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the <see cref="EntitiesAppendIdentifiersResult" /> containing the results of the append operation.
        /// </returns>
        Task<EntitiesAppendIdentifiersResult> AppendIdentifiersWithOptionsAsync(string listId, IEnumerable<EntityIdentifier> identifiers, EntityValidationOptions options, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Performs append of the supplied validated entities.
        /// </summary>
        /// <param name="entityList">The entity list to append the identifiers to.</param>
        /// <param name="validatedEntities">The validated entities to append to the list.</param>
        /// <param name="keepDuplicates">True to keep any duplicate identifiers in the list; false to keep only unique identifiers..</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the <see cref="EntitiesAppendResult" /> containing the results of the append operation.
        /// </returns>
        Task<EntitiesAppendResult> AppendValidatedAsync(EntityList entityList, IEnumerable<ValidatedEntity> validatedEntities, bool keepDuplicates, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Performs append of the supplied validated entities.
        /// </summary>
        /// <param name="listId">The unique id of the entity list to use to append the identifiers.</param>
        /// <param name="validatedEntities">The validated entities to append to the list.</param>
        /// <param name="keepDuplicates">True to keep any duplicate identifiers in the list; false to keep only unique identifiers..</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the <see cref="EntitiesAppendResult" /> containing the results of the append operation.
        /// </returns>
        Task<EntitiesAppendResult> AppendValidatedAsync(string listId, IEnumerable<ValidatedEntity> validatedEntities, bool keepDuplicates, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Removes all entities from entity list and then performs validation of the supplied identifiers before appending them to the list.
        /// </summary>
        /// <param name="entityList">The entity list to append the identifiers to.</param>
        /// <param name="identifiers">The identifiers to append to the list.</param>
        /// <param name="keepDuplicates">True to keep any duplicate identifiers in the list; false to keep only unique identifiers.</param>
        /// <param name="includeParentAndUltimateParent">True to include any parent and ultimate parent entities; otherwise false.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the <see cref="EntitiesAppendIdentifiersResult" /> containing the results of the append operation.
        /// </returns>
        Task<EntitiesAppendIdentifiersResult> ReplaceAllWithIdentifiersAsync(EntityList entityList, IEnumerable<EntityIdentifier> identifiers, bool keepDuplicates, bool includeParentAndUltimateParent, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Removes all entities from entity list and then performs validation of the supplied identifiers before appending them to the list.
        /// </summary>
        /// <param name="listId">The unique id of the entity list to use to append the identifiers.</param>
        /// <param name="identifiers">The identifiers to append to the list.</param>
        /// <param name="keepDuplicates">True to keep any duplicate identifiers in the list; false to keep only unique identifiers.</param>
        /// <param name="includeParentAndUltimateParent">True to include any parent and ultimate parent entities; otherwise false.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the <see cref="EntitiesAppendIdentifiersResult" /> containing the results of the append operation.
        /// </returns>
        Task<EntitiesAppendIdentifiersResult> ReplaceAllWithIdentifiersAsync(string listId, IEnumerable<EntityIdentifier> identifiers, bool keepDuplicates, bool includeParentAndUltimateParent, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Removes all entities from entity list and then performs validation of the supplied identifiers before appending them to the list.
        /// </summary>
        /// <param name="entityList">The entity list to append the identifiers to.</param>
        /// <param name="identifiers">The identifiers to append to the list.</param>
        /// <param name="options">The settings to use when validating and matching the entities.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the <see cref="EntitiesAppendIdentifiersResult" /> containing the results of the append operation.
        /// </returns>
        Task<EntitiesAppendIdentifiersResult> ReplaceAllWithIdentifiersWithOptionsAsync(EntityList entityList, IEnumerable<EntityIdentifier> identifiers, EntityValidationOptions options, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Removes all entities from entity list and then performs validation of the supplied identifiers before appending them to the list.
        /// </summary>
        /// <param name="listId">The unique id of the entity list to use to append the identifiers.</param>
        /// <param name="identifiers">The identifiers to append to the list.</param>
        /// <param name="options">The settings to use when validating and matching the entities.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the <see cref="EntitiesAppendIdentifiersResult" /> containing the results of the append operation.
        /// </returns>
        Task<EntitiesAppendIdentifiersResult> ReplaceAllWithIdentifiersWithOptionsAsync(string listId, IEnumerable<EntityIdentifier> identifiers, EntityValidationOptions options, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Removes all entities in the current list and performs append of the supplied validated entities.
        /// </summary>
        /// <param name="entityList">The entity list to append the identifiers to.</param>
        /// <param name="validatedEntities">The validated entities to append to the list.</param>
        /// <param name="keepDuplicates">True to keep any duplicate identifiers in the list; false to keep only unique identifiers..</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the <see cref="EntitiesAppendResult" /> containing the results of the append operation.
        /// </returns>
        Task<EntitiesAppendResult> ReplaceAllWithValidatedAsync(EntityList entityList, IEnumerable<ValidatedEntity> validatedEntities, bool keepDuplicates, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Removes all entities in the current list and performs append of the supplied validated entities.
        /// </summary>
        /// <param name="listId">The unique id of the entity list to use to append the identifiers.</param>
        /// <param name="validatedEntities">The validated entities to append to the list.</param>
        /// <param name="keepDuplicates">True to keep any duplicate identifiers in the list; false to keep only unique identifiers..</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the <see cref="EntitiesAppendResult" /> containing the results of the append operation.
        /// </returns>
        Task<EntitiesAppendResult> ReplaceAllWithValidatedAsync(string listId, IEnumerable<ValidatedEntity> validatedEntities, bool keepDuplicates, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Re-validates all entities currently in the list.
        /// </summary>
        /// <param name="entityList">The entity list to re-validate.</param>
        /// <param name="keepDuplicates">True to keep any duplicate identifiers in the list; false to keep only unique identifiers..</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the <see cref="EntitiesAppendIdentifiersResult" /> containing the results of the append operation.
        /// </returns>
        Task<EntitiesAppendIdentifiersResult> RevalidateAsync(EntityList entityList, bool keepDuplicates, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Re-validates all entities currently in the list.
        /// </summary>
        /// <param name="listId">The unique id of the entity list to revalidate.</param>
        /// <param name="keepDuplicates">True to keep any duplicate identifiers in the list; false to keep only unique identifiers..</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the <see cref="EntitiesAppendIdentifiersResult" /> containing the results of the append operation.
        /// </returns>
        Task<EntitiesAppendIdentifiersResult> RevalidateAsync(string listId, bool keepDuplicates, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Re-validates all entities currently in the list.
        /// </summary>
        /// <param name="entityList">The entity list to re-validate.</param>
        /// <param name="options">The settings to use when validating and matching the entities.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the <see cref="EntitiesAppendIdentifiersResult" /> containing the results of the append operation.
        /// </returns>
        Task<EntitiesAppendIdentifiersResult> RevalidateWithOptionsAsync(EntityList entityList, EntityValidationOptions options, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Re-validates all entities currently in the list.
        /// </summary>
        /// <param name="listId">The unique id of the entity list to revalidate.</param>
        /// <param name="options">The settings to use when validating and matching the entities.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the <see cref="EntitiesAppendIdentifiersResult" /> containing the results of the append operation.
        /// </returns>
        Task<EntitiesAppendIdentifiersResult> RevalidateWithOptionsAsync(string listId, EntityValidationOptions options, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Deletes a collection of entity list items based on their entity list item keys.
        /// </summary>
        /// <param name="entityList">The entity list to which the entities need to be deleted from.</param>
        /// <param name="entityListItemKeys">An enumerable collection of entity list item keys to be removed.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task"/>.
        /// </returns>
        Task DeleteItemsByIdAsync(EntityList entityList, IEnumerable<string> entityListItemKeys, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Deletes a collection of entity list items based on their entity list item keys.
        /// </summary>
        /// <param name="listId">The id of the entity list to which entities need to be deleted from.</param>
        /// <param name="entityListItemKeys">An enumerable collection of entity list item keys to be removed.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task"/>.
        /// </returns>
        Task DeleteItemsByIdAsync(string listId, IEnumerable<string> entityListItemKeys, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets the maximum entities allowed by the API for this entity list.
        /// </summary>
        /// <param name="entityList">The entity list to which number of entities allowed as max needs to be fetched from.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the maximum identifiers allowed as <see cref="int" />.
        /// </returns>
        Task<int> GetMaxEntitiesAllowedAsync(EntityList entityList, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets the maximum entities allowed by the API for this entity list.
        /// </summary>
        /// <param name="listId">The entity list to which number of entities allowed as max needs to be fetched from.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the maximum identifiers allowed as <see cref="int" />.
        /// </returns>
        Task<int> GetMaxEntitiesAllowedAsync(string listId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets all entities of an entity list.
        /// </summary>
        /// <param name="entityList">The entity List from which the entities need to be fetched.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain <see cref="IDssEnumerable{EntityListItem}" /> where EntityListItem represents an entity within an entity list.
        /// </returns>
        Task<IDssEnumerable<EntityListItem>> GetAllEntitiesAsync(EntityList entityList, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets all entities of an entity list.
        /// </summary>
        /// <param name="listId">The list id from which the entities need to be fetched.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain <see cref="IDssEnumerable{EntityListItem}" /> where EntityListItem represents an entity within an entity list.
        /// </returns>
        Task<IDssEnumerable<EntityListItem>> GetAllEntitiesAsync(string listId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Exports the entity list in the specified format.
        /// </summary>
        /// <param name="entityList">The entity list to export.</param>
        /// <param name="format">The format to export the entity list to.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the exported entity list as an array of bytes.
        /// </returns>
        Task<byte[]> ExportAsync(EntityList entityList, EntityListExportFormat format, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Exports the entity list in the specified format.
        /// </summary>
        /// <param name="listId">The id of the entity list to export.</param>
        /// <param name="format">The format to export the entity list to.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain the exported entity list as an array of bytes.
        /// </returns>
        Task<byte[]> ExportAsync(string listId, EntityListExportFormat format, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Deletes a collection of entity list by their Ids.
        /// </summary>
        /// <param name="entityListIds">An enumerable of entity list ids to be removed.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task"/>.
        /// </returns>
        Task DeleteMultipleAsync(IEnumerable<string> entityListIds, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Deletes all entity lists available for the current user.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task" />, which is complete when the request is complete.
        /// </returns>
        Task DeleteAllForUserAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Imports the entity list from the specified byte data representing a complete entity list file.
        /// </summary>
        /// <param name="fileName">The name of the file that the byte data comes from.</param>
        /// <param name="fileBytes">The byte data for the entity list file.</param>
        /// <param name="settings">The settings to use when importing the entity list.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain an <see cref="EntityListImportResult" /> with the details of the import operation.
        /// </returns>
        Task<EntityListImportResult> ImportFromBytesAsync(string fileName, byte[] fileBytes, EntityListImportSettings settings, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Checks if entity list exists based on its id.
        /// </summary>
        /// <param name="entityListId">The entity list id to check the existence of.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain a boolean indicating whether the entity list exists.
        /// </returns>
        Task<bool> ExistsAsync(string entityListId, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Gets the entity list by its name.
        /// </summary>
        /// <param name="listName">The name of the entity list.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />.
        /// </returns>
        Task<EntityList> GetByNameAsync(string listName, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Performs identifier validation without adding the entities to an entity list with default options.
        /// </summary>
        /// <param name="inputsForValidation">The identifiers to validation.</param>
        /// <param name="keepDuplicates">True to keep any duplicate identifiers in the list; false to keep only unique identifiers.</param>
        /// <param name="includeParentAndUltimateParent">True to inlcude any parent and utlimate parent entities; otherwise false.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain <see cref="EntitiesValidateIdentifiersResult" />.
        /// </returns>
        Task<EntitiesValidateIdentifiersResult> ValidateIdentifiersAsync(IEnumerable<EntityIdentifier> inputsForValidation, bool keepDuplicates, bool includeParentAndUltimateParent, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Performs identifier validation without adding the entities to an entity list with specified options.
        /// </summary>
        /// <param name="inputsForValidation">The identifiers to validation.</param>
        /// <param name="options">The entity validation options.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task{TResult}" />, which will contain <see cref="EntitiesValidateIdentifiersResult" />.
        /// </returns>
        Task<EntitiesValidateIdentifiersResult> ValidateIdentifiersWitOptionsAsync(IEnumerable<EntityIdentifier> inputsForValidation, EntityValidationOptions options, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Updates an entity by a well defined key.
        /// </summary>
        /// <param name="entityListItem">The entity list item.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task"/>.
        /// </returns>
        Task UpdateItemAsync(EntityListItem entityListItem, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);

        /// <summary>
        /// Deletes an entity by a well defined key.
        /// </summary>
        /// <param name="entityListItem">The entity list item.</param>
        /// <param name="cancellationToken">The cancellation token to cancel operation.</param>
        /// <param name="progress">Optional progress callback used to track the progress of the request.</param>
        /// <returns>
        /// Returns a <see cref="Task"/>.
        /// </returns>
        Task DeleteItemAsync(EntityListItem entityListItem, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null);
    }
}
