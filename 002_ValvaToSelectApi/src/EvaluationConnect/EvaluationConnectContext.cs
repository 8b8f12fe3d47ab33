using System;
using System.Net;
using System.Threading;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.EvaluationConnect
{
#region Contexts
    
    /// <summary>
    /// Context of the EvaluationConnect service: challenges, their attachments and history items, and bond price recipes.
    /// </summary>
    public sealed class EvaluationConnectContext : DssDataServiceContext, IEvaluationConnectContext
    {
        private BondPriceRecipeOperations _bondPriceRecipeOperations;
        private BondPriceRecipeOperationsAsync _bondPriceRecipeOperationsAsync;
        private ChallengeAttachmentOperations _challengeAttachmentOperations;
        private ChallengeAttachmentOperationsAsync _challengeAttachmentOperationsAsync;
        private ChallengeOperations _challengeOperations;
        private ChallengeOperationsAsync _challengeOperationsAsync;
        private ChallengeHistoryItemOperations _challengeHistoryItemOperations;
        private ChallengeHistoryItemOperationsAsync _challengeHistoryItemOperationsAsync;

        /// <summary>
        /// Initializes a new EvaluationConnectContext instance.
        /// </summary>
        /// <param name="serviceRoot">Absolute URI to the endpoint configured for the DSS API.</param>
        /// <param name="sessionToken">Token used to authorize against a trusted DSS authentication endpoint.</param>
        /// <param name="getCredentials">Callback to supply new <see cref="NetworkCredential"/> when requested.</param>
        /// <param name="tokenChanged">Callback to invoke when the session token is replaced.</param>
        /// <param name="sampleMode">Flag indicating if the library should only return sample data.</param>
        /// <param name="clientSessionId">Global identifier of the client session that originated the request.</param>
        public EvaluationConnectContext(System.Uri serviceRoot, string sessionToken, System.Func<System.Net.NetworkCredential> getCredentials, System.Action<string> tokenChanged, bool sampleMode = false, string clientSessionId = null)
            : base(new Uri(serviceRoot, "EvaluationConnect"), sessionToken, getCredentials, tokenChanged, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new EvaluationConnectContext instance.
        /// </summary>
        /// <param name="serviceRoot">Absolute URI to the endpoint configured for the DSS API.</param>
        /// <param name="userName">Username used to authorize against a trusted DSS authentication endpoint.</param>
        /// <param name="password">Password used to authorize against a trusted DSS authentication endpoint.</param>
        /// <param name="sampleMode">Flag indicating if the library should only return sample data.</param>
        /// <param name="clientSessionId">Global identifier of the client session that originated the request.</param>
        public EvaluationConnectContext(System.Uri serviceRoot, string userName, string password, bool sampleMode = false, string clientSessionId = null)
            : base(new Uri(serviceRoot, "EvaluationConnect"), userName, password, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new EvaluationConnectContext instance.
        /// </summary>
        /// <param name="serviceRoot">Absolute URI to the endpoint configured for the DSS API.</param>
        /// <param name="sessionToken">Token used to authorize against a trusted DSS authentication endpoint.</param>
        /// <param name="sampleMode">Flag indicating if the library should only return sample data.</param>
        /// <param name="clientSessionId">Global identifier of the client session that originated the request.</param>
        public EvaluationConnectContext(System.Uri serviceRoot, string sessionToken, bool sampleMode = false, string clientSessionId = null)
            : base(new Uri(serviceRoot, "EvaluationConnect"), sessionToken, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new EvaluationConnectContext instance.
        /// </summary>
        /// <param name="serviceRoot">Absolute URI to the endpoint configured for the DSS API.</param>
        /// <param name="sampleMode">Flag indicating if the library should only return sample data.</param>
        /// <param name="clientSessionId">Global identifier of the client session that originated the request.</param>
        public EvaluationConnectContext(System.Uri serviceRoot, bool sampleMode = false, string clientSessionId = null) : 
                base(new System.Uri(serviceRoot, "EvaluationConnect"), (string)null, sampleMode, clientSessionId)
        {
            this.Initialize();
        }
    
        /// <summary>
        /// Initialize additional details of the service context.
        /// </summary>
        private void Initialize()
        {
            Timeout = 1500;

            // No service model is embedded for EvaluationConnect, so Format.LoadServiceModel is not set
            // and Format.UseJson() is not called (without a model it would fetch $metadata while the
            // context is being built). The operations classes do not use the model; the queryable sets
            // get it from the service's $metadata on their first query.
        }
    
        /// <summary>
        /// There are no comments for BondPriceRecipes in the schema.
        /// </summary>
        private IDssQueryable<BondPriceRecipe> _BondPriceRecipes;

        /// <summary>
        /// There are no comments for ChallengeAttachments in the schema.
        /// </summary>
        private IDssQueryable<ChallengeAttachment> _ChallengeAttachments;

        /// <summary>
        /// There are no comments for Challenges in the schema.
        /// </summary>
        private IDssQueryable<Challenge> _Challenges;

        /// <summary>
        /// There are no comments for ChallengeHistoryItems in the schema.
        /// </summary>
        private IDssQueryable<ChallengeHistoryItem> _ChallengeHistoryItems;

        /// <summary>
        /// There are no comments for BondPriceRecipes in the schema.
        /// </summary>
        public IDssQueryable<BondPriceRecipe> BondPriceRecipes
        {
            get
            {
                if ((this._BondPriceRecipes == null))
                {
                    this._BondPriceRecipes = this.CreateQuery<BondPriceRecipe>("BondPriceRecipes");
                }
                return this._BondPriceRecipes;
            }
        }

        /// <summary>
        /// There are no comments for ChallengeAttachments in the schema.
        /// </summary>
        public IDssQueryable<ChallengeAttachment> ChallengeAttachments
        {
            get
            {
                if ((this._ChallengeAttachments == null))
                {
                    this._ChallengeAttachments = this.CreateQuery<ChallengeAttachment>("ChallengeAttachments");
                }
                return this._ChallengeAttachments;
            }
        }

        /// <summary>
        /// There are no comments for Challenges in the schema.
        /// </summary>
        public IDssQueryable<Challenge> Challenges
        {
            get
            {
                if ((this._Challenges == null))
                {
                    this._Challenges = this.CreateQuery<Challenge>("Challenges");
                }
                return this._Challenges;
            }
        }

        /// <summary>
        /// There are no comments for ChallengeHistoryItems in the schema.
        /// </summary>
        public IDssQueryable<ChallengeHistoryItem> ChallengeHistoryItems
        {
            get
            {
                if ((this._ChallengeHistoryItems == null))
                {
                    this._ChallengeHistoryItems = this.CreateQuery<ChallengeHistoryItem>("ChallengeHistoryItems");
                }
                return this._ChallengeHistoryItems;
            }
        }

        /// <summary>
        /// Gets creator of <see cref="IBondPriceRecipeOperations"/> instances.
        /// </summary>
        public IBondPriceRecipeOperations BondPriceRecipeOperations
        {
            get
            {
                return this._bondPriceRecipeOperations ?? (this._bondPriceRecipeOperations = new BondPriceRecipeOperations(this));
            }
        }

        /// <summary>
        /// Gets creator of <see cref="IBondPriceRecipeOperationsAsync"/> instances.
        /// </summary>
        public IBondPriceRecipeOperationsAsync BondPriceRecipeOperationsAsync
        {
            get
            {
                return this._bondPriceRecipeOperationsAsync ?? (this._bondPriceRecipeOperationsAsync = new BondPriceRecipeOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets creator of <see cref="IChallengeAttachmentOperations"/> instances.
        /// </summary>
        public IChallengeAttachmentOperations ChallengeAttachmentOperations
        {
            get
            {
                return this._challengeAttachmentOperations ?? (this._challengeAttachmentOperations = new ChallengeAttachmentOperations(this));
            }
        }

        /// <summary>
        /// Gets creator of <see cref="IChallengeAttachmentOperationsAsync"/> instances.
        /// </summary>
        public IChallengeAttachmentOperationsAsync ChallengeAttachmentOperationsAsync
        {
            get
            {
                return this._challengeAttachmentOperationsAsync ?? (this._challengeAttachmentOperationsAsync = new ChallengeAttachmentOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets creator of <see cref="IChallengeOperations"/> instances.
        /// </summary>
        public IChallengeOperations ChallengeOperations
        {
            get
            {
                return this._challengeOperations ?? (this._challengeOperations = new ChallengeOperations(this));
            }
        }

        /// <summary>
        /// Gets creator of <see cref="IChallengeOperationsAsync"/> instances.
        /// </summary>
        public IChallengeOperationsAsync ChallengeOperationsAsync
        {
            get
            {
                return this._challengeOperationsAsync ?? (this._challengeOperationsAsync = new ChallengeOperationsAsync(this));
            }
        }

        /// <summary>
        /// Gets creator of <see cref="IChallengeHistoryItemOperations"/> instances.
        /// </summary>
        public IChallengeHistoryItemOperations ChallengeHistoryItemOperations
        {
            get
            {
                return this._challengeHistoryItemOperations ?? (this._challengeHistoryItemOperations = new ChallengeHistoryItemOperations(this));
            }
        }

        /// <summary>
        /// Gets creator of <see cref="IChallengeHistoryItemOperationsAsync"/> instances.
        /// </summary>
        public IChallengeHistoryItemOperationsAsync ChallengeHistoryItemOperationsAsync
        {
            get
            {
                return this._challengeHistoryItemOperationsAsync ?? (this._challengeHistoryItemOperationsAsync = new ChallengeHistoryItemOperationsAsync(this));
            }
        }
	}
#endregion
}
