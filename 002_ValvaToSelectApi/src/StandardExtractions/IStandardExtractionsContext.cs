using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.StandardExtractions
{
    /// <summary>
    /// <para>StandardExtractionsContext</para>
    /// </summary>
    public interface IStandardExtractionsContext : IDssDataServiceContext
    {
          /// <summary>
        /// <para>Get a collection of the standard extraction PackageDelivery entities.</para>
        /// </summary>
        IDssQueryable<PackageDelivery> PackageDeliveries { get; }

        /// <summary>
        /// <para>Get a collection of the standard extraction Package entities.</para>
        /// </summary>
        IDssQueryable<Package> Packages { get; }

        /// <summary>
        /// <para>Get a collection of the standard extraction Subscription entities.</para>
        /// </summary>
        IDssQueryable<Subscription> Subscriptions { get; }

        /// <summary>
        /// <para>Get a collection of the standard extraction UserPackageDelivery entities.</para>
        /// </summary>
        IDssQueryable<UserPackageDelivery> UserPackageDeliveries { get; }

        /// <summary>
        /// <para>Get a collection of the standard extraction UserPackage entities.</para>
        /// </summary>
        IDssQueryable<UserPackage> UserPackages { get; }

        /// <summary>
        /// <para>Operations not bound to a specific entity available for the standard extraction PackageDelivery entities.</para>
        /// </summary>
        IPackageDeliveryOperations PackageDeliveryOperations { get; }

        /// <summary>
        /// <para>Operations not bound to a specific entity available asynchronously for the standard extraction PackageDelivery entities.</para>
        /// </summary>
        IPackageDeliveryOperationsAsync PackageDeliveryOperationsAsync { get; }

        /// <summary>
        /// <para>Operations not bound to a specific entity available for the standard extraction Package entities.</para>
        /// </summary>
        IPackageOperations PackageOperations { get; }

        /// <summary>
        /// <para>Operations not bound to a specific entity available asynchronously for the standard extraction Package entities.</para>
        /// </summary>
        IPackageOperationsAsync PackageOperationsAsync { get; }

        /// <summary>
        /// <para>Operations not bound to a specific entity available for the standard extraction Subscription entities.</para>
        /// </summary>
        ISubscriptionOperations SubscriptionOperations { get; }

        /// <summary>
        /// <para>Operations not bound to a specific entity available asynchronously for the standard extraction Subscription entities.</para>
        /// </summary>
        ISubscriptionOperationsAsync SubscriptionOperationsAsync { get; }

        /// <summary>
        /// <para>Operations not bound to a specific entity available for the standard extraction UserPackageDelivery entities.</para>
        /// </summary>
        IUserPackageDeliveryOperations UserPackageDeliveryOperations { get; }

        /// <summary>
        /// <para>Operations not bound to a specific entity available asynchronously for the standard extraction UserPackageDelivery entities.</para>
        /// </summary>
        IUserPackageDeliveryOperationsAsync UserPackageDeliveryOperationsAsync { get; }

        /// <summary>
        /// <para>Operations not bound to a specific entity available for the standard extraction UserPackage entities.</para>
        /// </summary>
        IUserPackageOperations UserPackageOperations { get; }

        /// <summary>
        /// <para>Operations not bound to a specific entity available asynchronously for the standard extraction UserPackage entities.</para>
        /// </summary>
        IUserPackageOperationsAsync UserPackageOperationsAsync { get; }
    }
}
