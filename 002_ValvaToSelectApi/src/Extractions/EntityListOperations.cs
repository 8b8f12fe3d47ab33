/*
 * Maps each entity-list operation onto the inherited OData helpers, always against the one
 * ExtractionsContext kept from construction. Plain create, read, update and delete members pass
 * straight to the generic Get, GetAll, Post, Put, Patch and Delete helpers. Service operations
 * build an OperationParameter array and a relative URI, then hand both to Execute. Every operation
 * bound to one list comes as a pair: the EntityList overload builds an
 * EntityLists('id')/qualified-action URI, and the string overload passes the id to
 * UsingTemporaryEntity with a lambda that calls the EntityList overload. Most single-value results
 * are cut to their first element, and a null sequence from Execute gives null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.SubjectLists;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Extractions
{
  internal class EntityListOperations : OperationsBaseForHttpODataClient, IEntityListOperations
  {
    #region Fields and construction

    /// <summary>
    /// The only state the class holds. It is passed to every base helper, is set once in the
    /// constructor and is never replaced, so all calls share one context.
    /// </summary>
    private readonly ExtractionsContext _context;

    public EntityListOperations(ExtractionsContext context)
    {
      // Rejecting null here means no member below has to check _context before using it.
      if(context == null)
        throw new ArgumentNullException("context");

      _context = context;
    }

    #endregion

    #region IEntityListOperations Members

    public EntityList Get(string listId)
    {
      return Get<EntityList>(_context, listId);
    }

    public IDssEnumerable<EntityList> GetAll()
    {
      return GetAll<EntityList>(_context);
    }

    /// <summary>
    /// Continues paging from a link that came with an earlier page; the generic type is inferred
    /// from ResourceLink&lt;EntityList&gt;.
    /// </summary>
    public IDssEnumerable<EntityList> GetAll(ResourceLink<EntityList> nextPageLink)
    {
      return GetAll(_context, nextPageLink);
    }

    public void Delete(string listId)
    {
      Delete<EntityList>(_context, listId);
    }

    /// <summary>
    /// Uses the same generic Get as list lookups; only the type argument EntityListItem differs, so
    /// the key names an item rather than a list.
    /// </summary>
    public EntityListItem GetItem(string entityListItemKey)
    {
      return Get<EntityListItem>(_context, entityListItemKey);
    }

    public void DeleteItem(string entityListItemKey)
    {
      Delete<EntityListItem>(_context, entityListItemKey);
    }

    public void Create(EntityList entityList)
    {
      Post(_context, entityList);
    }

    public void Update(EntityList entityList)
    {
      Put(_context, entityList);
    }

    /// <summary>
    /// The id and the callback go unchanged to the base Patch, which is inferred as
    /// Patch&lt;EntityList&gt; from the callback's type.
    /// </summary>
    public void Patch(string listId, Action<EntityList> patchMethod)
    {
      Patch(_context, listId, patchMethod);
    }

    public void Delete(EntityList entityList)
    {
      Delete(_context, entityList);
    }

    public void DeleteMultiple(IEnumerable<string> entityListIds)
    {
      // A null sequence is passed on as null. Otherwise ToArray enumerates it once, right now, so
      // the parameter holds a fixed array rather than a lazy query that could be enumerated again
      // or could change before the request is written. Every sequence parameter below follows the
      // same rule.
      OperationParameter[] opParams = new OperationParameter[]
      {
        new BodyOperationParameter("EntityListIds", entityListIds == null ? entityListIds : entityListIds.ToArray())
      };

      // The action is named directly, with no EntityLists('id') segment, so the request is not
      // tied to any one list.
      Uri opUri = new Uri("EntityListDeleteMultiple", UriKind.Relative);

      // The non-generic Execute is used because nothing is read back from the response.
      Execute(_context, opUri, "POST", opParams);
    }

    public void DeleteAllForUser()
    {
      // Takes no parameters, so Execute is called without an OperationParameter array.
      Uri opUri = new Uri("EntityListDeleteAllForUser", UriKind.Relative);

      Execute(_context, opUri, "POST");
    }

    public EntityListImportResult ImportFromBytes(string fileName, byte[] fileBytes, EntityListImportSettings settings)
    {
      // The file name, the raw bytes and the settings object all go in the request body, because
      // this is a POST.
      OperationParameter[] opParams = new OperationParameter[]
      {
        new BodyOperationParameter("FileName", fileName),
        new BodyOperationParameter("FileBytes", fileBytes),
        new BodyOperationParameter("Settings", settings)
      };

      Uri opUri = new Uri("EntityListImportFromBytes", UriKind.Relative);

      // Execute returns a sequence even when the service sends a single result, so the value is
      // taken from it below.
      var queryResult = Execute<EntityListImportResult>(_context, opUri, "POST", true, opParams);

      // A null sequence is passed on as null before FirstOrDefault is reached, because
      // FirstOrDefault throws ArgumentNullException on a null source. An empty sequence also gives
      // null.
      if(queryResult == null)
        return null;
      else
        return queryResult.FirstOrDefault();
    }

    public bool Exists(string entityListId)
    {
      // A GET operation, so the id travels as a URI parameter rather than in a body.
      OperationParameter[] opParams = new OperationParameter[]
      {
        new UriOperationParameter("EntityListId", entityListId)
      };

      Uri opUri = new Uri("EntityListExists", UriKind.Relative);

      var queryResult = Execute<bool>(_context, opUri, "GET", true, opParams);

      // A bool cannot be null, so a missing result becomes an exception here, where the
      // reference-returning members give null.
      if(queryResult == null)
        throw new InvalidOperationException("EntityListExists did not return a result from the server");

      // An empty sequence gives false, the default for bool, so an empty response reads the same
      // as a list that does not exist.
      return queryResult.FirstOrDefault();
    }

    public EntityList GetByName(string listName)
    {
      OperationParameter[] opParams = new OperationParameter[]
      {
        new UriOperationParameter("ListName", listName)
      };

      Uri opUri = new Uri("EntityListGetByName", UriKind.Relative);

      var queryResult = Execute<EntityList>(_context, opUri, "GET", true, opParams);

      // Returns null both when Execute returns null and when it returns no element, so callers
      // cannot tell those two cases apart.
      if(queryResult == null)
        return null;
      else
        return queryResult.FirstOrDefault();
    }

    /// <summary>
    /// The two flags are sent as body values exactly as given; only the identifier sequence is
    /// materialized.
    /// </summary>
    public EntitiesValidateIdentifiersResult ValidateIdentifiers(IEnumerable<EntityIdentifier> inputsForValidation, bool keepDuplicates, bool includeParentAndUltimateParent)
    {
      OperationParameter[] opParams = new OperationParameter[]
      {
        new BodyOperationParameter("InputsForValidation", inputsForValidation == null ? inputsForValidation : inputsForValidation.ToArray()),
        new BodyOperationParameter("KeepDuplicates", keepDuplicates),
        new BodyOperationParameter("IncludeParentAndUltimateParent", includeParentAndUltimateParent)
      };

      Uri opUri = new Uri("EntityListValidateIdentifiers", UriKind.Relative);

      var queryResult = Execute<EntitiesValidateIdentifiersResult>(_context, opUri, "POST", true, opParams);

      if(queryResult == null)
        return null;
      else
        return queryResult.FirstOrDefault();
    }

    /// <summary>
    /// Same shape as ValidateIdentifiers, but one options object replaces the two flags. It is also
    /// unbound, so the URI has no EntityLists segment.
    /// </summary>
    public EntitiesValidateIdentifiersResult ValidateIdentifiersWitOptions(IEnumerable<EntityIdentifier> inputsForValidation, EntityValidationOptions options)
    {
      OperationParameter[] opParams = new OperationParameter[]
      {
        new BodyOperationParameter("InputsForValidation", inputsForValidation == null ? inputsForValidation : inputsForValidation.ToArray()),
        new BodyOperationParameter("Options", options)
      };

      Uri opUri = new Uri("EntityListValidateIdentifiersWitOptions", UriKind.Relative);

      var queryResult = Execute<EntitiesValidateIdentifiersResult>(_context, opUri, "POST", true, opParams);

      if(queryResult == null)
        return null;
      else
        return queryResult.FirstOrDefault();

    }

    /// <summary>
    /// entityList must not be null, because its ListId is read without a check; ListId is the only
    /// member used. The new name goes in the body.
    /// </summary>
    public EntityList Copy(EntityList entityList, string nameOfCopy)
    {
      OperationParameter[] opParams = new OperationParameter[]
      {
        new BodyOperationParameter("NameOfCopy", nameOfCopy)
      };

      // Addresses the one list by key in the entity-set URI. Every list-bound operation below
      // builds its URI the same way, changing only the action name.
      StringBuilder uriString = new StringBuilder("EntityLists('");
      uriString.Append(entityList.ListId);
      // The action name must be namespace-qualified for the service to resolve it as bound to the
      // entity set; for example, id ABC gives
      // EntityLists('ABC')/ValvaTo.Select.Api.Extractions.EntityListCopy.
      uriString.Append("')/ValvaTo.Select.Api.Extractions.EntityListCopy");
      Uri opUri = new Uri(uriString.ToString(), UriKind.Relative);

      // The response is read as an EntityList, and its first element is returned.
      var queryResult = Execute<EntityList>(_context, opUri, "POST", true, opParams);

      if(queryResult == null)
        return null;
      else
        return queryResult.FirstOrDefault();
    }

    /// <summary>
    /// Since the EntityList overload reads only ListId, the URI and parameters are built in one
    /// place for both overloads. The lambda gets the entity from UsingTemporaryEntity.
    /// </summary>
    public EntityList Copy(string listId, string nameOfCopy)
    {
      return UsingTemporaryEntity<EntityList, EntityList>(_context, listId, tempEntity => Copy(tempEntity, nameOfCopy));
    }

    /// <summary>
    /// A POST with no parameters through the non-generic Execute; nothing is read back.
    /// </summary>
    public void DeleteAllItems(EntityList entityList)
    {
      StringBuilder uriString = new StringBuilder("EntityLists('");
      uriString.Append(entityList.ListId);
      uriString.Append("')/ValvaTo.Select.Api.Extractions.EntityListDeleteAllItems");
      Uri opUri = new Uri(uriString.ToString(), UriKind.Relative);
      
      Execute(_context, opUri, "POST");
    }

    public void DeleteAllItems(string listId)
    {
      // The lambda has a block body and no result, so the UsingTemporaryEntity overload without a
      // result type argument is used.
      UsingTemporaryEntity<EntityList>(_context, listId, tempEntity => { DeleteAllItems(tempEntity); });
    }

    /// <summary>
    /// Sends the same parameter set as ValidateIdentifiers, but bound to a list. The result type is
    /// EntitiesAppendIdentifiersResult rather than the validation result.
    /// </summary>
    public EntitiesAppendIdentifiersResult AppendIdentifiers(EntityList entityList, IEnumerable<EntityIdentifier> identifiers, bool keepDuplicates, bool includeParentAndUltimateParent)
    {
      OperationParameter[] opParams = new OperationParameter[]
      {
        new BodyOperationParameter("Identifiers", identifiers == null ? identifiers : identifiers.ToArray()),
        new BodyOperationParameter("KeepDuplicates", keepDuplicates),
        new BodyOperationParameter("IncludeParentAndUltimateParent", includeParentAndUltimateParent)
      };

      StringBuilder uriString = new StringBuilder("EntityLists('");
      uriString.Append(entityList.ListId);
      uriString.Append("')/ValvaTo.Select.Api.Extractions.EntityListAppendIdentifiers");
      Uri opUri = new Uri(uriString.ToString(), UriKind.Relative);

      var queryResult = Execute<EntitiesAppendIdentifiersResult>(_context, opUri, "POST", true, opParams);

      if(queryResult == null)
        return null;
      else
        return queryResult.FirstOrDefault();
    }

    public EntitiesAppendIdentifiersResult AppendIdentifiers(string listId, IEnumerable<EntityIdentifier> identifiers, bool keepDuplicates, bool includeParentAndUltimateParent)
    {
      return UsingTemporaryEntity<EntityList, EntitiesAppendIdentifiersResult>(_context, listId, tempEntity => AppendIdentifiers(tempEntity, identifiers, keepDuplicates, includeParentAndUltimateParent));
    }

    /// <summary>
    /// Options variant of AppendIdentifiers: one options object replaces keepDuplicates and
    /// includeParentAndUltimateParent.
    /// </summary>
    public EntitiesAppendIdentifiersResult AppendIdentifiersWithOptions(EntityList entityList, IEnumerable<EntityIdentifier> identifiers, EntityValidationOptions options)
    {
      OperationParameter[] opParams = new OperationParameter[]
      {
        new BodyOperationParameter("Identifiers", identifiers == null ? identifiers : identifiers.ToArray()),
        new BodyOperationParameter("Options", options)
      };

      StringBuilder uriString = new StringBuilder("EntityLists('");
      uriString.Append(entityList.ListId);
      uriString.Append("')/ValvaTo.Select.Api.Extractions.EntityListAppendIdentifiersWithOptions");
      Uri opUri = new Uri(uriString.ToString(), UriKind.Relative);

      var queryResult = Execute<EntitiesAppendIdentifiersResult>(_context, opUri, "POST", true, opParams);

      if(queryResult == null)
        return null;
      else
        return queryResult.FirstOrDefault();  
    }

    public EntitiesAppendIdentifiersResult AppendIdentifiersWithOptions(string listId, IEnumerable<EntityIdentifier> identifiers, EntityValidationOptions options)
    {
      return UsingTemporaryEntity<EntityList, EntitiesAppendIdentifiersResult>(_context, listId, tempEntity => AppendIdentifiersWithOptions(tempEntity, identifiers, options));
    }

    /// <summary>
    /// Takes already validated entities, so there is no parent flag. The result is read as
    /// EntitiesAppendResult rather than the identifiers result type.
    /// </summary>
    public EntitiesAppendResult AppendValidated(EntityList entityList, IEnumerable<ValidatedEntity> validatedEntities, bool keepDuplicates)
    {
      OperationParameter[] opParams = new OperationParameter[]
      {
        new BodyOperationParameter("ValidatedEntities", validatedEntities == null ? validatedEntities : validatedEntities.ToArray()),
        new BodyOperationParameter("KeepDuplicates", keepDuplicates)
      };

      StringBuilder uriString = new StringBuilder("EntityLists('");
      uriString.Append(entityList.ListId);
      uriString.Append("')/ValvaTo.Select.Api.Extractions.EntityListAppendValidated");
      Uri opUri = new Uri(uriString.ToString(), UriKind.Relative);

      var queryResult = Execute<EntitiesAppendResult>(_context, opUri, "POST", true, opParams);

      if(queryResult == null)
        return null;
      else
        return queryResult.FirstOrDefault();
    }

    public EntitiesAppendResult AppendValidated(string listId, IEnumerable<ValidatedEntity> validatedEntities, bool keepDuplicates)
    {
      return UsingTemporaryEntity<EntityList, EntitiesAppendResult>(_context, listId, tempEntity => AppendValidated(tempEntity, validatedEntities, keepDuplicates));
    }

    /// <summary>
    /// Same parameters and result type as AppendIdentifiers; only the action name in the URI
    /// differs.
    /// </summary>
    public EntitiesAppendIdentifiersResult ReplaceAllWithIdentifiers(EntityList entityList, IEnumerable<EntityIdentifier> identifiers, bool keepDuplicates, bool includeParentAndUltimateParent)
    {
      OperationParameter[] opParams = new OperationParameter[]
      {
        new BodyOperationParameter("Identifiers", identifiers == null ? identifiers : identifiers.ToArray()),
        new BodyOperationParameter("KeepDuplicates", keepDuplicates),
        new BodyOperationParameter("IncludeParentAndUltimateParent", includeParentAndUltimateParent)
      };

      StringBuilder uriString = new StringBuilder("EntityLists('");
      uriString.Append(entityList.ListId);
      uriString.Append("')/ValvaTo.Select.Api.Extractions.EntityListReplaceAllWithIdentifiers");
      Uri opUri = new Uri(uriString.ToString(), UriKind.Relative);

      var queryResult = Execute<EntitiesAppendIdentifiersResult>(_context, opUri, "POST", true, opParams);

      if(queryResult == null)
        return null;
      else
        return queryResult.FirstOrDefault();
    }

    public EntitiesAppendIdentifiersResult ReplaceAllWithIdentifiers(string listId, IEnumerable<EntityIdentifier> identifiers, bool keepDuplicates, bool includeParentAndUltimateParent)
    {
      return UsingTemporaryEntity<EntityList, EntitiesAppendIdentifiersResult>(_context, listId, tempEntity => ReplaceAllWithIdentifiers(tempEntity, identifiers, keepDuplicates, includeParentAndUltimateParent));
    }

    /// <summary>
    /// Same parameters and result type as AppendIdentifiersWithOptions; only the action name
    /// differs.
    /// </summary>
    public EntitiesAppendIdentifiersResult ReplaceAllWithIdentifiersWithOptions(EntityList entityList, IEnumerable<EntityIdentifier> identifiers, EntityValidationOptions options)
    {
      OperationParameter[] opParams = new OperationParameter[]
      {
        new BodyOperationParameter("Identifiers", identifiers == null ? identifiers : identifiers.ToArray()),
        new BodyOperationParameter("Options", options)
      };

      StringBuilder uriString = new StringBuilder("EntityLists('");
      uriString.Append(entityList.ListId);
      uriString.Append("')/ValvaTo.Select.Api.Extractions.EntityListReplaceAllWithIdentifiersWithOptions");
      Uri opUri = new Uri(uriString.ToString(), UriKind.Relative);

      var queryResult = Execute<EntitiesAppendIdentifiersResult>(_context, opUri, "POST", true, opParams);

      if(queryResult == null)
        return null;
      else
        return queryResult.FirstOrDefault();
    }

    public EntitiesAppendIdentifiersResult ReplaceAllWithIdentifiersWithOptions(string listId, IEnumerable<EntityIdentifier> identifiers, EntityValidationOptions options)
    {
      return UsingTemporaryEntity<EntityList, EntitiesAppendIdentifiersResult>(_context, listId, tempEntity => ReplaceAllWithIdentifiersWithOptions(tempEntity, identifiers, options));
    }

    /// <summary>
    /// Same parameters and result type as AppendValidated; only the action name differs.
    /// </summary>
    public EntitiesAppendResult ReplaceAllWithValidated(EntityList entityList, IEnumerable<ValidatedEntity> validatedEntities, bool keepDuplicates)
    {
      OperationParameter[] opParams = new OperationParameter[]
      {
        new BodyOperationParameter("ValidatedEntities", validatedEntities == null ? validatedEntities : validatedEntities.ToArray()),
        new BodyOperationParameter("KeepDuplicates", keepDuplicates)
      };

      StringBuilder uriString = new StringBuilder("EntityLists('");
      uriString.Append(entityList.ListId);
      uriString.Append("')/ValvaTo.Select.Api.Extractions.EntityListReplaceAllWithValidated");
      Uri opUri = new Uri(uriString.ToString(), UriKind.Relative);

      var queryResult = Execute<EntitiesAppendResult>(_context, opUri, "POST", true, opParams);

      if(queryResult == null)
        return null;
      else
        return queryResult.FirstOrDefault();
    }

    public EntitiesAppendResult ReplaceAllWithValidated(string listId, IEnumerable<ValidatedEntity> validatedEntities, bool keepDuplicates)
    {
      return UsingTemporaryEntity<EntityList, EntitiesAppendResult>(_context, listId, tempEntity => ReplaceAllWithValidated(tempEntity, validatedEntities, keepDuplicates));
    }

    /// <summary>
    /// Only the keepDuplicates flag is sent; no items are passed from this side.
    /// </summary>
    public EntitiesAppendIdentifiersResult Revalidate(EntityList entityList, bool keepDuplicates)
    {
      OperationParameter[] opParams = new OperationParameter[]
      {
        new BodyOperationParameter("KeepDuplicates", keepDuplicates)
      };

      StringBuilder uriString = new StringBuilder("EntityLists('");
      uriString.Append(entityList.ListId);
      uriString.Append("')/ValvaTo.Select.Api.Extractions.EntityListRevalidate");
      Uri opUri = new Uri(uriString.ToString(), UriKind.Relative);

      var queryResult = Execute<EntitiesAppendIdentifiersResult>(_context, opUri, "POST", true, opParams);

      if(queryResult == null)
        return null;
      else
        return queryResult.FirstOrDefault();
    }

    public EntitiesAppendIdentifiersResult Revalidate(string listId, bool keepDuplicates)
    {
      return UsingTemporaryEntity<EntityList, EntitiesAppendIdentifiersResult>(_context, listId, tempEntity => Revalidate(tempEntity, keepDuplicates));
    }

    /// <summary>
    /// The options object is the only body parameter; the list is identified solely by the URI.
    /// </summary>
    public EntitiesAppendIdentifiersResult RevalidateWithOptions(EntityList entityList, EntityValidationOptions options)
    {
      OperationParameter[] opParams = new OperationParameter[]
      {
        new BodyOperationParameter("Options", options)
      };

      StringBuilder uriString = new StringBuilder("EntityLists('");
      uriString.Append(entityList.ListId);
      uriString.Append("')/ValvaTo.Select.Api.Extractions.EntityListRevalidateWithOptions");
      Uri opUri = new Uri(uriString.ToString(), UriKind.Relative);

      var queryResult = Execute<EntitiesAppendIdentifiersResult>(_context, opUri, "POST", true, opParams);

      if(queryResult == null)
        return null;
      else
        return queryResult.FirstOrDefault();
    }

    public EntitiesAppendIdentifiersResult RevalidateWithOptions(string listId, EntityValidationOptions options)
    {
      return UsingTemporaryEntity<EntityList, EntitiesAppendIdentifiersResult>(_context, listId, tempEntity => RevalidateWithOptions(tempEntity, options));
    }

    /// <summary>
    /// Item keys go in the body as one array. A null sequence is passed on as null, like the other
    /// sequence parameters.
    /// </summary>
    public void DeleteItemsById(EntityList entityList, IEnumerable<string> entityListItemKeys)
    {
      OperationParameter[] opParams = new OperationParameter[]
      {
        new BodyOperationParameter("EntityListItemKeys", entityListItemKeys == null ? entityListItemKeys : entityListItemKeys.ToArray())
      };

      StringBuilder uriString = new StringBuilder("EntityLists('");
      uriString.Append(entityList.ListId);
      uriString.Append("')/ValvaTo.Select.Api.Extractions.EntityListDeleteItemsById");
      Uri opUri = new Uri(uriString.ToString(), UriKind.Relative);

      // The non-generic Execute is used because no result is read back.
      Execute(_context, opUri, "POST", opParams);
    }

    public void DeleteItemsById(string listId, IEnumerable<string> entityListItemKeys)
    {
      UsingTemporaryEntity<EntityList>(_context, listId, tempEntity => { DeleteItemsById(tempEntity, entityListItemKeys); });
    }

    /// <summary>
    /// A GET with no parameters, so Execute is called without an array.
    /// </summary>
    public int GetMaxEntitiesAllowed(EntityList entityList)
    {
      StringBuilder uriString = new StringBuilder("EntityLists('");
      uriString.Append(entityList.ListId);
      uriString.Append("')/ValvaTo.Select.Api.Extractions.EntityListGetMaxEntitiesAllowed");
      Uri opUri = new Uri(uriString.ToString(), UriKind.Relative);

      var queryResult = Execute<int>(_context, opUri, "GET", true);

      // An int cannot be null, so a missing result throws, as in Exists. An empty sequence would
      // return 0.
      if(queryResult == null)
        throw new InvalidOperationException("EntityListGetMaxEntitiesAllowed did not return a result from the server");

      return queryResult.FirstOrDefault();
    }

    public int GetMaxEntitiesAllowed(string listId)
    {
      return UsingTemporaryEntity<EntityList, int>(_context, listId, tempEntity => GetMaxEntitiesAllowed(tempEntity));
    }

    public IDssEnumerable<EntityListItem> GetAllEntities(EntityList entityList)
    {
      StringBuilder uriString = new StringBuilder("EntityLists('");
      uriString.Append(entityList.ListId);
      uriString.Append("')/ValvaTo.Select.Api.Extractions.EntityListGetAllEntities");
      Uri opUri = new Uri(uriString.ToString(), UriKind.Relative);

      // Unlike the other reads, this passes false and returns the whole sequence instead of its
      // first element. The cast throws InvalidCastException if the object Execute returns does not
      // implement IDssEnumerable<EntityListItem>.
      var queryResult = (IDssEnumerable<EntityListItem>)Execute<EntityListItem>(_context, opUri, "GET", false);

      return queryResult;
    }

    public IDssEnumerable<EntityListItem> GetAllEntities(string listId)
    {
      // The returned sequence is whatever GetAllEntities produced inside the lambda; it is passed
      // back through UsingTemporaryEntity's result type argument.
      return UsingTemporaryEntity<EntityList, IDssEnumerable<EntityListItem>>(_context, listId, tempEntity => GetAllEntities(tempEntity));
    }

    public byte[] Export(EntityList entityList, EntityListExportFormat format)
    {
      // The format enum is a URI parameter because this operation is a GET.
      OperationParameter[] opParams = new OperationParameter[]
      {
        new UriOperationParameter("Format", format)
      };

      StringBuilder uriString = new StringBuilder("EntityLists('");
      uriString.Append(entityList.ListId);
      uriString.Append("')/ValvaTo.Select.Api.Extractions.EntityListExport");
      Uri opUri = new Uri(uriString.ToString(), UriKind.Relative);

      // Execute<byte[]> yields a sequence of arrays; the first array is returned, or null when
      // there is none.
      var queryResult = Execute<byte[]>(_context, opUri, "GET", true, opParams);

      if(queryResult == null)
        return null;
      else
        return queryResult.FirstOrDefault();
    }

    public byte[] Export(string listId, EntityListExportFormat format)
    {
      return UsingTemporaryEntity<EntityList, byte[]>(_context, listId, tempEntity => Export(tempEntity, format));
    }

    /// <summary>
    /// Uses the same Put as Update; the generic type is inferred as EntityListItem from the
    /// argument.
    /// </summary>
    public void UpdateItem(EntityListItem entityListItem)
    {
      Put(_context, entityListItem);
    }

    /// <summary>
    /// The key and callback are forwarded unchanged; the type argument is inferred as
    /// EntityListItem from the callback, so the base Patch works on an item rather than a list.
    /// </summary>
    public void PatchItem(string listId, Action<EntityListItem> patchMethod)
    {
      Patch(_context, listId, patchMethod);
    }

    /// <summary>
    /// Deletes by entity object rather than by key, using the same base Delete overload as
    /// Delete(EntityList).
    /// </summary>
    public void DeleteItem(EntityListItem entityListItem)
    {
      Delete(_context, entityListItem);
    }

    #endregion
  }
}
