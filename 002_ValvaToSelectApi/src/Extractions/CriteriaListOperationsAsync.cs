using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.OData.Client;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.SubjectLists;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    internal class CriteriaListOperationsAsync : OperationsBaseForHttpODataClient, ICriteriaListOperationsAsync
    {
        private readonly ExtractionsContext _context;

        #region Constructors

        public CriteriaListOperationsAsync(ExtractionsContext context)
        {
            // The context is required by every call. Rejecting null here fails at construction
            // rather than at the first request.
            if (context == null) throw new ArgumentNullException("context");

            _context = context;
        }

        #endregion

        #region ICriteriaListOperationsAsync

        public Task<CriteriaList> GetAsync(string listId, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The null argument is passed for the helper's optional third parameter. Only the id
            // selects the entity.
            return GetAsync<CriteriaList>(_context, listId, null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<CriteriaList>> GetAllAsync(CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The null string means no next-page link, so this fetches the first page. The other
            // overload continues from a server-supplied link.
            return GetAllAsync<CriteriaList>(_context, null as string, cancellationToken, progress);
        }

        public Task<IDssEnumerable<CriteriaList>> GetAllAsync(ResourceLink<CriteriaList> nextPageLink, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return GetAllAsync<CriteriaList>(_context, nextPageLink, cancellationToken, progress);
        }

        public Task DeleteAsync(string listId, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync<CriteriaList>(_context, listId, cancellationToken, progress);
        }

        public Task DeleteAsync(CriteriaList criteriaList, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            return DeleteAsync(_context, criteriaList, cancellationToken, progress);
        }

        /// <summary>
        /// Creates a new dynamic criteria list with the specified criteria list filters.
        /// </summary>
        /// <param name="listName">The name of the new list.</param>
        /// <param name="type">The type of the new list.</param>
        /// <param name="filters">The list of filter and filter option selections for the new list.</param>
        /// <param name="preferredIdentifierType">The identifier type to use when matching instruments using instrument identifiers. Null sets the default preferred identifier type.</param>
        /// <param name="cancellationToken">A token that propagates the notification that the operation should be canceled. </param>
        /// <param name="progress">Provides a way of getting progress notifications.</param>
        public async Task<CriteriaList> CreateAsync(string listName, CriteriaListType type, IEnumerable<CriteriaListFilter> filters, IdentifierType? preferredIdentifierType, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            var parameters = new OperationParameter[]
            {
                new BodyOperationParameter("ListName", listName),
                new BodyOperationParameter("Type", type),
                new BodyOperationParameter("Filters", filters != null ? filters.ToArray() : filters),
                new BodyOperationParameter("PreferredIdentifierType", preferredIdentifierType),
            };

            var requestUri = new Uri("CriteriaListCreate", UriKind.Relative);

            // The true flag asks for a single-entity response, and the created list is the first
            // element. A null result set yields null instead of throwing.
            var results = await ExecuteAsync<CriteriaList>(_context, requestUri, "POST", true, parameters, null, cancellationToken, progress);
            return results != null ? results.FirstOrDefault() : null;
        }

        /// <summary>
        /// Deletes one or more criteria lists from the system, along with any references to those CriteriaLists in other objects.
        /// </summary>
        /// <param name="listIds">List identifiers of the criteria lists that are to be deleted.</param>
        /// <param name="cancellationToken">A token that propagates the notification that the operation should be canceled. </param>
        /// <param name="progress">Provides a way of getting progress notifications.</param>
        public async Task DeleteMultipleAsync(IEnumerable<string> listIds, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            var parameters = new OperationParameter[]
            {
                new BodyOperationParameter("ListIds", listIds != null ? listIds.ToArray() : listIds),
            };

            var requestUri = new Uri("CriteriaListDeleteMultiple", UriKind.Relative);

            // This is one request for all the ids, not one request per list.
            await ExecuteAsync(_context, requestUri, "POST", parameters, null, cancellationToken, progress);
        }

        /// <summary>
        /// Deletes all criteria lists associated with the current user from the system, along with any references to those CriteriaLists in other objects.
        /// </summary>
        /// <param name="cancellationToken">A token that propagates the notification that the operation should be canceled. </param>
        /// <param name="progress">Provides a way of getting progress notifications.</param>
        public async Task DeleteAllForUserAsync(CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            var requestUri = new Uri("CriteriaListDeleteAllForUser", UriKind.Relative);

            // There are no parameters. The action applies to the whole current user, so every list
            // owned by that user is removed.
            await ExecuteAsync(_context, requestUri, "POST", null, null, cancellationToken, progress);
        }

        /// <summary>
        /// Updates the Filters the criteria list filters for a particular CriteriaList.
        /// </summary>
        /// <param name="listId">The criteria list identifier.</param>
        /// <param name="filters">The new list of filter and filter option selections for the criteria list.</param>
        /// <param name="preferredIdentifierType">The identifier type to use when matching instruments using instrument identifiers. Null sets the default preferred identifier type.</param>
        /// <param name="cancellationToken">A token that propagates the notification that the operation should be canceled. </param>
        /// <param name="progress">Provides a way of getting progress notifications.</param>
        public async Task UpdateFiltersAsync(string listId, IEnumerable<CriteriaListFilter> filters, IdentifierType? preferredIdentifierType, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            var parameters = new OperationParameter[]
            {
                new BodyOperationParameter("ListId", listId),
                new BodyOperationParameter("Filters", filters != null ? filters.ToArray() : filters),
                new BodyOperationParameter("PreferredIdentifierType", preferredIdentifierType),
            };

            var requestUri = new Uri("CriteriaListUpdateFilters", UriKind.Relative);

            await ExecuteAsync(_context, requestUri, "POST", parameters, null, cancellationToken, progress);
        }

        /// <summary>
        /// Returns a criteria list for the specified list name.
        /// </summary>
        /// <param name="listName">Name of the criteria list to retrieve.</param>
        /// <param name="cancellationToken">A token that propagates the notification that the operation should be canceled. </param>
        /// <param name="progress">Provides a way of getting progress notifications.</param>
        public async Task<CriteriaList> GetByNameAsync(string listName, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            var parameters = new OperationParameter[]
            {
                new UriOperationParameter("ListName", listName),
            };

            var requestUri = new Uri("CriteriaListGetByName", UriKind.Relative);

            // The list name is sent as a URI parameter on a GET. A missing result set or an empty
            // one returns null.
            var results = await ExecuteAsync<CriteriaList>(_context, requestUri, "GET", true, parameters, null, cancellationToken, progress);
            return results != null ? results.FirstOrDefault() : null;
        }

        /// <summary>
        /// Checks for the existence of a criteria list in the system.
        /// </summary>
        /// <param name="listId">The criteria list identifier.</param>
        /// <param name="cancellationToken">A token that propagates the notification that the operation should be canceled. </param>
        /// <param name="progress">Provides a way of getting progress notifications.</param>
        public async Task<bool> ExistsAsync(string listId, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            var parameters = new OperationParameter[]
            {
                new UriOperationParameter("ListId", listId),
            };

            var requestUri = new Uri("CriteriaListExists", UriKind.Relative);

            var results = await ExecuteAsync<bool>(_context, requestUri, "GET", true, parameters, null, cancellationToken, progress);
            // A null result set means the server sent nothing back at all, which is reported as an
            // error rather than as false. A result set that is present but empty still yields
            // false through FirstOrDefault.
            if(results == null)
                throw new InvalidOperationException(String.Format("CriteriaListExists did not return a result from the server"));

            return results.FirstOrDefault();
        }

        /// <summary>
        /// Returns all available criteria list filters that are available for the current user and product settings.
        /// </summary>
        /// <param name="criteriaListType">Specifies what type of CriteriaList the returned filters would apply to.</param>
        /// <param name="cancellationToken">A token that propagates the notification that the operation should be canceled. </param>
        /// <param name="progress">Provides a way of getting progress notifications.</param>
        public async Task<IDssEnumerable<FilterInfo>> GetAvailableFiltersAsync(CriteriaListType criteriaListType, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            var parameters = new OperationParameter[]
            {
                new UriOperationParameter("CriteriaListType", criteriaListType),
            };

            var requestUri = new Uri("CriteriaListGetAvailableFilters", UriKind.Relative);

            // Passing false returns every filter rather than only the first. The cast assumes the
            // helper hands back an IDssEnumerable for a collection request.
            return (IDssEnumerable<FilterInfo>)await ExecuteAsync<FilterInfo>(_context, requestUri, "GET", false, parameters, null, cancellationToken, progress);
        }

        /// <summary>
        /// Renames a particular criteria list.
        /// </summary>
        /// <param name="criteriaList">The criteria list to be renamed.</param>
        /// <param name="newListName">The new list name for the list.</param>
        /// <param name="cancellationToken">A token that propagates the notification that the operation should be canceled. </param>
        /// <param name="progress">Provides a way of getting progress notifications.</param>
        public async Task RenameAsync(CriteriaList criteriaList, string newListName, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            var parameters = new OperationParameter[]
            {
                new BodyOperationParameter("NewListName", newListName),
            };

            // The path has the form
            // CriteriaLists('<id>')/ValvaTo.Select.Api.Extractions.CriteriaListRename, which
            // binds the action to one entity. For an id of 0x1 it becomes
            // CriteriaLists('0x1')/ValvaTo.Select.Api.Extractions.CriteriaListRename. ListId is
            // inserted as it stands, and criteriaList must be non-null or a NullReferenceException
            // is thrown here.
            var requestUriBuilder = new System.Text.StringBuilder("CriteriaLists");
            requestUriBuilder.Append("('");
            requestUriBuilder.Append(criteriaList.ListId);
            requestUriBuilder.Append("')");
            requestUriBuilder.Append("/ValvaTo.Select.Api.Extractions.CriteriaListRename");

            var requestUri = new Uri(requestUriBuilder.ToString(), UriKind.Relative);

            await ExecuteAsync(_context, requestUri, "POST", parameters, null, cancellationToken, progress);
        }

        /// <summary>
        /// Renames a particular criteria list.
        /// </summary>
        /// <param name="listId">The criteria list identifier.</param>
        /// <param name="newListName">The new list name for the list.</param>
        /// <param name="cancellationToken">A token that propagates the notification that the operation should be canceled. </param>
        /// <param name="progress">Provides a way of getting progress notifications.</param>
        public async Task RenameAsync(string listId, string newListName, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This delegate returns the Task from the entity-bound RenameAsync, so it is awaited.
            // The temporary entity only supplies ListId for building the bound action path.
            Func<CriteriaList, Task> rename = tempEntity => RenameAsync(tempEntity, newListName, cancellationToken, progress);
            await UsingTemporaryEntityAsync(_context, listId, rename);
        }

        /// <summary>
        /// Creates a copy of a particular criteria list.
        /// </summary>
        /// <param name="criteriaList">The criteria list to make a copy of.</param>
        /// <param name="nameOfCopy">The new list name for the copy of the criteria list.</param>
        /// <param name="cancellationToken">A token that propagates the notification that the operation should be canceled. </param>
        /// <param name="progress">Provides a way of getting progress notifications.</param>
        public async Task<CriteriaList> CopyAsync(CriteriaList criteriaList, string nameOfCopy, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            var parameters = new OperationParameter[]
            {
                new BodyOperationParameter("NameOfCopy", nameOfCopy),
            };

            // The URL is built the same way as in RenameAsync, with the CriteriaListCopy action
            // bound to the source list's id. The copy's name goes in the body, not the URL.
            var requestUriBuilder = new System.Text.StringBuilder("CriteriaLists");
            requestUriBuilder.Append("('");
            requestUriBuilder.Append(criteriaList.ListId);
            requestUriBuilder.Append("')");
            requestUriBuilder.Append("/ValvaTo.Select.Api.Extractions.CriteriaListCopy");

            var requestUri = new Uri(requestUriBuilder.ToString(), UriKind.Relative);

            // The copy is returned as the first element of a single-entity response, or null when
            // nothing comes back.
            var results = await ExecuteAsync<CriteriaList>(_context, requestUri, "POST", true, parameters, null, cancellationToken, progress);
            return results != null ? results.FirstOrDefault() : null;
        }

        /// <summary>
        /// Creates a copy of a particular criteria list.
        /// </summary>
        /// <param name="listId">The criteria list identifier to make a copy of.</param>
        /// <param name="nameOfCopy">The new list name for the copy of the criteria list.</param>
        /// <param name="cancellationToken">A token that propagates the notification that the operation should be canceled. </param>
        /// <param name="progress">Provides a way of getting progress notifications.</param>
        public async Task<CriteriaList> CopyAsync(string listId, string nameOfCopy, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // The overload that takes an identifier routes through a temporary entity that carries
            // only the given ListId. That lets it reuse the entity-bound overload, which builds
            // the URL from criteriaList.ListId.
            Func<CriteriaList, Task<CriteriaList>> copy = tempEntity => CopyAsync(tempEntity, nameOfCopy, cancellationToken, progress);
            return await UsingTemporaryEntityAsync(_context, listId, copy);
        }

        /// <summary>
        /// Adds selected subjects matching a criteria list to an instrument list, possibly creating it in the process.
        /// </summary>
        /// <param name="criteriaList">The source criteria list.</param>
        /// <param name="instrumentListNames">The destination subject list names.</param>
        /// <param name="cancellationToken">A token that propagates the notification that the operation should be canceled. </param>
        /// <param name="progress">Provides a way of getting progress notifications.</param>
        public async Task<IDssEnumerable<AddToInstrumentListResult>> AddToInstrumentListAsync(CriteriaList criteriaList, IEnumerable<string> instrumentListNames, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            var parameters = new OperationParameter[]
            {
                new BodyOperationParameter("InstrumentListNames", instrumentListNames != null ? instrumentListNames.ToArray() : instrumentListNames),
            };

            // This binds CriteriaListAddToInstrumentList to the source criteria list by its
            // ListId. The destination names travel in the body.
            var requestUriBuilder = new System.Text.StringBuilder("CriteriaLists");
            requestUriBuilder.Append("('");
            requestUriBuilder.Append(criteriaList.ListId);
            requestUriBuilder.Append("')");
            requestUriBuilder.Append("/ValvaTo.Select.Api.Extractions.CriteriaListAddToInstrumentList");

            var requestUri = new Uri(requestUriBuilder.ToString(), UriKind.Relative);

            // The false flag, unlike the single-entity calls, keeps the whole result set. It is
            // then cast to IDssEnumerable, one result per requested instrument list.
            return (IDssEnumerable<AddToInstrumentListResult>)await ExecuteAsync<AddToInstrumentListResult>(_context, requestUri, "POST", false, parameters, null, cancellationToken, progress);
        }

        /// <summary>
        /// Adds selected subjects matching a criteria list identifier to an instrument list, possibly creating it in the process.
        /// </summary>
        /// <param name="listId">The source criteria list identifier.</param>
        /// <param name="instrumentListNames">The destination subject list names.</param>
        /// <param name="cancellationToken">A token that propagates the notification that the operation should be canceled. </param>
        /// <param name="progress">Provides a way of getting progress notifications.</param>
        public async Task<IDssEnumerable<AddToInstrumentListResult>> AddToInstrumentListAsync(string listId, IEnumerable<string> instrumentListNames, CancellationToken cancellationToken = new CancellationToken(), IProgress<HttpAsyncStatus> progress = null)
        {
            // This wraps the entity overload the same way as CopyAsync. The temporary entity only
            // needs ListId, because that is the sole member the entity overload reads.
            Func<CriteriaList, Task<IDssEnumerable<AddToInstrumentListResult>>> addToInstrumentList = tempEntity => AddToInstrumentListAsync(tempEntity, instrumentListNames, cancellationToken, progress);
            return await UsingTemporaryEntityAsync(_context, listId, addToInstrumentList);
        }

        #endregion

    }
}
