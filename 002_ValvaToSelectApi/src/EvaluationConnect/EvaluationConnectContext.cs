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

            Format.LoadServiceModel = EvaluationConnectContext.GeneratedEdmModel.GetInstance;
            Format.UseJson();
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

        /// <summary>
        /// The service model of the EvaluationConnect service: the entity sets of the queryable sets
        /// and operations of this context, with the entity, complex and enum types they return.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private abstract class GeneratedEdmModel
        {
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private const string Edmx = "<edmx:Edmx Version=\"4.0\" xmlns:edmx=\"http://docs.oasis-open.org/odata/ns/edmx\">\r\n" +
                "  <edmx:DataServices>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.Content\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EnumType Name=\"IdentifierType\">\r\n" +
                "        <Member Name=\"NONE\" Value=\"0\" />\r\n" +
                "        <Member Name=\"ZPage\" Value=\"1\" />\r\n" +
                "        <Member Name=\"OPOL\" Value=\"2\" />\r\n" +
                "        <Member Name=\"ChainRIC\" Value=\"3\" />\r\n" +
                "        <Member Name=\"OCCCode\" Value=\"4\" />\r\n" +
                "        <Member Name=\"UnderlyingRIC\" Value=\"5\" />\r\n" +
                "        <Member Name=\"RICRoot\" Value=\"6\" />\r\n" +
                "        <Member Name=\"FacilityId\" Value=\"7\" />\r\n" +
                "        <Member Name=\"LIN\" Value=\"8\" />\r\n" +
                "        <Member Name=\"UserDefined\" Value=\"9\" />\r\n" +
                "        <Member Name=\"FileCode\" Value=\"10\" />\r\n" +
                "        <Member Name=\"Ticker\" Value=\"11\" />\r\n" +
                "        <Member Name=\"LipperID\" Value=\"12\" />\r\n" +
                "        <Member Name=\"MIC\" Value=\"13\" />\r\n" +
                "        <Member Name=\"Sicovam\" Value=\"14\" />\r\n" +
                "        <Member Name=\"LocalCode\" Value=\"15\" />\r\n" +
                "        <Member Name=\"ISMA\" Value=\"16\" />\r\n" +
                "        <Member Name=\"SICC\" Value=\"17\" />\r\n" +
                "        <Member Name=\"Sedol\" Value=\"18\" />\r\n" +
                "        <Member Name=\"CommonCode\" Value=\"19\" />\r\n" +
                "        <Member Name=\"BridgeSymbol\" Value=\"20\" />\r\n" +
                "        <Member Name=\"Wertpapier\" Value=\"21\" />\r\n" +
                "        <Member Name=\"Valoren\" Value=\"22\" />\r\n" +
                "        <Member Name=\"Isin\" Value=\"23\" />\r\n" +
                "        <Member Name=\"Cusip\" Value=\"24\" />\r\n" +
                "        <Member Name=\"Ric\" Value=\"25\" />\r\n" +
                "        <Member Name=\"RcpId\" Value=\"26\" />\r\n" +
                "        <Member Name=\"Duns\" Value=\"27\" />\r\n" +
                "        <Member Name=\"Lei\" Value=\"28\" />\r\n" +
                "        <Member Name=\"BIC\" Value=\"29\" />\r\n" +
                "        <Member Name=\"Cik\" Value=\"30\" />\r\n" +
                "        <Member Name=\"PrimaryRegulatorId\" Value=\"31\" />\r\n" +
                "        <Member Name=\"CompanyRegistrationNumber\" Value=\"32\" />\r\n" +
                "        <Member Name=\"TaxFileId\" Value=\"33\" />\r\n" +
                "        <Member Name=\"OrgId\" Value=\"34\" />\r\n" +
                "        <Member Name=\"Cin\" Value=\"35\" />\r\n" +
                "        <Member Name=\"Sym\" Value=\"36\" />\r\n" +
                "        <Member Name=\"FundLipperId\" Value=\"37\" />\r\n" +
                "        <Member Name=\"Pid\" Value=\"38\" />\r\n" +
                "        <Member Name=\"Pix\" Value=\"39\" />\r\n" +
                "        <Member Name=\"ArgentineAfipCode\" Value=\"40\" />\r\n" +
                "        <Member Name=\"PpnCusip\" Value=\"41\" />\r\n" +
                "        <Member Name=\"FundServ\" Value=\"42\" />\r\n" +
                "        <Member Name=\"ChinaCode\" Value=\"43\" />\r\n" +
                "        <Member Name=\"ORC\" Value=\"44\" />\r\n" +
                "        <Member Name=\"PidQ\" Value=\"45\" />\r\n" +
                "        <Member Name=\"TAG\" Value=\"46\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"InstrumentType\">\r\n" +
                "        <Member Name=\"MortAggregate\" Value=\"0\" />\r\n" +
                "        <Member Name=\"BankLoansIdentifyingFeatures\" Value=\"1\" />\r\n" +
                "        <Member Name=\"BankLoan\" Value=\"2\" />\r\n" +
                "        <Member Name=\"BankQuote\" Value=\"3\" />\r\n" +
                "        <Member Name=\"BankLoanQuote\" Value=\"4\" />\r\n" +
                "        <Member Name=\"Cash\" Value=\"5\" />\r\n" +
                "        <Member Name=\"CMOQuote\" Value=\"6\" />\r\n" +
                "        <Member Name=\"CounterParty\" Value=\"7\" />\r\n" +
                "        <Member Name=\"Derivative\" Value=\"8\" />\r\n" +
                "        <Member Name=\"DerivativeQuote\" Value=\"9\" />\r\n" +
                "        <Member Name=\"Entity\" Value=\"10\" />\r\n" +
                "        <Member Name=\"EquityParty\" Value=\"11\" />\r\n" +
                "        <Member Name=\"EquityQuote\" Value=\"12\" />\r\n" +
                "        <Member Name=\"Equity\" Value=\"13\" />\r\n" +
                "        <Member Name=\"FundClass\" Value=\"14\" />\r\n" +
                "        <Member Name=\"FundIndex\" Value=\"15\" />\r\n" +
                "        <Member Name=\"Fund\" Value=\"16\" />\r\n" +
                "        <Member Name=\"GovCorpBond\" Value=\"17\" />\r\n" +
                "        <Member Name=\"GovCorpChain\" Value=\"18\" />\r\n" +
                "        <Member Name=\"GovCorpParty\" Value=\"19\" />\r\n" +
                "        <Member Name=\"GovCorpQuote\" Value=\"20\" />\r\n" +
                "        <Member Name=\"GovCorpUnderlying\" Value=\"21\" />\r\n" +
                "        <Member Name=\"LipperBenchmark\" Value=\"22\" />\r\n" +
                "        <Member Name=\"MergersAndAcquisitions\" Value=\"23\" />\r\n" +
                "        <Member Name=\"MutualFundQuote\" Value=\"24\" />\r\n" +
                "        <Member Name=\"MortGeneric\" Value=\"25\" />\r\n" +
                "        <Member Name=\"MoneyMarketQuote\" Value=\"26\" />\r\n" +
                "        <Member Name=\"MoneyMarket\" Value=\"27\" />\r\n" +
                "        <Member Name=\"MortPoolQuote\" Value=\"28\" />\r\n" +
                "        <Member Name=\"MortTBAs\" Value=\"29\" />\r\n" +
                "        <Member Name=\"MortgageTBAQuote\" Value=\"30\" />\r\n" +
                "        <Member Name=\"MutualFund\" Value=\"31\" />\r\n" +
                "        <Member Name=\"MuniBond\" Value=\"32\" />\r\n" +
                "        <Member Name=\"MuniChain\" Value=\"33\" />\r\n" +
                "        <Member Name=\"MuniIssue\" Value=\"34\" />\r\n" +
                "        <Member Name=\"MuniParty\" Value=\"35\" />\r\n" +
                "        <Member Name=\"MuniQuote\" Value=\"36\" />\r\n" +
                "        <Member Name=\"Benchmark\" Value=\"37\" />\r\n" +
                "        <Member Name=\"PublicEquityOffering\" Value=\"38\" />\r\n" +
                "        <Member Name=\"MortgagePool\" Value=\"39\" />\r\n" +
                "        <Member Name=\"RIGsPointQuote\" Value=\"40\" />\r\n" +
                "        <Member Name=\"RIGsCurveChain\" Value=\"41\" />\r\n" +
                "        <Member Name=\"CMOTranche\" Value=\"42\" />\r\n" +
                "        <Member Name=\"Unknown\" Value=\"43\" />\r\n" +
                "        <Member Name=\"Commodity\" Value=\"44\" />\r\n" +
                "        <Member Name=\"MifidSubclass\" Value=\"45\" />\r\n" +
                "        <Member Name=\"OtcDerivatives\" Value=\"46\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ValidityStatus\">\r\n" +
                "        <Member Name=\"Valid\" Value=\"0\" />\r\n" +
                "        <Member Name=\"NotFound\" Value=\"1\" />\r\n" +
                "        <Member Name=\"NotAnInstrument\" Value=\"2\" />\r\n" +
                "        <Member Name=\"BadInstrumentType\" Value=\"3\" />\r\n" +
                "        <Member Name=\"IsChainNotInstrument\" Value=\"4\" />\r\n" +
                "        <Member Name=\"InstrumentNotPermitted\" Value=\"5\" />\r\n" +
                "        <Member Name=\"InstrumentNotReviewed\" Value=\"6\" />\r\n" +
                "        <Member Name=\"NotAChain\" Value=\"7\" />\r\n" +
                "        <Member Name=\"ChainOfChains\" Value=\"8\" />\r\n" +
                "        <Member Name=\"NotBeginningOfChain\" Value=\"9\" />\r\n" +
                "        <Member Name=\"IsInstrumentNotChain\" Value=\"10\" />\r\n" +
                "        <Member Name=\"ChainNotPermitted\" Value=\"11\" />\r\n" +
                "        <Member Name=\"ChainNotReviewed\" Value=\"12\" />\r\n" +
                "        <Member Name=\"ChainHasBadLinks\" Value=\"13\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <ComplexType Name=\"EntityIdentifier\" BaseType=\"ValvaTo.Select.Api.Content.SubjectIdentifier\">\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"HistoricalInstrumentIdentifier\" BaseType=\"ValvaTo.Select.Api.Content.InstrumentIdentifier\">\r\n" +
                "        <Property Name=\"RangeStart\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"RangeEnd\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"InstrumentIdentifier\" BaseType=\"ValvaTo.Select.Api.Content.SubjectIdentifier\">\r\n" +
                "        <Property Name=\"Source\" Type=\"Edm.String\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"SubjectIdentifier\">\r\n" +
                "        <Property Name=\"Identifier\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"IdentifierType\" Type=\"ValvaTo.Select.Api.Content.IdentifierType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier2\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier3\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier4\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier5\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"UserDefinedIdentifier6\" Type=\"Edm.String\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ValidatedEntity\" BaseType=\"ValvaTo.Select.Api.Content.EntityIdentifier\">\r\n" +
                "        <Property Name=\"Key\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Description\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"InstrumentType\" Type=\"ValvaTo.Select.Api.Content.InstrumentType\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ValidatedInstrument\" BaseType=\"ValvaTo.Select.Api.Content.InstrumentIdentifier\">\r\n" +
                "        <Property Name=\"Key\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Description\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"InstrumentType\" Type=\"ValvaTo.Select.Api.Content.InstrumentType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Status\" Type=\"ValvaTo.Select.Api.Content.ValidityStatus\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "    </Schema>\r\n" +
                "    <Schema Namespace=\"ValvaTo.Select.Api.EvaluationConnect\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
                "      <EnumType Name=\"ChallengeAttachmentSource\">\r\n" +
                "        <Member Name=\"Client\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Evaluator\" Value=\"1\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ChallengeHistoryItemType\">\r\n" +
                "        <Member Name=\"Submitted\" Value=\"0\" />\r\n" +
                "        <Member Name=\"SubmittedAndAutoAssigned\" Value=\"1\" />\r\n" +
                "        <Member Name=\"ClientCommented\" Value=\"2\" />\r\n" +
                "        <Member Name=\"EvaluatorCommented\" Value=\"3\" />\r\n" +
                "        <Member Name=\"Unassigned\" Value=\"4\" />\r\n" +
                "        <Member Name=\"Assigned\" Value=\"5\" />\r\n" +
                "        <Member Name=\"Accepted\" Value=\"6\" />\r\n" +
                "        <Member Name=\"Rejected\" Value=\"7\" />\r\n" +
                "        <Member Name=\"AcceptUpdated\" Value=\"8\" />\r\n" +
                "        <Member Name=\"RejectUpdated\" Value=\"9\" />\r\n" +
                "        <Member Name=\"Deleted\" Value=\"10\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ChallengeReason\">\r\n" +
                "        <Member Name=\"Unknown\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Confirm\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Tolerance\" Value=\"2\" />\r\n" +
                "        <Member Name=\"Trade\" Value=\"3\" />\r\n" +
                "        <Member Name=\"Unchanged\" Value=\"4\" />\r\n" +
                "        <Member Name=\"Vendor\" Value=\"5\" />\r\n" +
                "        <Member Name=\"Broker\" Value=\"6\" />\r\n" +
                "        <Member Name=\"Audit\" Value=\"7\" />\r\n" +
                "        <Member Name=\"Random\" Value=\"8\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ChallengeStatus\">\r\n" +
                "        <Member Name=\"Unassigned\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Assigned\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Resolved\" Value=\"2\" />\r\n" +
                "        <Member Name=\"Deleted\" Value=\"3\" />\r\n" +
                "        <Member Name=\"Reopened\" Value=\"4\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"ChallengeType\">\r\n" +
                "        <Member Name=\"Confirm\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Tolerance\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Trade\" Value=\"2\" />\r\n" +
                "        <Member Name=\"Unchanged\" Value=\"3\" />\r\n" +
                "        <Member Name=\"Vendor\" Value=\"4\" />\r\n" +
                "        <Member Name=\"ConfirmUnpriced\" Value=\"5\" />\r\n" +
                "        <Member Name=\"TradeUnpriced\" Value=\"6\" />\r\n" +
                "        <Member Name=\"VendorUnpriced\" Value=\"7\" />\r\n" +
                "        <Member Name=\"Broker\" Value=\"8\" />\r\n" +
                "        <Member Name=\"BrokerUnpriced\" Value=\"9\" />\r\n" +
                "        <Member Name=\"DeepDive\" Value=\"10\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"PriceType\">\r\n" +
                "        <Member Name=\"Bid\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Ask\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Mid\" Value=\"2\" />\r\n" +
                "        <Member Name=\"Trade\" Value=\"3\" />\r\n" +
                "        <Member Name=\"Quote\" Value=\"4\" />\r\n" +
                "        <Member Name=\"Talk\" Value=\"5\" />\r\n" +
                "        <Member Name=\"Cover\" Value=\"6\" />\r\n" +
                "        <Member Name=\"None\" Value=\"7\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <EnumType Name=\"PricingRun\">\r\n" +
                "        <Member Name=\"Asia15Jst\" Value=\"0\" />\r\n" +
                "        <Member Name=\"Asia16Jst\" Value=\"1\" />\r\n" +
                "        <Member Name=\"Asia18Jst\" Value=\"2\" />\r\n" +
                "        <Member Name=\"Asia22Jst\" Value=\"3\" />\r\n" +
                "        <Member Name=\"Emea12GmtBst\" Value=\"4\" />\r\n" +
                "        <Member Name=\"Emea14GmtBst\" Value=\"5\" />\r\n" +
                "        <Member Name=\"Emea15GmtBst\" Value=\"6\" />\r\n" +
                "        <Member Name=\"Emea16GmtBst\" Value=\"7\" />\r\n" +
                "        <Member Name=\"Emea18GmtBst\" Value=\"8\" />\r\n" +
                "        <Member Name=\"Amers15EstEdt\" Value=\"9\" />\r\n" +
                "        <Member Name=\"Amers16EstEdt\" Value=\"10\" />\r\n" +
                "        <Member Name=\"EndOfDay\" Value=\"11\" />\r\n" +
                "        <Member Name=\"Intraday\" Value=\"12\" />\r\n" +
                "        <Member Name=\"None\" Value=\"13\" />\r\n" +
                "      </EnumType>\r\n" +
                "      <ComplexType Name=\"BrokerChallengeDetails\" BaseType=\"ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails\">\r\n" +
                "        <Property Name=\"Broker\" Type=\"ValvaTo.Select.Api.EvaluationConnect.BrokerInfo\" />\r\n" +
                "        <Property Name=\"Price\" Type=\"Edm.Decimal\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"PriceType\" Type=\"ValvaTo.Select.Api.EvaluationConnect.PriceType\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"BrokerInfo\">\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Firm\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"EmailAddress\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"PhoneNumber\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Note\" Type=\"Edm.String\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ChallengeDetails\" Abstract=\"true\">\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ChallengeOutcome\">\r\n" +
                "        <Property Name=\"Reason\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"NewPrice\" Type=\"Edm.Decimal\" />\r\n" +
                "        <Property Name=\"Accepted\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"NewPriceType\" Type=\"ValvaTo.Select.Api.EvaluationConnect.PriceType\" />\r\n" +
                "        <Property Name=\"ResolutionComment\" Type=\"Edm.String\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ConfirmChallengeDetails\" BaseType=\"ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails\">\r\n" +
                "        <Property Name=\"ClientPreferredPrice\" Type=\"Edm.Decimal\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"DeepDiveChallengeDetails\" BaseType=\"ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails\">\r\n" +
                "        <Property Name=\"ClientPreferredPrice\" Type=\"Edm.Decimal\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"PricePoint\">\r\n" +
                "        <Property Name=\"Value\" Type=\"Edm.Decimal\" />\r\n" +
                "        <Property Name=\"At\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"ToleranceChallengeDetails\" BaseType=\"ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails\">\r\n" +
                "        <Property Name=\"ClientPreferredPrice\" Type=\"Edm.Decimal\" />\r\n" +
                "        <Property Name=\"PreviousValuationPrice\" Type=\"Edm.Decimal\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"TradeChallengeDetails\" BaseType=\"ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails\">\r\n" +
                "        <Property Name=\"Broker\" Type=\"ValvaTo.Select.Api.EvaluationConnect.BrokerInfo\" />\r\n" +
                "        <Property Name=\"Price\" Type=\"ValvaTo.Select.Api.EvaluationConnect.PricePoint\" />\r\n" +
                "        <Property Name=\"PriceType\" Type=\"ValvaTo.Select.Api.EvaluationConnect.PriceType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Volume\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"UnchangedChallengeDetails\" BaseType=\"ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails\">\r\n" +
                "        <Property Name=\"ClientPreferredPrice\" Type=\"Edm.Decimal\" />\r\n" +
                "        <Property Name=\"TradingDaysUnchanged\" Type=\"Edm.Int32\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"UserInfo\">\r\n" +
                "        <Property Name=\"UserId\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"EmailAddress\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"PhoneNumber\" Type=\"Edm.String\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"Valuation\">\r\n" +
                "        <Property Name=\"Price\" Type=\"ValvaTo.Select.Api.EvaluationConnect.PricePoint\" />\r\n" +
                "        <Property Name=\"Run\" Type=\"ValvaTo.Select.Api.EvaluationConnect.PricingRun\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Type\" Type=\"ValvaTo.Select.Api.EvaluationConnect.PriceType\" Nullable=\"false\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <ComplexType Name=\"VendorChallengeDetails\" BaseType=\"ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails\">\r\n" +
                "        <Property Name=\"VendorName\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Price\" Type=\"ValvaTo.Select.Api.EvaluationConnect.PricePoint\" />\r\n" +
                "        <Property Name=\"PriceType\" Type=\"ValvaTo.Select.Api.EvaluationConnect.PriceType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"VendorName2\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Price2\" Type=\"ValvaTo.Select.Api.EvaluationConnect.PricePoint\" />\r\n" +
                "        <Property Name=\"PriceType2\" Type=\"ValvaTo.Select.Api.EvaluationConnect.PriceType\" />\r\n" +
                "        <Property Name=\"VendorName3\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Price3\" Type=\"ValvaTo.Select.Api.EvaluationConnect.PricePoint\" />\r\n" +
                "        <Property Name=\"PriceType3\" Type=\"ValvaTo.Select.Api.EvaluationConnect.PriceType\" />\r\n" +
                "      </ComplexType>\r\n" +
                "      <EntityType Name=\"BondPriceRecipe\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"BondPriceRecipeId\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"BondPriceRecipeId\" Type=\"Edm.String\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"PricingMethodCode\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"PricingMethodValue\" Type=\"Edm.Decimal\" />\r\n" +
                "        <Property Name=\"RedemptionDate\" Type=\"Edm.DateTimeOffset\" />\r\n" +
                "        <Property Name=\"RedemptionEvent\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"RedemptionType\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Benchmark\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"BenchmarkType\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"BenchmarkTerm\" Type=\"Edm.Decimal\" />\r\n" +
                "        <Property Name=\"BenchmarkValue\" Type=\"Edm.Decimal\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"Challenge\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"ChallengeId\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"ChallengeId\" Type=\"Edm.String\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Version\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Type\" Type=\"ValvaTo.Select.Api.EvaluationConnect.ChallengeType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Reason\" Type=\"ValvaTo.Select.Api.EvaluationConnect.ChallengeReason\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Status\" Type=\"ValvaTo.Select.Api.EvaluationConnect.ChallengeStatus\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ValidatedBond\" Type=\"ValvaTo.Select.Api.Content.ValidatedInstrument\" />\r\n" +
                "        <Property Name=\"ChallengedValuation\" Type=\"ValvaTo.Select.Api.EvaluationConnect.Valuation\" />\r\n" +
                "        <Property Name=\"Details\" Type=\"ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails\" />\r\n" +
                "        <Property Name=\"Outcome\" Type=\"ValvaTo.Select.Api.EvaluationConnect.ChallengeOutcome\" />\r\n" +
                "        <Property Name=\"SubmissionTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Submitter\" Type=\"ValvaTo.Select.Api.EvaluationConnect.UserInfo\" />\r\n" +
                "        <Property Name=\"SubmitterComment\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"ExcludeFromStatisticReport\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n" +
                "        <NavigationProperty Name=\"BondPriceRecipe\" Type=\"ValvaTo.Select.Api.EvaluationConnect.BondPriceRecipe\" />\r\n" +
                "        <NavigationProperty Name=\"Attachments\" Type=\"Collection(ValvaTo.Select.Api.EvaluationConnect.ChallengeAttachment)\" />\r\n" +
                "        <NavigationProperty Name=\"History\" Type=\"Collection(ValvaTo.Select.Api.EvaluationConnect.ChallengeHistoryItem)\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"ChallengeAttachment\" HasStream=\"true\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"AttachmentId\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"AttachmentId\" Type=\"Edm.String\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ChallengeId\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"Size\" Type=\"Edm.Int64\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"CreationTime\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Source\" Type=\"ValvaTo.Select.Api.EvaluationConnect.ChallengeAttachmentSource\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ChallengeVersion\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityType Name=\"ChallengeHistoryItem\">\r\n" +
                "        <Key>\r\n" +
                "          <PropertyRef Name=\"ChallengeHistoryItemId\" />\r\n" +
                "        </Key>\r\n" +
                "        <Property Name=\"ChallengeHistoryItemId\" Type=\"Edm.String\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ChallengeId\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"By\" Type=\"ValvaTo.Select.Api.EvaluationConnect.UserInfo\" />\r\n" +
                "        <Property Name=\"Description\" Type=\"Edm.String\" />\r\n" +
                "        <Property Name=\"At\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Type\" Type=\"ValvaTo.Select.Api.EvaluationConnect.ChallengeHistoryItemType\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"ChallengeVersion\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
                "        <Property Name=\"Comment\" Type=\"Edm.String\" />\r\n" +
                "      </EntityType>\r\n" +
                "      <EntityContainer Name=\"EvaluationConnect\">\r\n" +
                "        <EntitySet Name=\"BondPriceRecipes\" EntityType=\"ValvaTo.Select.Api.EvaluationConnect.BondPriceRecipe\" />\r\n" +
                "        <EntitySet Name=\"ChallengeAttachments\" EntityType=\"ValvaTo.Select.Api.EvaluationConnect.ChallengeAttachment\" />\r\n" +
                "        <EntitySet Name=\"ChallengeHistoryItems\" EntityType=\"ValvaTo.Select.Api.EvaluationConnect.ChallengeHistoryItem\" />\r\n" +
                "        <EntitySet Name=\"Challenges\" EntityType=\"ValvaTo.Select.Api.EvaluationConnect.Challenge\" />\r\n" +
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
