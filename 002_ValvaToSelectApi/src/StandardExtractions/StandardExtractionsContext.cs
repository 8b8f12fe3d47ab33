using System;
using System.Net;
using System.Threading;
using Microsoft.OData.Client;
using Microsoft.OData.Edm;

namespace ValvaTo.Select.Api.StandardExtractions
{
#region Contexts
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.StandardExtractions.StandardExtractions in the schema.
    /// </summary>
    public sealed class StandardExtractionsContext : DssDataServiceContext, IStandardExtractionsContext
    {
        private PackageDeliveryOperations _packageDeliveryOperations;
        private PackageDeliveryOperationsAsync _packageDeliveryOperationsAsync;
        private PackageOperations _packageOperations;
        private PackageOperationsAsync _packageOperationsAsync;
        private SubscriptionOperations _subscriptionOperations;
        private SubscriptionOperationsAsync _subscriptionOperationsAsync;
        private UserPackageDeliveryOperations _userPackageDeliveryOperations;
        private UserPackageDeliveryOperationsAsync _userPackageDeliveryOperationsAsync;
        private UserPackageOperations _userPackageOperations;
        private UserPackageOperationsAsync _userPackageOperationsAsync;

        /// <summary>
        /// Initializes a new StandardExtractionsContext instance.
        /// </summary>
        /// <param name="serviceRoot">Absolute URI to the endpoint configured for the DSS API.</param>
        /// <param name="sessionToken">Token used to authorize against a trusted DSS authentication endpoint.</param>
        /// <param name="getCredentials">Callback to supply new <see cref="NetworkCredential"/> when requested.</param>
        /// <param name="tokenChanged">Callback to invoke when the session token is replaced.</param>
        /// <param name="sampleMode">Flag indicating if the library should only return sample data.</param>
        /// <param name="clientSessionId">Global identifier of the client session that originated the request.</param>
        public StandardExtractionsContext(System.Uri serviceRoot, string sessionToken, System.Func<System.Net.NetworkCredential> getCredentials, System.Action<string> tokenChanged, bool sampleMode = false, string clientSessionId = null)
            : base(new Uri(serviceRoot, "StandardExtractions"), sessionToken, getCredentials, tokenChanged, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new StandardExtractionsContext instance.
        /// </summary>
        /// <param name="serviceRoot">Absolute URI to the endpoint configured for the DSS API.</param>
        /// <param name="userName">Username used to authorize against a trusted DSS authentication endpoint.</param>
        /// <param name="password">Password used to authorize against a trusted DSS authentication endpoint.</param>
        /// <param name="sampleMode">Flag indicating if the library should only return sample data.</param>
        /// <param name="clientSessionId">Global identifier of the client session that originated the request.</param>
        public StandardExtractionsContext(System.Uri serviceRoot, string userName, string password, bool sampleMode = false, string clientSessionId = null)
            : base(new Uri(serviceRoot, "StandardExtractions"), userName, password, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new StandardExtractionsContext instance.
        /// </summary>
        /// <param name="serviceRoot">Absolute URI to the endpoint configured for the DSS API.</param>
        /// <param name="sessionToken">Token used to authorize against a trusted DSS authentication endpoint.</param>
        /// <param name="sampleMode">Flag indicating if the library should only return sample data.</param>
        /// <param name="clientSessionId">Global identifier of the client session that originated the request.</param>
        public StandardExtractionsContext(System.Uri serviceRoot, string sessionToken, bool sampleMode = false, string clientSessionId = null)
            : base(new Uri(serviceRoot, "StandardExtractions"), sessionToken, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new StandardExtractionsContext instance.
        /// </summary>
        /// <param name="serviceRoot">Absolute URI to the endpoint configured for the DSS API.</param>
        /// <param name="sampleMode">Flag indicating if the library should only return sample data.</param>
        /// <param name="clientSessionId">Global identifier of the client session that originated the request.</param>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public StandardExtractionsContext(System.Uri serviceRoot, bool sampleMode = false, string clientSessionId = null) : 
                base(new System.Uri(serviceRoot, "StandardExtractions"), (string)null, sampleMode, clientSessionId)
        {
            this.Initialize();
        }
    
        /// <summary>
        /// Initialize additional details of the service context.
        /// </summary>
        private void Initialize()
        {
            Timeout = 1500;

            Format.LoadServiceModel = StandardExtractionsContext.GeneratedEdmModel.GetInstance;
            this.Format.UseJson();
        }
    
        /// <summary>
        /// There are no comments for PackageDeliveries in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<PackageDelivery> _PackageDeliveries;

        /// <summary>
        /// There are no comments for Packages in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<Package> _Packages;

        /// <summary>
        /// There are no comments for Subscriptions in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<Subscription> _Subscriptions;

        /// <summary>
        /// There are no comments for UserPackageDeliveries in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<UserPackageDelivery> _UserPackageDeliveries;

        /// <summary>
        /// There are no comments for UserPackages in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IDssQueryable<UserPackage> _UserPackages;

        /// <summary>
        /// There are no comments for PackageDeliveries in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<PackageDelivery> PackageDeliveries
        {
            get
            {
                if ((this._PackageDeliveries == null))
                {
                    this._PackageDeliveries = this.CreateQuery<PackageDelivery>("PackageDeliveries");
                }
                return this._PackageDeliveries;
            }
        }

        /// <summary>
        /// There are no comments for Packages in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<Package> Packages
        {
            get
            {
                if ((this._Packages == null))
                {
                    this._Packages = this.CreateQuery<Package>("Packages");
                }
                return this._Packages;
            }
        }

        /// <summary>
        /// There are no comments for Subscriptions in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<Subscription> Subscriptions
        {
            get
            {
                if ((this._Subscriptions == null))
                {
                    this._Subscriptions = this.CreateQuery<Subscription>("Subscriptions");
                }
                return this._Subscriptions;
            }
        }

        /// <summary>
        /// There are no comments for UserPackageDeliveries in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<UserPackageDelivery> UserPackageDeliveries
        {
            get
            {
                if ((this._UserPackageDeliveries == null))
                {
                    this._UserPackageDeliveries = this.CreateQuery<UserPackageDelivery>("UserPackageDeliveries");
                }
                return this._UserPackageDeliveries;
            }
        }

        /// <summary>
        /// There are no comments for UserPackages in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IDssQueryable<UserPackage> UserPackages
        {
            get
            {
                if ((this._UserPackages == null))
                {
                    this._UserPackages = this.CreateQuery<UserPackage>("UserPackages");
                }
                return this._UserPackages;
            }
        }

        /// <summary>
        /// Gets creator of <see cref="IPackageDeliveryOperations"/> instances.
        /// </summary>
        public IPackageDeliveryOperations PackageDeliveryOperations
        {
            get
            {
                return this._packageDeliveryOperations ?? (this._packageDeliveryOperations = new PackageDeliveryOperations(this));
            }
        }

        /// <summary>
        /// Gets creator of <see cref="IPackageDeliveryOperationsAsync"/> instances.
        /// </summary>
        public IPackageDeliveryOperationsAsync PackageDeliveryOperationsAsync
        {
            get
            {
                return this._packageDeliveryOperationsAsync ?? (this._packageDeliveryOperationsAsync = new PackageDeliveryOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets creator of <see cref="IPackageOperations"/> instances.
        /// </summary>
        public IPackageOperations PackageOperations
        {
            get
            {
                return this._packageOperations ?? (this._packageOperations = new PackageOperations(this));
            }
        }

        /// <summary>
        /// Gets creator of <see cref="IPackageOperationsAsync"/> instances.
        /// </summary>
        public IPackageOperationsAsync PackageOperationsAsync
        {
            get
            {
                return this._packageOperationsAsync ?? (this._packageOperationsAsync = new PackageOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets creator of <see cref="ISubscriptionOperations"/> instances.
        /// </summary>
        public ISubscriptionOperations SubscriptionOperations
        {
            get
            {
                return this._subscriptionOperations ?? (this._subscriptionOperations = new SubscriptionOperations(this));
            }
        }

        /// <summary>
        /// Gets creator of <see cref="ISubscriptionOperationsAsync"/> instances.
        /// </summary>
        public ISubscriptionOperationsAsync SubscriptionOperationsAsync
        {
            get
            {
                return this._subscriptionOperationsAsync ?? (this._subscriptionOperationsAsync = new SubscriptionOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets creator of <see cref="IUserPackageDeliveryOperations"/> instances.
        /// </summary>
        public IUserPackageDeliveryOperations UserPackageDeliveryOperations
        {
            get
            {
                return this._userPackageDeliveryOperations ?? (this._userPackageDeliveryOperations = new UserPackageDeliveryOperations(this));
            }
        }

        /// <summary>
        /// Gets creator of <see cref="IUserPackageDeliveryOperationsAsync"/> instances.
        /// </summary>
        public IUserPackageDeliveryOperationsAsync UserPackageDeliveryOperationsAsync
        {
            get
            {
                return this._userPackageDeliveryOperationsAsync ?? (this._userPackageDeliveryOperationsAsync = new UserPackageDeliveryOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets creator of <see cref="IUserPackageOperations"/> instances.
        /// </summary>
        public IUserPackageOperations UserPackageOperations
        {
            get
            {
                return this._userPackageOperations ?? (this._userPackageOperations = new UserPackageOperations(this));
            }
        }

        /// <summary>
        /// Gets creator of <see cref="IUserPackageOperationsAsync"/> instances.
        /// </summary>
        public IUserPackageOperationsAsync UserPackageOperationsAsync
        {
            get
            {
                return this._userPackageOperationsAsync ?? (this._userPackageOperationsAsync = new UserPackageOperationsAsync(this));
            }
        }

        /// <summary>
        /// There are no comments for StandardExtractions.StandardExtractions in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private abstract class GeneratedEdmModel
        {
			[System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private const string Edmx = "<edmx:Edmx Version=\"4.0\" xmlns:edmx=\"http://docs.oasis-open.org/odata/ns/edmx\">\r\n" +
    "  <edmx:DataServices>\r\n" +
    "    <Schema Namespace=\"ValvaTo.Select.Api.StandardExtractions\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
    "      <EntityType Name=\"PackageDelivery\" HasStream=\"true\" p4:SetStream=\"true\" p4:OperationsDestination=\"Ancestor\" p4:CanCreate=\"true\" p4:CanUpdate=\"true\" p4:CanDelete=\"true\" xmlns:p4=\"ValvaTo.Select.Api.StandardExtractions\">\r\n" +
    "        <Key>\r\n" +
    "          <PropertyRef Name=\"PackageDeliveryId\" />\r\n" +
    "        </Key>\r\n" +
    "        <Property Name=\"PackageDeliveryId\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The package delivery id.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"Name\" Type=\"Edm.String\" Nullable=\"false\" p4:RequiredAnnotation=\"Required\" p4:RegularExpressionAnnotation=\"RegularExpression(@&amp;quot;^[a-zA-Z0-9_\\-\\. ]+$&amp;quot;, ErrorMessage = &amp;quot;The only characters allowed in the Name are &amp;#39;A-Z&amp;#39;, &amp;#39;a-z&amp;#39;, &amp;#39;0-9&amp;#39;, &amp;#39;_-.&amp;#39;, and spaces.&amp;quot;)\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The name of the file.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"FileSizeBytes\" Type=\"Edm.Int64\" Nullable=\"false\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The size of the file in bytes.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"CreateDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The file creation date and time.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"ReleaseDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The requested release date and time.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"ModifiedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The file modified date and time.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"ExpirationDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" p4:IsReadOnly=\"true\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The file expiration date and time.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"PublishedDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The file published date and time.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"TimeSinceEta\" Type=\"Edm.Duration\" Nullable=\"false\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Time\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"PublisherOwnsContent\" Type=\"Edm.Boolean\" Nullable=\"false\" p4:IsReadOnly=\"true\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The flag representing whether or not Contoso controls the content.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"PackageId\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The package id.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"SubscriptionId\" Type=\"Edm.String\" Nullable=\"false\" p4:RequiredAnnotation=\"Required\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The subscription id.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"UserId\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The user id.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"Type\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The type.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"ContentMd5\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The MD5 checksum supplied by the publisher. Not all files will have a MD5 value.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"ETag\" Type=\"Edm.Binary\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The ETag.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"Frequency\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The frequency.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"ContentLocation\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Specifies the location in the container for retrieving the blob contents if blob contents are stored separately.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"Claims\" Type=\"Collection(ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim)\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Returns the list of claims for the package delivery.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"ArchivedBy\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"What machine is in the process of archiving the package delivery.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"ArchiveStatus\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The archive status.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"Publisher\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Who published the data.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"Version\" Type=\"Edm.Int16\" Nullable=\"false\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The version number.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"VenueId\" Type=\"Edm.String\" />\r\n" +
    "        <NavigationProperty Name=\"Package\" Type=\"ValvaTo.Select.Api.StandardExtractions.Package\" />\r\n" +
    "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Package Delivery information.\" />\r\n" +
    "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "      </EntityType>\r\n" +
    "      <ComplexType Name=\"PackageDeliveryClaim\">\r\n" +
    "        <Property Name=\"Subject\" Type=\"Edm.String\" Nullable=\"false\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The claim subject.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"Type\" Type=\"Edm.String\" Nullable=\"false\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The claim type.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Package Delivery Claim information.\" />\r\n" +
    "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "      </ComplexType>\r\n" +
    "      <EntityType Name=\"Package\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.StandardExtractions\">\r\n" +
    "        <Key>\r\n" +
    "          <PropertyRef Name=\"PackageId\" />\r\n" +
    "        </Key>\r\n" +
    "        <Property Name=\"PackageId\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The package id.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"SubscriptionId\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The subscription id.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"Name\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The name of the package.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"Description\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The description of the package.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <NavigationProperty Name=\"Subscription\" Type=\"ValvaTo.Select.Api.StandardExtractions.Subscription\" />\r\n" +
    "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Package information.\" />\r\n" +
    "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "      </EntityType>\r\n" +
    "      <EntityType Name=\"Subscription\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.StandardExtractions\">\r\n" +
    "        <Key>\r\n" +
    "          <PropertyRef Name=\"SubscriptionId\" />\r\n" +
    "        </Key>\r\n" +
    "        <Property Name=\"SubscriptionId\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The subscription id.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"Name\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The name of the subscription.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"Description\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The description of the subscription.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"RetentionDays\" Type=\"Edm.Int16\" Nullable=\"false\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The number of data retention days.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <NavigationProperty Name=\"Packages\" Type=\"Collection(ValvaTo.Select.Api.StandardExtractions.Package)\" />\r\n" +
    "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Subscription information.\" />\r\n" +
    "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"Standard extractions content is organized by Subscription (e.g. Tick History, Street Events) and Package. Subscriptions and Packages are not user-specific and allow you to view the list of available content. UserPackage and UserPackageDeliveries provide access to your permissioned content.\" />\r\n" +
    "      </EntityType>\r\n" +
    "      <EntityType Name=\"UserPackageDelivery\" HasStream=\"true\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.StandardExtractions\">\r\n" +
    "        <Key>\r\n" +
    "          <PropertyRef Name=\"PackageDeliveryId\" />\r\n" +
    "        </Key>\r\n" +
    "        <Property Name=\"PackageDeliveryId\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\" />\r\n" +
    "        <Property Name=\"UserPackageId\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The user package id.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"SubscriptionId\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The subscription id.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"Name\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The name of the file.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"CreateDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The file creation date and time.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"ReleaseDateTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The requested release date and time.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"FileSizeBytes\" Type=\"Edm.Int64\" Nullable=\"false\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The size of the file in bytes.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"Frequency\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"How often this package is delivered.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"ContentMd5\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The MD5 checksum supplied by the publisher. Not all files will have a MD5 value.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <NavigationProperty Name=\"UserPackage\" Type=\"ValvaTo.Select.Api.StandardExtractions.UserPackage\" />\r\n" +
    "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Delivered file information for a User Package.\" />\r\n" +
    "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"User package delivery is the primary entity for standard extractions that returns the list of delivered files. Querying the User package deliveries endpoint will return the list of all your user package deliveries, [one page at a time][Paging], starting with the most recent files first. Use [change tracking][ChangeTracking] to retrieve only the latest deliveries since the last request. Alternatively, you can use the GetUserPackageDeliveriesByDateRange method to retrieve deliveries by date range. Each UserPackageDelivery belongs to one UserPackage for which you are permissioned. Each UserPackage for the Tick History Subscription represents a single venue. UserPackages are organized by Subscription (e.g. Tick History).\" />\r\n" +
    "      </EntityType>\r\n" +
    "      <EntityType Name=\"UserPackage\" p4:OperationsDestination=\"Ancestor\" xmlns:p4=\"ValvaTo.Select.Api.StandardExtractions\">\r\n" +
    "        <Key>\r\n" +
    "          <PropertyRef Name=\"UserPackageId\" />\r\n" +
    "        </Key>\r\n" +
    "        <Property Name=\"UserPackageId\" Type=\"Edm.String\" Nullable=\"false\" p4:KeyAnnotation=\"Key\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The user package Id.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"The unique id for this entity.\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"PackageId\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The package Id.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"The id of the associated Package. Packages return all the available packages in the system whereas UserPackage returns on the the packages for which you have permissions. UserPackages also provide a means to access the PackageDeliveries for the package.\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"PackageName\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The name of the package.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"SubscriptionId\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The subscription Id.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <Property Name=\"SubscriptionName\" Type=\"Edm.String\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The name of the subscription.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </Property>\r\n" +
    "        <NavigationProperty Name=\"Subscription\" Type=\"ValvaTo.Select.Api.StandardExtractions.Subscription\" />\r\n" +
    "        <NavigationProperty Name=\"UserPackageDeliveries\" Type=\"Collection(ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery)\" />\r\n" +
    "        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"The User Package.\" />\r\n" +
    "        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"Standard extractions content is organized by Subscription (e.g. Tick History, Street Events) and each Subscription contains Packages. You will have one UserPackages for each Packages for which you are permissioned. Tick History subscriptions are permissioned by venue so that each UserPackage represents a single venue. The delivered content for each UserPackage is accessible via UserPackageDeliveries.\" />\r\n" +
    "      </EntityType>\r\n" +
    "      <Function Name=\"PackageDeliveryGetPackageDeliveriesByPackageId\">\r\n" +
    "        <Parameter Name=\"PackageId\" Type=\"Edm.String\" Unicode=\"false\" />\r\n" +
    "        <ReturnType Type=\"Collection(ValvaTo.Select.Api.StandardExtractions.PackageDelivery)\" />\r\n" +
    "        <Annotation Term=\"Org.OData.Capabilities.V1.Paging\" Bool=\"true\" />\r\n" +
    "      </Function>\r\n" +
    "      <Function Name=\"PackageGetByVenueId\">\r\n" +
    "        <Parameter Name=\"VenueId\" Type=\"Edm.String\" Unicode=\"false\" />\r\n" +
    "        <ReturnType Type=\"ValvaTo.Select.Api.StandardExtractions.Package\" />\r\n" +
    "      </Function>\r\n" +
    "      <Function Name=\"PackageGetPackagesBySubscriptionId\">\r\n" +
    "        <Parameter Name=\"Id\" Type=\"Edm.String\" Unicode=\"false\" />\r\n" +
    "        <ReturnType Type=\"Collection(ValvaTo.Select.Api.StandardExtractions.Package)\" />\r\n" +
    "      </Function>\r\n" +
    "      <Function Name=\"UserPackageDeliveryGetUserPackageDeliveriesByPackageId\">\r\n" +
    "        <Parameter Name=\"PackageId\" Type=\"Edm.String\" Unicode=\"false\" />\r\n" +
    "        <ReturnType Type=\"Collection(ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery)\" />\r\n" +
    "        <Annotation Term=\"Org.OData.Capabilities.V1.Paging\" Bool=\"true\" />\r\n" +
    "      </Function>\r\n" +
    "      <Function Name=\"UserPackageDeliveryGetUserPackageDeliveriesByDateRange\">\r\n" +
    "        <Parameter Name=\"SubscriptionId\" Type=\"Edm.String\" Unicode=\"false\" />\r\n" +
    "        <Parameter Name=\"FromDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
    "        <Parameter Name=\"ToDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
    "        <ReturnType Type=\"Collection(ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery)\" />\r\n" +
    "        <Annotation Term=\"Org.OData.Capabilities.V1.Paging\" Bool=\"true\" />\r\n" +
    "      </Function>\r\n" +
    "      <EntityContainer Name=\"StandardExtractions\">\r\n" +
    "        <EntitySet Name=\"PackageDeliveries\" EntityType=\"ValvaTo.Select.Api.StandardExtractions.PackageDelivery\">\r\n" +
    "          <NavigationPropertyBinding Path=\"Package\" Target=\"Packages\" />\r\n" +
    "        </EntitySet>\r\n" +
    "        <EntitySet Name=\"Packages\" EntityType=\"ValvaTo.Select.Api.StandardExtractions.Package\">\r\n" +
    "          <NavigationPropertyBinding Path=\"Subscription\" Target=\"Subscriptions\" />\r\n" +
    "        </EntitySet>\r\n" +
    "        <EntitySet Name=\"Subscriptions\" EntityType=\"ValvaTo.Select.Api.StandardExtractions.Subscription\">\r\n" +
    "          <NavigationPropertyBinding Path=\"Packages\" Target=\"Packages\" />\r\n" +
    "        </EntitySet>\r\n" +
    "        <EntitySet Name=\"UserPackageDeliveries\" EntityType=\"ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery\">\r\n" +
    "          <NavigationPropertyBinding Path=\"UserPackage\" Target=\"UserPackages\" />\r\n" +
    "        </EntitySet>\r\n" +
    "        <EntitySet Name=\"UserPackages\" EntityType=\"ValvaTo.Select.Api.StandardExtractions.UserPackage\">\r\n" +
    "          <NavigationPropertyBinding Path=\"Subscription\" Target=\"Subscriptions\" />\r\n" +
    "          <NavigationPropertyBinding Path=\"UserPackageDeliveries\" Target=\"UserPackageDeliveries\" />\r\n" +
    "        </EntitySet>\r\n" +
    "        <FunctionImport Name=\"PackageDeliveryGetPackageDeliveriesByPackageId\" Function=\"ValvaTo.Select.Api.StandardExtractions.PackageDeliveryGetPackageDeliveriesByPackageId\" EntitySet=\"PackageDeliveries\" IncludeInServiceDocument=\"true\" />\r\n" +
    "        <FunctionImport Name=\"PackageGetByVenueId\" Function=\"ValvaTo.Select.Api.StandardExtractions.PackageGetByVenueId\" EntitySet=\"Packages\" IncludeInServiceDocument=\"true\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Returns the package for a specific VenueId.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </FunctionImport>\r\n" +
    "        <FunctionImport Name=\"PackageGetPackagesBySubscriptionId\" Function=\"ValvaTo.Select.Api.StandardExtractions.PackageGetPackagesBySubscriptionId\" EntitySet=\"Packages\" IncludeInServiceDocument=\"true\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Gets all packages for a given Subscription.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
    "        </FunctionImport>\r\n" +
    "        <FunctionImport Name=\"UserPackageDeliveryGetUserPackageDeliveriesByPackageId\" Function=\"ValvaTo.Select.Api.StandardExtractions.UserPackageDeliveryGetUserPackageDeliveriesByPackageId\" EntitySet=\"UserPackageDeliveries\" IncludeInServiceDocument=\"true\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"Unique system-generated identifier for a package (commonly known as a deal). A deal may have one or more facilities/tranches.\" />\r\n" +
    "        </FunctionImport>\r\n" +
    "        <FunctionImport Name=\"UserPackageDeliveryGetUserPackageDeliveriesByDateRange\" Function=\"ValvaTo.Select.Api.StandardExtractions.UserPackageDeliveryGetUserPackageDeliveriesByDateRange\" EntitySet=\"UserPackageDeliveries\" IncludeInServiceDocument=\"true\">\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Returns the list of deliveries by date range.\" />\r\n" +
    "          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"This can be used to query the API daily or hourly (for example) to retrieve the latest delivery files for download. [Change tracking][ChangeTracking] can also be used to retrieve new deliveries since the last request.\" />\r\n" +
    "        </FunctionImport>\r\n" +
    "      </EntityContainer>\r\n" +
    "    </Schema>\r\n" +
    "  </edmx:DataServices>\r\n" +
    "</edmx:Edmx>";
            
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static global::Microsoft.OData.Edm.IEdmModel ParsedModel = LoadModelFromString();
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            public static global::Microsoft.OData.Edm.IEdmModel GetInstance()
            {
                return ParsedModel;
            }
            
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static global::Microsoft.OData.Edm.IEdmModel LoadModelFromString()
            {
                System.Xml.XmlReader reader = CreateXmlReader(Edmx);
                try
                {
                    return global::Microsoft.OData.Edm.Csdl.CsdlReader.Parse(reader);
                }
                finally
                {
                    ((System.IDisposable)(reader)).Dispose();
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static System.Xml.XmlReader CreateXmlReader(string edmxToParse)
            {
                return System.Xml.XmlReader.Create(new System.IO.StringReader(edmxToParse));
            }
        }
	}
#endregion
}
