namespace ValvaTo.Select.Api.Extractions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Content;
    using Core;
    using Microsoft.OData.Client;
    using SubjectLists;
    using ValvaTo.Select.Core.RestApi;

    /// <summary>
    /// Specialized class for all criteria list related operations
    /// </summary>
    internal class CriteriaListOperations : OperationsBaseForHttpODataClient, ICriteriaListOperations
    {
        /// <summary>
        /// Holds the extraction context
        /// </summary>
        private readonly ExtractionsContext _context;

        /// <summary>
        /// Initializes a new instance of the <see cref="CriteriaListOperations" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <exception cref="System.ArgumentNullException">context</exception>
        public CriteriaListOperations(ExtractionsContext context)
        {
            // Checked here so a missing context fails at construction instead of on the first
            // request.
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            this._context = context;
        }

        /// <summary>
        /// Gets the criteria list with the specified identifier.
        /// </summary>
        /// <param name="listId">The criteria list identifier.</param>
        /// <returns>The criteria list corresponding to the specified value, or null if no such extraction with this identifier exists.</returns>
        public CriteriaList Get(string listId)
        {
            return this.Get<CriteriaList>(this._context, listId);
        }

        /// <summary>
        /// Gets all criteria lists for current user
        /// </summary>
        /// <returns>
        /// All criteria lists for current user
        /// </returns>
        public IDssEnumerable<CriteriaList> GetAll()
        {
            return this.GetAll<CriteriaList>(this._context);
        }

        /// <summary>
        /// Gets all criteria lists of next page for current user
        /// </summary>
        /// <param name="nextPageLink">The link to the next page.</param>
        /// <returns>All criteria lists of next page for current user</returns>
        public IDssEnumerable<CriteriaList> GetAll(ResourceLink<CriteriaList> nextPageLink)
        {
            return this.GetAll<CriteriaList>(this._context, nextPageLink);
        }

        /// <summary>
        /// Deletes the criteria list with the specified identifier.
        /// </summary>
        /// <param name="listId">The criteria list identifier.</param>
        public void Delete(string listId)
        {
            this.Delete<CriteriaList>(this._context, listId);
        }

        /// <summary>
        /// Deletes the specified <paramref name="criteriaList"/>.
        /// </summary>
        /// <param name="criteriaList">The criteria list to delete.</param>
        public void Delete(CriteriaList criteriaList)
        {
            this.Delete(this._context, criteriaList);
        }

        /// <summary>
        /// Creates a criteria list with the specified <paramref name="listName" />, <paramref name="type" />.
        /// </summary>
        /// <param name="listName">Name of the <see cref="CriteriaList" />.</param>
        /// <param name="type">The <see cref="CriteriaListType" />.</param>
        /// <param name="filters">The filters to apply to the list.</param>
        /// <returns>
        /// The created <see cref="CriteriaList" />.
        /// </returns>
        public CriteriaList Create(string listName, CriteriaListType type, IEnumerable<CriteriaListFilter> filters)
        {
            return this.Create(listName, type, filters, null);
        }

        /// <summary>
        /// Creates a criteria list with the specified <paramref name="listName" />, <paramref name="type" />.
        /// </summary>
        /// <param name="listName">Name of the <see cref="CriteriaList" />.</param>
        /// <param name="type">The <see cref="CriteriaListType" />.</param>
        /// <param name="filters">The filters to apply to the list.</param>
        /// <param name="preferredIdentifierType">Type of the preferred identifier.</param>
        /// <returns>The created <see cref="CriteriaList" />.</returns>
         public CriteriaList Create(string listName, CriteriaListType type, IEnumerable<CriteriaListFilter> filters, IdentifierType? preferredIdentifierType)
        {
            var parameters = new OperationParameter[]
                {
                    // Unbound parameters
                    new BodyOperationParameter("ListName", listName),
                    new BodyOperationParameter("Type", type),
                    new BodyOperationParameter("Filters", filters != null ? filters.ToArray() : filters),
                    new BodyOperationParameter("PreferredIdentifierType", preferredIdentifierType),
                };

            var requestUri = new Uri("CriteriaListCreate", UriKind.Relative);

            // A null response means no body came back and yields null; an empty response also
            // yields null through FirstOrDefault.
            var response = this.Execute<CriteriaList>(this._context, requestUri, "POST", true, parameters);
            if (response == null)
            {
                return null;
            }

            return response.FirstOrDefault();
        }

        /// <summary>
        /// Deletes multiple criteria lists.
        /// </summary>
        /// <param name="listIds">The IDs of the criteria lists to delete.</param>
        public void DeleteMultiple(IEnumerable<string> listIds)
        {
            var parameters = new OperationParameter[]
                {
                    // Unbound parameters
                    new BodyOperationParameter("ListIds", listIds != null ? listIds.ToArray() : listIds),
                };

            var requestUri = new Uri("CriteriaListDeleteMultiple", UriKind.Relative);

            this.Execute(this._context, requestUri, "POST", parameters);
        }

        /// <summary>
        /// Deletes all criteria lists for current user
        /// </summary>
        public void DeleteAllForUser()
        {
            var requestUri = new Uri("CriteriaListDeleteAllForUser", UriKind.Relative);

            this.Execute(this._context, requestUri, "POST");
        }

        /// <summary>
        /// Updates the filters of a criteria list.
        /// </summary>
        /// <param name="listId">The list id.</param>
        /// <param name="filters">The criteria list filters.</param>
        public void UpdateFilters(string listId, IEnumerable<CriteriaListFilter> filters)
        {
            this.UpdateFilters(listId, filters, null);
        }

        /// <summary>
        /// Updates the filters of a criteria list.
        /// </summary>
        /// <param name="listId">The list id.</param>
        /// <param name="filters">The criteria list filters.</param>
        /// <param name="preferredIdentifierType">Type of the preferred identifier.</param>
        public void UpdateFilters(string listId, IEnumerable<CriteriaListFilter> filters, IdentifierType? preferredIdentifierType)
        {
            var parameters = new OperationParameter[]
                {
                    // Unbound parameters
                    new BodyOperationParameter("ListId", listId),
                    new BodyOperationParameter("Filters", filters != null ? filters.ToArray() : filters),
                    new BodyOperationParameter("PreferredIdentifierType", preferredIdentifierType),
                };

            var requestUri = new Uri("CriteriaListUpdateFilters", UriKind.Relative);

            this.Execute(this._context, requestUri, "POST", parameters);
        }

        /// <summary>
        /// Gets the criteria list with the specified name.
        /// </summary>
        /// <param name="listName">Name of the list to retrieve.</param>
        /// <returns>
        /// The list for the specified name.
        /// </returns>
        public CriteriaList GetByName(string listName)
        {
            var parameters = new OperationParameter[]
                {
                    // Unbound parameters
                    new UriOperationParameter("ListName", listName),
                };

            var requestUri = new Uri("CriteriaListGetByName", UriKind.Relative);

            // A list that cannot be found by name gives null, not an exception.
            var response = this.Execute<CriteriaList>(this._context, requestUri, "GET", true, parameters);
            if (response == null)
            {
                return null;
            }

            return response.FirstOrDefault();
        }

        /// <summary>
        /// Determines whether a criteria list exists for the specified list id.
        /// </summary>
        /// <param name="listId">The list id.</param>
        /// <returns>
        ///   <c>true</c> if the specified list id exists; otherwise, <c>false</c>.
        /// </returns>
        public bool Exists(string listId)
        {
            var parameters = new OperationParameter[]
                {
                    // Unbound parameters
                    new UriOperationParameter("ListId", listId),
                };

            var requestUri = new Uri("CriteriaListExists", UriKind.Relative);

            // Unlike Get, an absent response is an error here, because false must come only from
            // the server's answer.
            var response = this.Execute<bool>(this._context, requestUri, "GET", true, parameters);
            if (response != null)
            {
                // An empty response still gives false through FirstOrDefault.
                return response.FirstOrDefault();
            }

            throw new InvalidOperationException("CriteriaListExists did not return a result from the server");
        }

        /// <summary>
        /// Gets the available filters for the specified criteria list type.
        /// </summary>
        /// <param name="criteriaListType">Type of the criteria list.</param>
        /// <returns>
        /// An enumerable of serialized filters for the specified <paramref name="criteriaListType" />.
        /// </returns>
        public IDssEnumerable<FilterInfo> GetAvailableFilters(CriteriaListType criteriaListType)
        {
            var parameters = new OperationParameter[]
                {
                    // Unbound parameters
                    new UriOperationParameter("CriteriaListType", criteriaListType),
                };

            var requestUri = new Uri("CriteriaListGetAvailableFilters", UriKind.Relative);

            // The fourth argument is false here, unlike the single-entity calls, and the result is
            // cast to IDssEnumerable, so an enumerable that does not implement it throws
            // InvalidCastException.
            return (IDssEnumerable<FilterInfo>)this.Execute<FilterInfo>(this._context, requestUri, "GET", false, parameters);
        }

        /// <summary>
        /// Renames OData Operation 
        /// </summary>
        /// <param name="criteriaList">entity to be renamed</param>
        /// <param name="newListName">new name</param>
        public void Rename(CriteriaList criteriaList, string newListName)
        {
                OperationParameter[] parameters = 
            {
                new BodyOperationParameter("NewListName", newListName), 
            };
                // The operation is bound to the entity path CriteriaLists('id'); the id is
                // inserted without escaping, so a quote in it changes the path.
                var requestUri = new StringBuilder("CriteriaLists('");
                // A null criteriaList throws NullReferenceException here, before any request is
                // made.
                requestUri.Append(criteriaList.ListId);
                requestUri.Append("')/ValvaTo.Select.Api.Extractions.CriteriaListRename");

                Uri url = new Uri(requestUri.ToString(), UriKind.Relative);

                Execute(this._context, url, "POST", parameters);
        }

        /// <summary>
        /// Renames list
        /// </summary>
        /// <param name="listId">list id</param>
        /// <param name="newListName">new list name</param>
        public void Rename(string listId, string newListName)
        {
            // Only the id is known, so a temporary entity stands in for the list to reach the
            // bound rename operation.
            UsingTemporaryEntity<CriteriaList>(_context, listId, tempEntity => 
                                                            { 
                                                                Rename(tempEntity, newListName); 
                                                            });
        }

        /// <summary>
        /// Copy OData Operation 
        /// </summary>
        /// <param name="criteriaList">entity to be copied</param>
        /// <param name="nameOfCopy">name of the copy</param>
        public CriteriaList Copy(CriteriaList criteriaList, string nameOfCopy)
        {
            OperationParameter[] parameters = 
            {
                new BodyOperationParameter("NameOfCopy", nameOfCopy), 
            };
                var requestUri = new StringBuilder("CriteriaLists('");
                requestUri.Append(criteriaList.ListId);
                requestUri.Append("')/ValvaTo.Select.Api.Extractions.CriteriaListCopy");

                Uri url = new Uri(requestUri.ToString(), UriKind.Relative);

                // A null or empty response yields null in place of the new copy.
                var response = Execute<CriteriaList>(this._context, url, "POST", true, parameters);
                if (response == null)
                {
                    return null;
                }

                return response.FirstOrDefault();
        }

         
        /// <summary>
        /// Returns the created list from the Copy WebMethod
        /// </summary>
        /// <param name="listId">The ListId containing the data to be copied to the new list</param>
        /// <param name="nameOfCopy">The name of the new list that will be created</param>
        public CriteriaList Copy(string listId, string nameOfCopy)
        {
            // The copy is returned through the temporary entity helper, so the caller gets the
            // server's new list, not the temporary one.
            return UsingTemporaryEntity<CriteriaList, CriteriaList>(_context, listId, tempEntity => Copy(tempEntity, nameOfCopy));
        }

        /// <summary>
        /// Add Function for OData
        /// </summary>
        /// <param name="criteriaList">criteria list to be added</param>
        /// <param name="instrumentListNames">list of instrument list names</param>
        public IDssEnumerable<AddToInstrumentListResult> AddToInstrumentList(CriteriaList criteriaList, IEnumerable<String> instrumentListNames)
        {
            OperationParameter[] parameters = 
            {
                new BodyOperationParameter("InstrumentListNames", instrumentListNames != null ? instrumentListNames.ToArray() : instrumentListNames),  
            };
            var requestUri = new StringBuilder("CriteriaLists('");
            requestUri.Append(criteriaList.ListId);
            requestUri.Append("')/ValvaTo.Select.Api.Extractions.CriteriaListAddToInstrumentList");

            var url = new Uri(requestUri.ToString(), UriKind.Relative);

            // Every requested instrument list gets a result entry, so failures for single names
            // come back here instead of as an exception.
            return (IDssEnumerable<AddToInstrumentListResult>)Execute<AddToInstrumentListResult>(this._context, url, "POST", false, parameters);
        }



        /// <summary>
        /// Add to instrument list via function
        /// </summary>
        /// <param name="listId">List Id to be added</param>
        /// <param name="instrumentListNames">list of instrument list names</param>
        public IDssEnumerable<AddToInstrumentListResult> AddToInstrumentList(String listId, IEnumerable<String> instrumentListNames)
        {
            // Goes through a temporary entity built from the id, as Rename and Copy do.
            return UsingTemporaryEntity<CriteriaList, IDssEnumerable<AddToInstrumentListResult>>(_context, listId, tempEntity => AddToInstrumentList(tempEntity, instrumentListNames));
        }
    }
}
