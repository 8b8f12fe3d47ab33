/*
 * Declares blocking operations on EntityList and its EntityListItem entries. These cover list
 * create, update, copy and delete; item reads and deletes; filling a list from EntityIdentifier or
 * ValidatedEntity values by appending or replacing; revalidation; export to bytes and import from
 * file bytes; and standalone identifier validation. Many list-level actions come in pairs taking
 * either an EntityList or its string id. Identifier-based fill, revalidation and validation calls
 * each appear twice, once with boolean flags and once with an EntityValidationOptions object.
 */
using ValvaTo.Select.Api.Extractions.SubjectLists;

namespace ValvaTo.Select.Api.Extractions
{
    public interface IEntityListOperations
    {
        EntityList Get(string listId);
        ValvaTo.Select.Core.RestApi.IDssEnumerable<EntityList> GetAll();
        ValvaTo.Select.Core.RestApi.IDssEnumerable<EntityList> GetAll(ValvaTo.Select.Core.RestApi.ResourceLink<EntityList> nextPageLink);
        void Delete(string listId);
        /// <summary>
        /// Items are addressed by a string entityListItemKey rather than by list id; DeleteItem and
        /// UpdateItem further down also accept the EntityListItem itself.
        /// </summary>
        EntityListItem GetItem(string entityListItemKey);
        void DeleteItem(string entityListItemKey);
        /// <summary>
        /// Create and Update take the whole EntityList and return void, unlike Copy, which yields
        /// an EntityList.
        /// </summary>
        void Create(EntityList entityList);
        void Update(EntityList entityList);
        void Delete(EntityList entityList);
        EntityList Copy(EntityList entityList, string nameOfCopy);
        EntityList Copy(string listId, string nameOfCopy);
        void DeleteAllItems(EntityList entityList);
        void DeleteAllItems(string listId);
        /// <summary>
        /// keepDuplicates and includeParentAndUltimateParent are plain bools with no defaults. The
        /// WithOptions overloads below take the same identifiers with an EntityValidationOptions in
        /// their place.
        /// </summary>
        EntitiesAppendIdentifiersResult AppendIdentifiers(EntityList entityList, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.EntityIdentifier> identifiers, bool keepDuplicates, bool includeParentAndUltimateParent);
        EntitiesAppendIdentifiersResult AppendIdentifiers(string listId, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.EntityIdentifier> identifiers, bool keepDuplicates, bool includeParentAndUltimateParent);
        EntitiesAppendIdentifiersResult AppendIdentifiersWithOptions(EntityList entityList, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.EntityIdentifier> identifiers, EntityValidationOptions options);
        EntitiesAppendIdentifiersResult AppendIdentifiersWithOptions(string listId, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.EntityIdentifier> identifiers, EntityValidationOptions options);
        /// <summary>
        /// AppendValidated takes ValidatedEntity values rather than raw EntityIdentifier ones, and
        /// returns EntitiesAppendResult, not the identifiers result type.
        /// </summary>
        EntitiesAppendResult AppendValidated(EntityList entityList, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.ValidatedEntity> validatedEntities, bool keepDuplicates);
        EntitiesAppendResult AppendValidated(string listId, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.ValidatedEntity> validatedEntities, bool keepDuplicates);
        /// <summary>
        /// The ReplaceAll variants share the argument shapes of the Append variants above and
        /// return the same result types, one for one.
        /// </summary>
        EntitiesAppendIdentifiersResult ReplaceAllWithIdentifiers(EntityList entityList, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.EntityIdentifier> identifiers, bool keepDuplicates, bool includeParentAndUltimateParent);
        EntitiesAppendIdentifiersResult ReplaceAllWithIdentifiers(string listId, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.EntityIdentifier> identifiers, bool keepDuplicates, bool includeParentAndUltimateParent);
        EntitiesAppendIdentifiersResult ReplaceAllWithIdentifiersWithOptions(EntityList entityList, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.EntityIdentifier> identifiers, EntityValidationOptions options);
        EntitiesAppendIdentifiersResult ReplaceAllWithIdentifiersWithOptions(string listId, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.EntityIdentifier> identifiers, EntityValidationOptions options);
        EntitiesAppendResult ReplaceAllWithValidated(EntityList entityList, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.ValidatedEntity> validatedEntities, bool keepDuplicates);
        EntitiesAppendResult ReplaceAllWithValidated(string listId, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.ValidatedEntity> validatedEntities, bool keepDuplicates);
        /// <summary>
        /// Revalidate takes no identifiers, only the list and keepDuplicates, and returns the same
        /// result type as AppendIdentifiers.
        /// </summary>
        EntitiesAppendIdentifiersResult Revalidate(EntityList entityList, bool keepDuplicates);
        EntitiesAppendIdentifiersResult Revalidate(string listId, bool keepDuplicates);
        EntitiesAppendIdentifiersResult RevalidateWithOptions(EntityList entityList, EntityValidationOptions options);
        EntitiesAppendIdentifiersResult RevalidateWithOptions(string listId, EntityValidationOptions options);
        void DeleteItemsById(EntityList entityList, System.Collections.Generic.IEnumerable<string> entityListItemKeys);
        void DeleteItemsById(string listId, System.Collections.Generic.IEnumerable<string> entityListItemKeys);
        /// <summary>
        /// GetMaxEntitiesAllowed returns an int per list, given either the EntityList or its id.
        /// </summary>
        int GetMaxEntitiesAllowed(EntityList entityList);
        int GetMaxEntitiesAllowed(string listId);
        ValvaTo.Select.Core.RestApi.IDssEnumerable<EntityListItem> GetAllEntities(EntityList entityList);
        ValvaTo.Select.Core.RestApi.IDssEnumerable<EntityListItem> GetAllEntities(string listId);
        /// <summary>
        /// Export returns the file content as a byte array in the chosen EntityListExportFormat;
        /// ImportFromBytes below takes a file name, the bytes and settings.
        /// </summary>
        byte[] Export(EntityList entityList, EntityListExportFormat format);
        byte[] Export(string listId, EntityListExportFormat format);
        void DeleteMultiple(System.Collections.Generic.IEnumerable<string> entityListIds);
        void DeleteAllForUser();
        EntityListImportResult ImportFromBytes(string fileName, byte[] fileBytes, EntityListImportSettings settings);
        bool Exists(string entityListId);
        EntityList GetByName(string listName);
        /// <summary>
        /// ValidateIdentifiers and ValidateIdentifiersWitOptions take only a sequence of
        /// identifiers and no list, and return EntitiesValidateIdentifiersResult.
        /// </summary>
        EntitiesValidateIdentifiersResult ValidateIdentifiers(System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.EntityIdentifier> inputsForValidation, bool keepDuplicates, bool includeParentAndUltimateParent);
        EntitiesValidateIdentifiersResult ValidateIdentifiersWitOptions(System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.Content.EntityIdentifier> inputsForValidation, EntityValidationOptions options);
        void UpdateItem(EntityListItem entityListItem);
        void DeleteItem(EntityListItem entityListItem);
    }
}
