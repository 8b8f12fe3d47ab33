using System.Collections;
using System.Collections.Generic;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Core.RestApi
{
    /// <summary>
    ///     Becauase of the way we're deserializing enumerable values
    ///     in the JsonODataParser, the parser expects an instance it can
    ///     call Add(T) on.  
    /// </summary>
    public class DssEnumerable<TElement> : IDssEnumerable<TElement>
    {
        /// <summary>
        /// The source is held as given and enumerated again on each pass, so a lazy query runs once
        /// per enumeration.
        /// </summary>
        private readonly IEnumerable<TElement> _source;

        /// <summary>
        /// Without metadata there are no links and HasNextPage stays false.
        /// </summary>
        public DssEnumerable(IEnumerable<TElement> source)
        {
            _source = source;
        }

        /// <summary>
        /// A source with its total count and no links.
        /// </summary>
        public DssEnumerable(IEnumerable<TElement> source, int totalCount)
        {
            _source = source;
            TotalCount = totalCount;
        }

        public DssEnumerable(IEnumerable<TElement> source, PayloadMetadata metadata)
        {
            _source = source;
            if (metadata == null)
            {
                return;
            }
            TotalCount = metadata.TotalCount;
            if (metadata.NextLink != null)
            {
                // Always true inside this check; HasNextPage is true exactly when NextLink is set.
                HasNextPage = metadata.NextLink != null;
                NextLink = new ResourceLink<TElement>(metadata.NextLink);
            }
            if (metadata.DeltaLink != null)
            {
                DeltaLink = new ResourceLink<TElement>(metadata.DeltaLink);
            }
        }

        public IEnumerator<TElement> GetEnumerator()
        {
            return _source.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// The explicit interface members expose the typed links as plain ResourceLink.
        /// </summary>
        ResourceLink IDssResult.NextLink { get { return NextLink; }}

        ResourceLink IDssResult.DeltaLink { get { return DeltaLink; } }

        /// <summary>
        ///     The link (if any) to the next page of data for entities of type <typeparamref name="TElement"/>.
        /// </summary>
        public ResourceLink<TElement> NextLink { get; private set; }

        /// <summary>
        ///     The link (if any) to the next delta set of data for entities of type <typeparamref name="TElement"/>.
        /// </summary>
        public ResourceLink<TElement> DeltaLink { get; private set; }

        /// <summary>
        ///     Indicates if data is available for the next page.
        /// </summary>
        public bool HasNextPage { get; private set; }

        /// <summary>
        ///     The total count of items available in the collection.  
        /// </summary>
        public int? TotalCount { get; private set; }

        /// <summary>
        ///     This method is used for deserialization support.
        /// </summary>
        public void Add(TElement value)
        {
            // Exists only so the type has an Add(T) method; every call throws
            // NotSupportedException.
            throw new System.NotSupportedException("Added to be used by the Serializer. Try adding new items to the repository instead.");
        }
    }
}
