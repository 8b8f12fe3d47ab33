using System.Linq;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api
{
    /// <summary>
    /// A query over an entity set of the service: LINQ operators compose it, enumerating it sends
    /// the request, and the result carries its paging links.
    /// </summary>
    public interface IDssQueryable<TElement> : IQueryable<TElement>, IDssEnumerable<TElement>
    {
    }
}
