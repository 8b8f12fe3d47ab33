namespace ValvaTo.Select.Api.Extractions
{
    using Content;
    using SubjectLists;

    /// <summary>
    /// Extensions to the <see cref="ICriteriaListOperations" />.
    /// </summary>
    public static class CriteriaListOperationsExtensions
    {
        /// <summary>
        /// Creates the specified <paramref name="list" />.
        /// </summary>
        /// <param name="this">The <see cref="ICriteriaListOperations" />.</param>
        /// <param name="list">The <see cref="CriteriaList" />.</param>
        /// <param name="preferredIdentifierType">Type of the preferred identifier.</param>
        public static void Create(this ICriteriaListOperations @this, CriteriaList list, IdentifierType? preferredIdentifierType = null)
        {
            // A null list throws here; if the server returns no list, created is null and the next
            // line throws, leaving the caller's list unchanged.
            var created = @this.Create(list.Name, list.Type, list.Filters, preferredIdentifierType);
            // Server-assigned values are copied back so the caller's object reflects the stored
            // list; the filters are replaced by the server's version, which may differ from those
            // sent.
            list.ListId = created.ListId;
            list.Created = created.Created;
            list.Modified = created.Modified;
            list.Filters = created.Filters;
        }

        /// <summary>
        /// Updates the filters of the specified <paramref name="list" />.
        /// </summary>
        /// <param name="this">The <see cref="ICriteriaListOperations" />.</param>
        /// <param name="list">The list.</param>
        /// <param name="preferredIdentifierType">Type of the preferred identifier.</param>
        public static void UpdateFilters(this ICriteriaListOperations @this, CriteriaList list, IdentifierType? preferredIdentifierType = null)
        {
            // The filters are sent as they stand on the object; the list's name and type are not
            // sent.
            @this.UpdateFilters(list.ListId, list.Filters, preferredIdentifierType);
        }

        /// <summary>
        /// Updates the filters of the specified <paramref name="list" />.
        /// </summary>
        /// <param name="this">The <see cref="ICriteriaListOperations" />.</param>
        /// <param name="list">The list.</param>
        public static void UpdateFilters(this ICriteriaListOperations @this, CriteriaList list)
        {
            // Same as the overload above with no preferred identifier type.
            @this.UpdateFilters(list.ListId, list.Filters, null);
        }
    }
}
