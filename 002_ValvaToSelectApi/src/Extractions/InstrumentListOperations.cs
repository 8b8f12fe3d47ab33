using System.Linq;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Contains ODATA operations for entity set InstrumentLists.
    /// </summary>
    internal class InstrumentListOperations : ValvaTo.Select.Api.Core.OperationsBaseForHttpODataClient, IInstrumentListOperations
    {
        /// <summary>
        /// Shared by all operations on both entity sets, InstrumentLists and InstrumentListItems.
        /// </summary>
        private readonly ExtractionsContext _context;

        public InstrumentListOperations(ExtractionsContext context)
        {
            // Every operation routes through this context, so a null one is rejected at
            // construction rather than failing on the first call.
            if (context == null) { throw new System.ArgumentNullException("context"); }
            _context = context;
        }

        #region IReadOperations<InstrumentList>

        /// <summary>Returns the entity references for entity set InstrumentLists.</summary>
        /// <returns>Returns one page's worth of entities.</returns>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList> GetAll()
        {
            // The cast to string picks the overload that starts a fresh query instead of the one
            // that continues from a page link.
            return GetAll<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList>(_context, (string)null);
        }
        /// <summary>Continues the paged query for entity set InstrumentLists, given the ODATA override parameters.</summary>
        /// <param name="nextPageLink">Link to the next page of entities.</param>
        /// <returns>Returns one page's worth of entities.</returns>       
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList> GetAll(ValvaTo.Select.Core.RestApi.ResourceLink<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList> nextPageLink)
        {
            // The link is handed on unchanged. Calling with the link from each page in turn walks
            // the rest of the result set.
            return GetAll<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList>(_context, nextPageLink);
        }
        /// <summary>Returns an entity with the specified key from the entity set InstrumentLists.</summary>
        /// <param name = "listId">Key for the entity to get.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList Get(System.String listId)
        {
            // Passes null as the last argument, so no extra option is given for this single-entity
            // read.
            return Get<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList>(_context, listId, null);
        }
        
        #endregion

        #region ICreateOperations<InstrumentList>

        /// <summary>Saves an onject to the entity set InstrumentLists.</summary>
        /// <param name = "instrumentList">The object to save.</param>
        public void Create(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList instrumentList)
        {
            Post(_context, instrumentList);
        }

        #endregion

        #region IUpdateOperations<InstrumentList>

        /// <summary>Updates an existing entity in the entity set InstrumentLists.</summary>
        /// <param name = "instrumentList">The object to update.</param>
        public void Update(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList instrumentList)
        {
            Put(_context, instrumentList);
        }
        /// <summary>Patches an existing entity in the entity set InstrumentLists using a merge strategy.</summary>
        /// <param name = "listId">The key of the existing object to patch.</param>
        /// <param name = "patchMethod">The method to patch the object of the expression.</param>        
        public void Patch(System.String listId, System.Action<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList> patchMethod)
        {
            Patch(_context, listId, patchMethod);
        }
        
        #endregion

        #region IDeleteOperations<InstrumentList>

        /// <summary>Attaches and deletes an entity from the entity set InstrumentLists.</summary>
        /// <param name = "instrumentList">The object to delete.</param>
        public void Delete(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList instrumentList)
        {
            Delete(_context, instrumentList);
        }
        /// <summary>Deletes an object with the specified key from the entity set InstrumentLists.</summary>
        /// <param name = "listId">The key of the object to delete.</param>
        public void Delete(System.String listId)
        {
            Delete<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList>(_context, listId);
        }

        #endregion

        #region IReadOperations<InstrumentListItem>

        /// <summary>Returns an entity with the specified key from the entity set InstrumentListItems.</summary>
        /// <param name = "instrumentListItemKey">Key for the entity to get.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListItem GetItem(System.String instrumentListItemKey)
        {
            // Same lookup as Get, but the type argument targets the InstrumentListItems entity
            // set.
            return Get<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListItem>(_context, instrumentListItemKey, null);
        }
        
        #endregion

        #region IUpdateOperations<InstrumentListItem>

        /// <summary>Updates an existing entity in the entity set InstrumentListItems.</summary>
        /// <param name = "instrumentListItem">The object to update.</param>
        public void UpdateItem(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListItem instrumentListItem)
        {
            Put(_context, instrumentListItem);
        }
        /// <summary>Patches an existing entity in the entity set InstrumentListItems using a merge strategy.</summary>
        /// <param name = "listId">The key of the existing object to patch.</param>
        /// <param name = "patchMethod">The method to patch the object of the expression.</param>        
        public void PatchItem(System.String listId, System.Action<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListItem> patchMethod)
        {
            // The key is passed as it stands. The type argument makes it address an
            // InstrumentListItem, not a list.
            Patch(_context, listId, patchMethod);
        }
        
        #endregion

        #region IDeleteOperations<InstrumentListItem>

        /// <summary>Attaches and deletes an entity from the entity set InstrumentListItems.</summary>
        /// <param name = "instrumentListItem">The object to delete.</param>
        public void DeleteItem(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListItem instrumentListItem)
        {
            Delete(_context, instrumentListItem);
        }
        /// <summary>Deletes an object with the specified key from the entity set InstrumentListItems.</summary>
        /// <param name = "instrumentListItemKey">The key of the object to delete.</param>
        public void DeleteItem(System.String instrumentListItemKey)
        {
            Delete<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListItem>(_context, instrumentListItemKey);
        }

        #endregion

        #region OdataMethods

        /// <summary>Invokes method InstrumentListDeleteMultiple on collection InstrumentLists.</summary>
        /// <param name = "listIds">Parameter ListIds of method InstrumentListDeleteMultiple.</param>
        public void DeleteMultiple(System.Collections.Generic.IEnumerable<System.String> listIds)
        {
            // A non-null sequence is copied into an array once, here, so a lazy sequence is
            // enumerated a single time, before the request is sent. Any exception it throws comes
            // out of this method with nothing sent. Null is passed on as null, not as an empty
            // array.
            var parameters = new Microsoft.OData.Client.OperationParameter[] {
                new Microsoft.OData.Client.BodyOperationParameter("ListIds", listIds == null ? listIds : listIds.ToArray()) };
            var uri = new System.Uri("InstrumentListDeleteMultiple", System.UriKind.Relative);
            // Nothing is read back. The call returns only once the POST completes.
            Execute(_context, uri, "POST", parameters, null);
        }

        /// <summary>Invokes method InstrumentListDeleteAllForUser on collection InstrumentLists.</summary>
        public void DeleteAllForUser()
        {
            // No parameters are sent, so the request names no lists. Which lists are removed is
            // left entirely to the server.
            var uri = new System.Uri("InstrumentListDeleteAllForUser", System.UriKind.Relative);
            Execute(_context, uri, "POST", null, null);
        }

        /// <summary>Invokes method InstrumentListImportFromBytes on collection InstrumentLists.</summary>
        /// <param name = "fileName">Parameter FileName of method InstrumentListImportFromBytes.</param>
        /// <param name = "fileBytes">Parameter FileBytes of method InstrumentListImportFromBytes.</param>
        /// <param name = "settings">Parameter Settings of method InstrumentListImportFromBytes.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListImportResult ImportFromBytes(System.String fileName, System.Byte[] fileBytes, ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListImportSettings settings)
        {
            // All three values go in the request body. The byte array is passed as given, not
            // copied.
            var parameters = new Microsoft.OData.Client.OperationParameter[] {
                new Microsoft.OData.Client.BodyOperationParameter("FileName", fileName),
                new Microsoft.OData.Client.BodyOperationParameter("FileBytes", fileBytes),
                new Microsoft.OData.Client.BodyOperationParameter("Settings", settings) };

            var uri = new System.Uri("InstrumentListImportFromBytes", System.UriKind.Relative);
            var result = Execute<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListImportResult>(_context, uri, "POST", true, parameters, null);
            // Whether the reply is null or holds no items, the caller gets null; otherwise only
            // the first item is kept.
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>Invokes method InstrumentListExists on collection InstrumentLists.</summary>
        /// <param name = "listId">Parameter ListId of method InstrumentListExists.</param>
        public System.Boolean Exists(System.String listId)
        {
            // This is a URI parameter, so the list id travels in the query string of the GET
            // rather than in a body.
            var parameters = new Microsoft.OData.Client.OperationParameter[] {
                new Microsoft.OData.Client.UriOperationParameter("ListId", listId) };
            var uri = new System.Uri("InstrumentListExists", System.UriKind.Relative);
            var result = Execute<System.Boolean>(_context, uri, "GET", true, parameters, null);
            // If the reply holds no items, FirstOrDefault gives false, so an empty reply reads as
            // "does not exist".
            if (result != null) return result.FirstOrDefault();
            // A null reply is turned into an exception rather than false, so "no answer" is never
            // confused with "no such list".
            throw new System.InvalidOperationException("InstrumentListExists did not return a result from the server");
        }

        /// <summary>Invokes method InstrumentListGetByName on collection InstrumentLists.</summary>
        /// <param name = "listName">Parameter ListName of method InstrumentListGetByName.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList GetByName(System.String listName)
        {
            // The name goes in the query string of the GET.
            var parameters = new Microsoft.OData.Client.OperationParameter[] {
                new Microsoft.OData.Client.UriOperationParameter("ListName", listName) };

            var uri = new System.Uri("InstrumentListGetByName", System.UriKind.Relative);
            var result = Execute<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList>(_context, uri, "GET", true, parameters, null);
            // A null or empty reply gives null, so callers must treat null as "no list with that
            // name".
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>Invokes method InstrumentListValidateIdentifiers on collection InstrumentLists.</summary>
        /// <param name = "inputsForValidation">Parameter InputsForValidation of method InstrumentListValidateIdentifiers.</param>
        /// <param name = "keepDuplicates">Parameter KeepDuplicates of method InstrumentListValidateIdentifiers.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsValidateIdentifiersResult ValidateIdentifiers(System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.InstrumentIdentifier> inputsForValidation, System.Boolean keepDuplicates)
        {
            // Materialised once here, so a lazy sequence is enumerated a single time before
            // sending. A null sequence stays null.
            var parameters = new Microsoft.OData.Client.OperationParameter[] {
                new Microsoft.OData.Client.BodyOperationParameter("InputsForValidation", inputsForValidation == null ? inputsForValidation : inputsForValidation.ToArray()),
                new Microsoft.OData.Client.BodyOperationParameter("KeepDuplicates", keepDuplicates) };

            var uri = new System.Uri("InstrumentListValidateIdentifiers", System.UriKind.Relative);
            var result = Execute<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsValidateIdentifiersResult>(_context, uri, "POST", true, parameters, null);
            // Only the first result of the reply is returned. A null or empty reply gives null.
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>Invokes method InstrumentListValidateIdentifiersWithOptions on collection InstrumentLists.</summary>
        /// <param name = "inputsForValidation">Parameter InputsForValidation of method InstrumentListValidateIdentifiersWithOptions.</param>
        /// <param name = "options">Parameter Options of method InstrumentListValidateIdentifiersWithOptions.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsValidateIdentifiersResult ValidateIdentifiersWithOptions(System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.InstrumentIdentifier> inputsForValidation, ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListValidationOptions options)
        {
            // Same body as ValidateIdentifiers, except that an options object replaces the
            // KeepDuplicates flag.
            var parameters = new Microsoft.OData.Client.OperationParameter[] {
                new Microsoft.OData.Client.BodyOperationParameter("InputsForValidation", inputsForValidation == null ? inputsForValidation : inputsForValidation.ToArray()),
                new Microsoft.OData.Client.BodyOperationParameter("Options", options) };

            var uri = new System.Uri("InstrumentListValidateIdentifiersWithOptions", System.UriKind.Relative);
            var result = Execute<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsValidateIdentifiersResult>(_context, uri, "POST", true, parameters, null);
            // A null or empty reply gives null.
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>Invokes method InstrumentListCopy on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "listId">Entity ID in the request URI.</param>
        /// <param name = "nameOfCopy">Parameter NameOfCopy of method InstrumentListCopy.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList Copy(System.String listId, System.String nameOfCopy)
        {
            return UsingTemporaryEntity(_context, listId, (ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList tempEntity) => Copy(tempEntity, nameOfCopy));
        }

        /// <summary>Invokes method InstrumentListCopy on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "instrumentList">Entity used to reference the collection InstrumentLists.</param>
        /// <param name = "nameOfCopy">Parameter NameOfCopy of method InstrumentListCopy.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList Copy(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList instrumentList, System.String nameOfCopy)
        {
            var parameters = new Microsoft.OData.Client.OperationParameter[] {
                new Microsoft.OData.Client.BodyOperationParameter("NameOfCopy", nameOfCopy) };

            // Bound operations address one list by key. The path takes the form
            // InstrumentLists('key')/namespace-qualified operation name.
            var uriBuilder = new System.Text.StringBuilder("InstrumentLists('");
            // ListId is inserted between the quotes as it stands, so the key reaches the path
            // unchanged. A null instrumentList fails here with a NullReferenceException, before
            // any request.
            uriBuilder.Append(instrumentList.ListId);
            uriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListCopy");

            var uri = new System.Uri(uriBuilder.ToString(), System.UriKind.Relative);
            var result = Execute<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList>(_context, uri, "POST", true, parameters, null);
            // Returns the first entity of the reply, or null when the reply is null or empty.
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>Invokes method InstrumentListAppendIdentifiers on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "listId">Entity ID in the request URI.</param>
        /// <param name = "identifiers">Parameter Identifiers of method InstrumentListAppendIdentifiers.</param>
        /// <param name = "keepDuplicates">Parameter KeepDuplicates of method InstrumentListAppendIdentifiers.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsAppendIdentifiersResult AppendIdentifiers(System.String listId, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.InstrumentIdentifier> identifiers, System.Boolean keepDuplicates)
        {
            return UsingTemporaryEntity(_context, listId, (ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList tempEntity) => AppendIdentifiers(tempEntity, identifiers, keepDuplicates));
        }

        /// <summary>Invokes method InstrumentListAppendIdentifiers on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "instrumentList">Entity used to reference the collection InstrumentLists.</param>
        /// <param name = "identifiers">Parameter Identifiers of method InstrumentListAppendIdentifiers.</param>
        /// <param name = "keepDuplicates">Parameter KeepDuplicates of method InstrumentListAppendIdentifiers.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsAppendIdentifiersResult AppendIdentifiers(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList instrumentList, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.InstrumentIdentifier> identifiers, System.Boolean keepDuplicates)
        {
            // The identifiers are copied to an array once, so the sequence is read a single time.
            // Null is forwarded as null. KeepDuplicates is sent in the same body.
            var parameters = new Microsoft.OData.Client.OperationParameter[] {
                new Microsoft.OData.Client.BodyOperationParameter("Identifiers", identifiers == null ? identifiers : identifiers.ToArray()),
                new Microsoft.OData.Client.BodyOperationParameter("KeepDuplicates", keepDuplicates) };

            var uriBuilder = new System.Text.StringBuilder("InstrumentLists('");
            // The key goes into the path unescaped between the quotes.
            uriBuilder.Append(instrumentList.ListId);
            uriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListAppendIdentifiers");

            var uri = new System.Uri(uriBuilder.ToString(), System.UriKind.Relative);
            var result = Execute<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsAppendIdentifiersResult>(_context, uri, "POST", true, parameters, null);
            // A null or empty reply gives null rather than an empty result object.
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>Invokes method InstrumentListAppendValidated on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "listId">Entity ID in the request URI.</param>
        /// <param name = "validatedInstruments">Parameter ValidatedInstruments of method InstrumentListAppendValidated.</param>
        /// <param name = "keepDuplicates">Parameter KeepDuplicates of method InstrumentListAppendValidated.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsAppendResult AppendValidated(System.String listId, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> validatedInstruments, System.Boolean keepDuplicates)
        {
            return UsingTemporaryEntity(_context, listId, (ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList tempEntity) => AppendValidated(tempEntity, validatedInstruments, keepDuplicates));
        }

        /// <summary>Invokes method InstrumentListAppendValidated on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "instrumentList">Entity used to reference the collection InstrumentLists.</param>
        /// <param name = "validatedInstruments">Parameter ValidatedInstruments of method InstrumentListAppendValidated.</param>
        /// <param name = "keepDuplicates">Parameter KeepDuplicates of method InstrumentListAppendValidated.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsAppendResult AppendValidated(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList instrumentList, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> validatedInstruments, System.Boolean keepDuplicates)
        {
            // A non-null sequence is enumerated once into an array. A null one is forwarded
            // unchanged.
            var parameters = new Microsoft.OData.Client.OperationParameter[] {
                new Microsoft.OData.Client.BodyOperationParameter("ValidatedInstruments", validatedInstruments == null ? validatedInstruments : validatedInstruments.ToArray()),
                new Microsoft.OData.Client.BodyOperationParameter("KeepDuplicates", keepDuplicates) };

            var uriBuilder = new System.Text.StringBuilder("InstrumentLists('");
            uriBuilder.Append(instrumentList.ListId);
            uriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListAppendValidated");

            var uri = new System.Uri(uriBuilder.ToString(), System.UriKind.Relative);
            var result = Execute<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsAppendResult>(_context, uri, "POST", true, parameters, null);
            // A null or empty reply gives null.
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>Invokes method InstrumentListReplaceAllWithIdentifiers on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "listId">Entity ID in the request URI.</param>
        /// <param name = "identifiers">Parameter Identifiers of method InstrumentListReplaceAllWithIdentifiers.</param>
        /// <param name = "keepDuplicates">Parameter KeepDuplicates of method InstrumentListReplaceAllWithIdentifiers.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsAppendIdentifiersResult ReplaceAllWithIdentifiers(System.String listId, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.InstrumentIdentifier> identifiers, System.Boolean keepDuplicates)
        {
            return UsingTemporaryEntity(_context, listId, (ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList tempEntity) => ReplaceAllWithIdentifiers(tempEntity, identifiers, keepDuplicates));
        }

        /// <summary>Invokes method InstrumentListReplaceAllWithIdentifiers on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "instrumentList">Entity used to reference the collection InstrumentLists.</param>
        /// <param name = "identifiers">Parameter Identifiers of method InstrumentListReplaceAllWithIdentifiers.</param>
        /// <param name = "keepDuplicates">Parameter KeepDuplicates of method InstrumentListReplaceAllWithIdentifiers.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsAppendIdentifiersResult ReplaceAllWithIdentifiers(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList instrumentList, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.InstrumentIdentifier> identifiers, System.Boolean keepDuplicates)
        {
            // Same body shape as AppendIdentifiers. Only the operation name in the path differs.
            var parameters = new Microsoft.OData.Client.OperationParameter[] {
                new Microsoft.OData.Client.BodyOperationParameter("Identifiers", identifiers == null ? identifiers : identifiers.ToArray()),
                new Microsoft.OData.Client.BodyOperationParameter("KeepDuplicates", keepDuplicates) };

            var uriBuilder = new System.Text.StringBuilder("InstrumentLists('");
            uriBuilder.Append(instrumentList.ListId);
            uriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListReplaceAllWithIdentifiers");

            var uri = new System.Uri(uriBuilder.ToString(), System.UriKind.Relative);
            var result = Execute<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsAppendIdentifiersResult>(_context, uri, "POST", true, parameters, null);
            // Returns the same result type as AppendIdentifiers. A null or empty reply gives null.
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>Invokes method InstrumentListReplaceAllWithValidated on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "listId">Entity ID in the request URI.</param>
        /// <param name = "validatedInstruments">Parameter ValidatedInstruments of method InstrumentListReplaceAllWithValidated.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsAppendResult ReplaceAllWithValidated(System.String listId, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> validatedInstruments)
        {
            return UsingTemporaryEntity(_context, listId, (ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList tempEntity) => ReplaceAllWithValidated(tempEntity, validatedInstruments));
        }

        /// <summary>Invokes method InstrumentListReplaceAllWithValidated on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "instrumentList">Entity used to reference the collection InstrumentLists.</param>
        /// <param name = "validatedInstruments">Parameter ValidatedInstruments of method InstrumentListReplaceAllWithValidated.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsAppendResult ReplaceAllWithValidated(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList instrumentList, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.ValidatedInstrument> validatedInstruments)
        {
            // Unlike AppendValidated, no KeepDuplicates flag is sent for this operation.
            var parameters = new Microsoft.OData.Client.OperationParameter[] {
                new Microsoft.OData.Client.BodyOperationParameter("ValidatedInstruments", validatedInstruments == null ? validatedInstruments : validatedInstruments.ToArray()) };

            var uriBuilder = new System.Text.StringBuilder("InstrumentLists('");
            uriBuilder.Append(instrumentList.ListId);
            uriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListReplaceAllWithValidated");

            var uri = new System.Uri(uriBuilder.ToString(), System.UriKind.Relative);
            var result = Execute<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsAppendResult>(_context, uri, "POST", true, parameters, null);
            // A null or empty reply gives null.
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>Invokes method InstrumentListRevalidate on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "listId">Entity ID in the request URI.</param>
        /// <param name = "keepDuplicates">Parameter KeepDuplicates of method InstrumentListRevalidate.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsAppendIdentifiersResult Revalidate(System.String listId, System.Boolean keepDuplicates)
        {
            return UsingTemporaryEntity(_context, listId, (ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList tempEntity) => Revalidate(tempEntity, keepDuplicates));
        }

        /// <summary>Invokes method InstrumentListRevalidate on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "instrumentList">Entity used to reference the collection InstrumentLists.</param>
        /// <param name = "keepDuplicates">Parameter KeepDuplicates of method InstrumentListRevalidate.</param>
        public ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsAppendIdentifiersResult Revalidate(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList instrumentList, System.Boolean keepDuplicates)
        {
            // Only the flag is sent. The instruments to recheck are named by the list in the path,
            // not by the body.
            var parameters = new Microsoft.OData.Client.OperationParameter[] {
                new Microsoft.OData.Client.BodyOperationParameter("KeepDuplicates", keepDuplicates) };

            var uriBuilder = new System.Text.StringBuilder("InstrumentLists('");
            uriBuilder.Append(instrumentList.ListId);
            uriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListRevalidate");

            var uri = new System.Uri(uriBuilder.ToString(), System.UriKind.Relative);
            var result = Execute<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentsAppendIdentifiersResult>(_context, uri, "POST", true, parameters, null);
            return result == null ? null : result.FirstOrDefault();
        }

        /// <summary>Invokes method InstrumentListDeleteItemsById on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "listId">Entity ID in the request URI.</param>
        /// <param name = "instrumentListItemKeys">Parameter InstrumentListItemKeys of method InstrumentListDeleteItemsById.</param>
        public void DeleteItemsById(System.String listId, System.Collections.Generic.IEnumerable<System.String> instrumentListItemKeys)
        {
            // The return value of UsingTemporaryEntity is discarded, because the operation yields
            // no result.
            UsingTemporaryEntity(_context, listId, (ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList tempEntity) => DeleteItemsById(tempEntity, instrumentListItemKeys));
        }

        /// <summary>Invokes method InstrumentListDeleteItemsById on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "instrumentList">Entity used to reference the collection InstrumentLists.</param>
        /// <param name = "instrumentListItemKeys">Parameter InstrumentListItemKeys of method InstrumentListDeleteItemsById.</param>
        public void DeleteItemsById(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList instrumentList, System.Collections.Generic.IEnumerable<System.String> instrumentListItemKeys)
        {
            // The item keys are copied to an array once. A null sequence stays null.
            var parameters = new Microsoft.OData.Client.OperationParameter[] {
                new Microsoft.OData.Client.BodyOperationParameter("InstrumentListItemKeys", instrumentListItemKeys == null ? instrumentListItemKeys : instrumentListItemKeys.ToArray()) };

            var uriBuilder = new System.Text.StringBuilder("InstrumentLists('");
            uriBuilder.Append(instrumentList.ListId);
            uriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListDeleteItemsById");

            var uri = new System.Uri(uriBuilder.ToString(), System.UriKind.Relative);
            // This uses the Execute overload with no result type, so nothing is read back from the
            // reply.
            Execute(_context, uri, "POST", parameters, null);
        }

        /// <summary>Invokes method InstrumentListGetMaxInstrumentsAllowed on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "listId">Entity ID in the request URI.</param>
        public System.Int32 GetMaxInstrumentsAllowed(System.String listId)
        {
            return UsingTemporaryEntity(_context, listId, (ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList tempEntity) => GetMaxInstrumentsAllowed(tempEntity));
        }

        /// <summary>Invokes method InstrumentListGetMaxInstrumentsAllowed on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "instrumentList">Entity used to reference the collection InstrumentLists.</param>
        public System.Int32 GetMaxInstrumentsAllowed(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList instrumentList)
        {
            var uriBuilder = new System.Text.StringBuilder("InstrumentLists('");
            uriBuilder.Append(instrumentList.ListId);
            uriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListGetMaxInstrumentsAllowed");

            var uri = new System.Uri(uriBuilder.ToString(), System.UriKind.Relative);
            // A GET with no parameters. The list key in the path is the only input.
            var result = Execute<System.Int32>(_context, uri, "GET", true, null, null);
            // An empty reply gives 0 through FirstOrDefault, so 0 can mean "no items" as well as a
            // real limit of zero.
            if (result != null) return result.FirstOrDefault();
            // A null reply throws instead of returning 0.
            throw new System.InvalidOperationException("InstrumentListGetMaxInstrumentsAllowed did not return a result from the server");
        }

        /// <summary>Invokes method InstrumentListGetAllInstruments on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "listId">Entity ID in the request URI.</param>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListItem> GetAllInstruments(System.String listId)
        {
            return UsingTemporaryEntity(_context, listId, (ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList tempEntity) => GetAllInstruments(tempEntity));
        }

        /// <summary>Invokes method InstrumentListGetAllInstruments on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "instrumentList">Entity used to reference the collection InstrumentLists.</param>
        public ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListItem> GetAllInstruments(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList instrumentList)
        {
            var uriBuilder = new System.Text.StringBuilder("InstrumentLists('");
            uriBuilder.Append(instrumentList.ListId);
            uriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListGetAllInstruments");

            var uri = new System.Uri(uriBuilder.ToString(), System.UriKind.Relative);
            // Unlike the single-result calls, this passes false and keeps the whole reply rather
            // than taking its first item.
            var result = Execute<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListItem>(_context, uri, "GET", false, null, null);
            // The cast follows C# rules: null stays null, and a reply object that does not
            // implement IDssEnumerable throws InvalidCastException here.
            return (ValvaTo.Select.Core.RestApi.IDssEnumerable<ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListItem>)result;
        }

        /// <summary>Invokes method InstrumentListExport on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "listId">Entity ID in the request URI.</param>
        /// <param name = "format">Parameter Format of method InstrumentListExport.</param>
        /// <param name = "includeSource">Parameter IncludeSource of method InstrumentListExport.</param>
        public System.Byte[] Export(System.String listId, ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListExportFormat format, System.Boolean includeSource)
        {
            return UsingTemporaryEntity(_context, listId, (ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList tempEntity) => Export(tempEntity, format, includeSource));
        }

        /// <summary>Invokes method InstrumentListExport on an entity asset with the ID InstrumentLists.</summary>
        /// <param name = "instrumentList">Entity used to reference the collection InstrumentLists.</param>
        /// <param name = "format">Parameter Format of method InstrumentListExport.</param>
        /// <param name = "includeSource">Parameter IncludeSource of method InstrumentListExport.</param>
        public System.Byte[] Export(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentList instrumentList, ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListExportFormat format, System.Boolean includeSource)
        {
            // Both values are URI parameters, so the format and flag go in the query string of the
            // GET.
            var parameters = new Microsoft.OData.Client.OperationParameter[] {
                new Microsoft.OData.Client.UriOperationParameter("Format", format),
                new Microsoft.OData.Client.UriOperationParameter("IncludeSource", includeSource) };

            var uriBuilder = new System.Text.StringBuilder("InstrumentLists('");
            uriBuilder.Append(instrumentList.ListId);
            uriBuilder.Append("')/ValvaTo.Select.Api.Extractions.InstrumentListExport");

            var uri = new System.Uri(uriBuilder.ToString(), System.UriKind.Relative);
            // The reply is read as byte arrays, and only the first one is returned.
            var result = Execute<System.Byte[]>(_context, uri, "GET", true, parameters, null);
            // A null or empty reply gives null, not an empty array.
            return result == null ? null : result.FirstOrDefault();
        }
        #endregion
    }
}
