/*
 * Declares blocking operations on CriteriaList from the SubjectLists namespace: create one from a
 * name, type and filters; change its filters; read, rename, copy or delete it; and add it to
 * instrument lists by name. Delete, Rename, Copy and AddToInstrumentList each come as a pair, one
 * taking a CriteriaList and one taking its string id.
 */
using ValvaTo.Select.Api.Extractions.SubjectLists;

namespace ValvaTo.Select.Api.Extractions
{
    public interface ICriteriaListOperations
    {
        CriteriaList Create(string listName, CriteriaListType type, System.Collections.Generic.IEnumerable<CriteriaListFilter> filters);
        void UpdateFilters(string listId, System.Collections.Generic.IEnumerable<CriteriaListFilter> filters);
        CriteriaList Get(string listId);
        ValvaTo.Select.Core.RestApi.IDssEnumerable<CriteriaList> GetAll();
        ValvaTo.Select.Core.RestApi.IDssEnumerable<CriteriaList> GetAll(ValvaTo.Select.Core.RestApi.ResourceLink<CriteriaList> nextPageLink);
        void Delete(string listId);
        void Delete(CriteriaList criteriaList);
        void Rename(CriteriaList criteriaList, string newListName);
        void Rename(string listId, string newListName);
        CriteriaList Copy(CriteriaList criteriaList, string nameOfCopy);
        CriteriaList Copy(string listId, string nameOfCopy);
        /// <summary>
        /// Takes instrument lists by name, not by id, and returns one IDssEnumerable of
        /// AddToInstrumentListResult for the whole call.
        /// </summary>
        ValvaTo.Select.Core.RestApi.IDssEnumerable<AddToInstrumentListResult> AddToInstrumentList(CriteriaList criteriaList, System.Collections.Generic.IEnumerable<string> instrumentListNames);
        ValvaTo.Select.Core.RestApi.IDssEnumerable<AddToInstrumentListResult> AddToInstrumentList(string listId, System.Collections.Generic.IEnumerable<string> instrumentListNames);
        /// <summary>
        /// Extends the three-argument Create with a nullable IdentifierType. That parameter has no
        /// default, so callers of this overload must pass a value or null explicitly.
        /// </summary>
        CriteriaList Create(string listName, CriteriaListType type, System.Collections.Generic.IEnumerable<CriteriaListFilter> filters, ValvaTo.Select.Api.Content.IdentifierType? preferredIdentifierType);
        void DeleteMultiple(System.Collections.Generic.IEnumerable<string> listIds);
        void DeleteAllForUser();
        void UpdateFilters(string listId, System.Collections.Generic.IEnumerable<CriteriaListFilter> filters, ValvaTo.Select.Api.Content.IdentifierType? preferredIdentifierType);
        CriteriaList GetByName(string listName);
        bool Exists(string listId);
        ValvaTo.Select.Core.RestApi.IDssEnumerable<FilterInfo> GetAvailableFilters(CriteriaListType criteriaListType);
    }
}
