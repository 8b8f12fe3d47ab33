/*
 * Declares the asynchronous CriteriaList operations, each returning a Task or Task<T> and ending
 * with an optional CancellationToken and IProgress<HttpAsyncStatus>. It matches the blocking
 * ICriteriaListOperations, except that creation and filter updates exist only in the forms that
 * carry a nullable preferredIdentifierType. Listing is split into a parameterless GetAllAsync and
 * one that takes a ResourceLink. Deletion can target one list by id or by object, a set of ids, or
 * all lists for the user.
 */
using ValvaTo.Select.Api.Extractions.SubjectLists;

namespace ValvaTo.Select.Api.Extractions
{
    public interface ICriteriaListOperationsAsync
    {
        System.Threading.Tasks.Task<CriteriaList> GetAsync(string listId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<CriteriaList>> GetAllAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<CriteriaList>> GetAllAsync(ValvaTo.Select.Core.RestApi.ResourceLink<CriteriaList> nextPageLink, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// Both DeleteAsync overloads, by id and by object, return a plain Task with no result, so
        /// a caller learns of completion only by awaiting it.
        /// </summary>
        System.Threading.Tasks.Task DeleteAsync(string listId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task DeleteAsync(CriteriaList criteriaList, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task RenameAsync(CriteriaList criteriaList, string newListName, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task RenameAsync(string listId, string newListName, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// CopyAsync yields a CriteriaList from a source and nameOfCopy. The source is given here
        /// as an object, or in the overload below as its string id.
        /// </summary>
        System.Threading.Tasks.Task<CriteriaList> CopyAsync(CriteriaList criteriaList, string nameOfCopy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<CriteriaList> CopyAsync(string listId, string nameOfCopy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<AddToInstrumentListResult>> AddToInstrumentListAsync(CriteriaList criteriaList, System.Collections.Generic.IEnumerable<string> instrumentListNames, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<AddToInstrumentListResult>> AddToInstrumentListAsync(string listId, System.Collections.Generic.IEnumerable<string> instrumentListNames, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// No three-argument CreateAsync exists, so preferredIdentifierType has to be supplied,
        /// possibly as null, before the optional token and progress can be passed.
        /// </summary>
        System.Threading.Tasks.Task<CriteriaList> CreateAsync(string listName, CriteriaListType type, System.Collections.Generic.IEnumerable<CriteriaListFilter> filters, ValvaTo.Select.Api.Content.IdentifierType? preferredIdentifierType, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// DeleteMultipleAsync takes a sequence of ids in one call, unlike DeleteAsync, which
        /// targets a single list.
        /// </summary>
        System.Threading.Tasks.Task DeleteMultipleAsync(System.Collections.Generic.IEnumerable<string> listIds, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task DeleteAllForUserAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// Like CreateAsync, UpdateFiltersAsync exists only with the nullable
        /// preferredIdentifierType argument, which must be passed before any token or progress.
        /// </summary>
        System.Threading.Tasks.Task UpdateFiltersAsync(string listId, System.Collections.Generic.IEnumerable<CriteriaListFilter> filters, ValvaTo.Select.Api.Content.IdentifierType? preferredIdentifierType, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<CriteriaList> GetByNameAsync(string listName, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// ExistsAsync answers with a bool for a list id, while GetByNameAsync above looks a list
        /// up by its name instead of its id.
        /// </summary>
        System.Threading.Tasks.Task<bool> ExistsAsync(string listId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        /// <summary>
        /// GetAvailableFiltersAsync is keyed by CriteriaListType, the same type passed to
        /// CreateAsync, so the FilterInfo entries for a type can be fetched before building filters
        /// for it.
        /// </summary>
        System.Threading.Tasks.Task<ValvaTo.Select.Core.RestApi.IDssEnumerable<FilterInfo>> GetAvailableFiltersAsync(CriteriaListType criteriaListType, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
    }
}
