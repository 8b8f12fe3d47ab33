using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.StandardExtractions
{
    /// <summary>
    /// <para>DSS standard extraction operations not bound to a single resource that are available for the standard extraction Subscription resource.</para>
    /// </summary>
    public  interface  ISubscriptionOperations
    {
        /// <summary>
        /// <para>Get a Subscription entity.</para>
        /// </summary>
        /// <param name="subscriptionId"></param>
        /// <returns>Subscription</returns>
             Subscription Get(string subscriptionId);


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all Subscription entities.</para>
        /// </summary>
        /// <returns>IDssEnumerable<Subscription></returns>
         IDssEnumerable<Subscription> GetAll();


        /// <summary>
        /// <para>Gets a Resource that when enumerated over will query for all Subscription entities.</para>
        /// </summary>
              
        /// <param name="nextPageLink">Acquired from the IDssResourcePage.NextPageLink property.</param>
        /// <returns>IDssEnumerable<Subscription></returns>
         IDssEnumerable<Subscription> GetAll(ResourceLink<Subscription> nextPageLink);
    }
}
