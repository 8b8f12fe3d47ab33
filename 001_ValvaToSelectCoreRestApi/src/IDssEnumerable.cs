using System.Collections.Generic;

namespace ValvaTo.Select.Core.RestApi
{
    /// <summary>
    /// A sequence returned from an OData DSS query, with its paging links and total count.
    /// </summary>
    public interface IDssEnumerable<TElement> : IEnumerable<TElement>, IDssResult<TElement>
    {
    }
}
