/*
 * Fetches single entities of many lookup types by string code, and lists them page by page, with
 * one small class per entity type. Each class stores the ContentContext it is given, rejecting
 * null, and forwards every call to the generic GetAsync or GetAllAsync of
 * OperationsBaseForHttpODataClient, using its own entity type as the type argument. A caller asks
 * for a first page with the parameterless GetAllAsync, and for a later page by passing a
 * ResourceLink of the same entity type to the other overload. None of the methods awaits anything
 * or keeps state between calls; each returns the base task as it gets it. The classes share no
 * state with each other beyond any context object a caller hands to several of them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Content.Equity;
using ValvaTo.Select.Api.Content.FixedIncome.CmoAbs;
using ValvaTo.Select.Api.Content.FixedIncome.GovCorp;
using ValvaTo.Select.Api.Content.FixedIncome.Mortgage;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Content
{
    /// <summary>
    /// Looks up futures and options exchanges by code, or lists them page by page, through the shared content
    /// context. Every call returns the task from the base class directly, so cancellation and
    /// progress behave exactly as the base class implements them.
    /// </summary>
    class FuturesAndOptionsExchangeOperationsAsync 
           : OperationsBaseForHttpODataClient, IFuturesAndOptionsExchangeOperationsAsync
    {
        /// <summary>
        /// Set once by the constructor and never reassigned, so every request made through this
        /// instance goes through the same context. To work against a different context, construct a
        /// new instance.
        /// </summary>
        readonly ContentContext _context;
        
        /// <summary>
        /// The context is the only dependency, and nothing is requested here, so constructing an
        /// instance makes no call by itself.
        /// </summary>
        public FuturesAndOptionsExchangeOperationsAsync(ContentContext context)
        {
            // Checked up front so that a null context fails at construction, with a clear
            // parameter name, rather than later inside the first GetAsync or GetAllAsync call.
            if (context == null)
            {
                // nameof(context) yields "context", so new
                // FuturesAndOptionsExchangeOperationsAsync(null) throws an ArgumentNullException
                // whose ParamName is "context", and no instance is produced.
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        /// <summary>
        /// The code is passed on unchanged. This class does no trimming, case folding or null check
        /// on it, so any such rule lives in the base call.
        /// </summary>
        public Task<FuturesAndOptionsExchange> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Not async: the base task is returned as is, so no extra state machine is built. An
            // exception the base throws before it returns a task reaches the caller at the call
            // itself rather than at the await.
            return this.GetAsync<FuturesAndOptionsExchange>(_context, code, null, cancellationToken, progress);
        }
                
        /// <summary>
        /// Starting point for paging. Later pages are reached through the overload below that takes
        /// a link.
        /// </summary>
        public Task<IDssEnumerable<FuturesAndOptionsExchange>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The cast to string is required: a bare null would match both the string and the
            // ResourceLink<FuturesAndOptionsExchange> overloads of the base GetAllAsync, and the call would not
            // compile. Passing a null string asks for the first page rather than following a link.
            return this.GetAllAsync<FuturesAndOptionsExchange>(_context, (string)null, cancellationToken, progress);
        }

        /// <summary>
        /// nextPageLink is not checked here. Whatever the caller passes, including null, goes to
        /// the base unchanged.
        /// </summary>
        public Task<IDssEnumerable<FuturesAndOptionsExchange>> GetAllAsync(ResourceLink<FuturesAndOptionsExchange> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Same forwarding as the first-page call, with the caller's link in place of the null
            // string. The context, token and progress are passed through untouched.
            return this.GetAllAsync<FuturesAndOptionsExchange>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for TAG.
    /// </summary>
    class TAGOperationsAsync 
           : OperationsBaseForHttpODataClient, ITAGOperationsAsync
    {
        /// <summary>
        /// Holds the one context this instance forwards to. It is readonly, so it cannot be swapped
        /// after construction.
        /// </summary>
        readonly ContentContext _context;
        
        public TAGOperationsAsync(ContentContext context)
        {
            // The guard runs before the assignment, so none of the three forwarding methods can
            // see this field as null.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        /// <summary>
        /// Returns the base Task&lt;TAG&gt; directly. Awaiting it yields the single TAG the base
        /// produces for this code.
        /// </summary>
        public Task<TAG> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAsync<TAG>(_context, code, null, cancellationToken, progress);
        }
                
        /// <summary>
        /// Omitting cancellationToken leaves default(CancellationToken), which equals
        /// CancellationToken.None and never signals. Such a call cannot be cancelled from the
        /// caller's side.
        /// </summary>
        public Task<IDssEnumerable<TAG>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<TAG>(_context, (string)null, cancellationToken, progress);
        }

        /// <summary>
        /// The link's type argument is TAG, matching the entity this class pages through.
        /// </summary>
        public Task<IDssEnumerable<TAG>> GetAllAsync(ResourceLink<TAG> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<TAG>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for AssetCategory.
    /// </summary>
    class AssetCategoryOperationsAsync 
           : OperationsBaseForHttpODataClient, IAssetCategoryOperationsAsync
    {
        /// <summary>
        /// A readonly context shared by the three calls of this instance.
        /// </summary>
        readonly ContentContext _context;
        
        public AssetCategoryOperationsAsync(ContentContext context)
        {
            // Same null rule as in every class in this file: a null context throws
            // ArgumentNullException before the field is set.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        /// <summary>
        /// The argument after code is null in every GetAsync forwarding call in this file. Single
        /// lookups therefore carry nothing beyond context, code, token and progress.
        /// </summary>
        public Task<AssetCategory> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAsync<AssetCategory>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<AssetCategory>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<AssetCategory>(_context, (string)null, cancellationToken, progress);
        }

        /// <summary>
        /// On an AssetCategoryOperationsAsync, a call such as GetAllAsync(null) binds here. Null
        /// cannot convert to the CancellationToken struct that the first-page overload takes as its
        /// first parameter.
        /// </summary>
        public Task<IDssEnumerable<AssetCategory>> GetAllAsync(ResourceLink<AssetCategory> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<AssetCategory>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for EquitySubType.
    /// </summary>
    class EquitySubTypeOperationsAsync 
           : OperationsBaseForHttpODataClient, IEquitySubTypeOperationsAsync
    {
        /// <summary>
        /// Assigned only in the constructor below.
        /// </summary>
        readonly ContentContext _context;
        
        /// <summary>
        /// Needs no other setup; the instance is ready to use as soon as the context is stored.
        /// </summary>
        public EquitySubTypeOperationsAsync(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        /// <summary>
        /// A null or empty code is not rejected here; it reaches the base call exactly as passed.
        /// </summary>
        public Task<EquitySubType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAsync<EquitySubType>(_context, code, null, cancellationToken, progress);
        }
                
        /// <summary>
        /// The result is the first page, typed IDssEnumerable&lt;EquitySubType&gt;. Further pages
        /// go through the link overload below.
        /// </summary>
        public Task<IDssEnumerable<EquitySubType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<EquitySubType>(_context, (string)null, cancellationToken, progress);
        }

        /// <summary>
        /// progress defaults to null and is forwarded as is. This class reports nothing on it
        /// itself.
        /// </summary>
        public Task<IDssEnumerable<EquitySubType>> GetAllAsync(ResourceLink<EquitySubType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<EquitySubType>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for GovCorpSubGroup.
    /// </summary>
    class GovCorpSubGroupOperationsAsync 
           : OperationsBaseForHttpODataClient, IGovCorpSubGroupOperationsAsync
    {
        /// <summary>
        /// The context every GovCorpSubGroup request from this instance uses.
        /// </summary>
        readonly ContentContext _context;
        
        public GovCorpSubGroupOperationsAsync(ContentContext context)
        {
            // Fails fast with an ArgumentNullException whose ParamName is "context".
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<GovCorpSubGroup> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The type argument must match the declared return type Task<GovCorpSubGroup>. Across
            // classes, the entity type is the only thing that differs in these forwarding calls.
            return this.GetAsync<GovCorpSubGroup>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<GovCorpSubGroup>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Passes a typed null string, as in the other first-page calls, so the string overload
            // of the base is chosen.
            return this.GetAllAsync<GovCorpSubGroup>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<GovCorpSubGroup>> GetAllAsync(ResourceLink<GovCorpSubGroup> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The caller's token and progress reach the base unchanged, so cancelling the token
            // affects this page request as the base handles it.
            return this.GetAllAsync<GovCorpSubGroup>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for InstrumentSubType.
    /// </summary>
    class InstrumentSubTypeOperationsAsync 
           : OperationsBaseForHttpODataClient, IInstrumentSubTypeOperationsAsync
    {
        /// <summary>
        /// Readonly, so one instance is tied to one context for its lifetime.
        /// </summary>
        readonly ContentContext _context;
        
        public InstrumentSubTypeOperationsAsync(ContentContext context)
        {
            // Null is the only value rejected. Any non-null context is stored without further
            // checks.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<InstrumentSubType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // No caching: each call forwards anew, so two lookups of the same code make two base
            // calls.
            return this.GetAsync<InstrumentSubType>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<InstrumentSubType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Returns the base task without awaiting it. Cancellation and progress for the first
            // page follow the base entirely.
            return this.GetAllAsync<InstrumentSubType>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<InstrumentSubType>> GetAllAsync(ResourceLink<InstrumentSubType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Works for any page the caller holds a link to; this class keeps no cursor of its
            // own.
            return this.GetAllAsync<InstrumentSubType>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for CmoAbsSubGroupType.
    /// </summary>
    class CmoAbsSubGroupTypeOperationsAsync 
           : OperationsBaseForHttpODataClient, ICmoAbsSubGroupTypeOperationsAsync
    {
        /// <summary>
        /// Set by the constructor; the forwarding methods only read it.
        /// </summary>
        readonly ContentContext _context;
        
        public CmoAbsSubGroupTypeOperationsAsync(ContentContext context)
        {
            // Guarding here keeps the null check in one place instead of in each of the three
            // methods.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<CmoAbsSubGroupType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards to the generic single-entity call with CmoAbsSubGroupType as the type
            // argument.
            return this.GetAsync<CmoAbsSubGroupType>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<CmoAbsSubGroupType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Call this first when walking the full list, then use the link overload for each
            // later page.
            return this.GetAllAsync<CmoAbsSubGroupType>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<CmoAbsSubGroupType>> GetAllAsync(ResourceLink<CmoAbsSubGroupType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Passing the same link twice forwards the same request twice. Nothing here
            // de-duplicates page requests.
            return this.GetAllAsync<CmoAbsSubGroupType>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for GovCorpAssetStatus.
    /// </summary>
    class GovCorpAssetStatusOperationsAsync 
           : OperationsBaseForHttpODataClient, IGovCorpAssetStatusOperationsAsync
    {
        /// <summary>
        /// The only field. The class holds no per-call state, so its methods do not depend on call
        /// order.
        /// </summary>
        readonly ContentContext _context;
        
        public GovCorpAssetStatusOperationsAsync(ContentContext context)
        {
            // A null context never gets stored, so later calls cannot fail for that reason here.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<GovCorpAssetStatus> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The caller's cancellationToken is handed straight to the base. Without one,
            // default(CancellationToken) is passed, which never cancels.
            return this.GetAsync<GovCorpAssetStatus>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<GovCorpAssetStatus>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The string type of the null selects the string overload of the base rather than its
            // ResourceLink overload.
            return this.GetAllAsync<GovCorpAssetStatus>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<GovCorpAssetStatus>> GetAllAsync(ResourceLink<GovCorpAssetStatus> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<GovCorpAssetStatus>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for State.
    /// </summary>
    class StateOperationsAsync 
           : OperationsBaseForHttpODataClient, IStateOperationsAsync
    {
        /// <summary>
        /// Readonly context shared by the three State operations of this instance.
        /// </summary>
        readonly ContentContext _context;
        
        public StateOperationsAsync(ContentContext context)
        {
            // Same constructor rule as every other class in this file.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<State> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Returns Task<State> from the base unchanged; no result mapping happens here.
            return this.GetAsync<State>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<State>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The first-page request forwards only the context, a typed null string, the token and
            // progress.
            return this.GetAllAsync<State>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<State>> GetAllAsync(ResourceLink<State> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Paging beyond the first page needs a ResourceLink<State>; links for other entity
            // types belong to the other classes here.
            return this.GetAllAsync<State>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for MortgagePoolType.
    /// </summary>
    class MortgagePoolTypeOperationsAsync 
           : OperationsBaseForHttpODataClient, IMortgagePoolTypeOperationsAsync
    {
        /// <summary>
        /// Assigned once and never changed.
        /// </summary>
        readonly ContentContext _context;
        
        public MortgagePoolTypeOperationsAsync(ContentContext context)
        {
            // Rejecting null at construction makes the three methods below free of null checks on
            // the context.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<MortgagePoolType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The code string is forwarded as given, so any case or format rule for
            // MortgagePoolType codes is up to the base call.
            return this.GetAsync<MortgagePoolType>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<MortgagePoolType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Any exception the base raises synchronously surfaces here at the call, since this
            // method is not async.
            return this.GetAllAsync<MortgagePoolType>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<MortgagePoolType>> GetAllAsync(ResourceLink<MortgagePoolType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The caller chooses the link; this method neither validates nor stores it.
            return this.GetAllAsync<MortgagePoolType>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for MortgageAgency.
    /// </summary>
    class MortgageAgencyOperationsAsync 
           : OperationsBaseForHttpODataClient, IMortgageAgencyOperationsAsync
    {
        /// <summary>
        /// The context every MortgageAgency call from this instance forwards to.
        /// </summary>
        readonly ContentContext _context;
        
        public MortgageAgencyOperationsAsync(ContentContext context)
        {
            // Construction with null throws immediately, so no MortgageAgencyOperationsAsync ever
            // holds a null context.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<MortgageAgency> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // A single lookup by code; the result type is MortgageAgency.
            return this.GetAsync<MortgageAgency>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<MortgageAgency>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Returns the first page. Awaiting the task yields an IDssEnumerable<MortgageAgency>.
            return this.GetAllAsync<MortgageAgency>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<MortgageAgency>> GetAllAsync(ResourceLink<MortgageAgency> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards the caller's link unchanged for a later page.
            return this.GetAllAsync<MortgageAgency>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for StandardAndPoorsRating.
    /// </summary>
    class StandardAndPoorsRatingOperationsAsync 
           : OperationsBaseForHttpODataClient, IStandardAndPoorsRatingOperationsAsync
    {
        /// <summary>
        /// Readonly: set in the constructor and only read afterwards.
        /// </summary>
        readonly ContentContext _context;
        
        public StandardAndPoorsRatingOperationsAsync(ContentContext context)
        {
            // Null check before assignment, matching every class in this file.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<StandardAndPoorsRating> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Passes code, then null, then the caller's token and progress, in the same order as
            // every GetAsync in this file.
            return this.GetAsync<StandardAndPoorsRating>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<StandardAndPoorsRating>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The typed null string asks the base for a first page, as in the other classes.
            return this.GetAllAsync<StandardAndPoorsRating>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<StandardAndPoorsRating>> GetAllAsync(ResourceLink<StandardAndPoorsRating> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Without a cancellationToken, this page request cannot be cancelled from the caller's
            // side.
            return this.GetAllAsync<StandardAndPoorsRating>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for MoodyRating.
    /// </summary>
    class MoodyRatingOperationsAsync 
           : OperationsBaseForHttpODataClient, IMoodyRatingOperationsAsync
    {
        /// <summary>
        /// Holds the context for MoodyRating requests.
        /// </summary>
        readonly ContentContext _context;
        
        public MoodyRatingOperationsAsync(ContentContext context)
        {
            // The thrown ArgumentNullException names "context" via nameof, so renaming the
            // parameter updates the message too.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<MoodyRating> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Returns the base task directly, with MoodyRating as the type argument.
            return this.GetAsync<MoodyRating>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<MoodyRating>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // First page of MoodyRating entities.
            return this.GetAllAsync<MoodyRating>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<MoodyRating>> GetAllAsync(ResourceLink<MoodyRating> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Later pages are fetched by handing back a ResourceLink<MoodyRating>.
            return this.GetAllAsync<MoodyRating>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for IndustrySector.
    /// </summary>
    class IndustrySectorOperationsAsync 
           : OperationsBaseForHttpODataClient, IIndustrySectorOperationsAsync
    {
        /// <summary>
        /// One context per instance; several instances may share the same context object if a
        /// caller passes it to each.
        /// </summary>
        readonly ContentContext _context;
        
        public IndustrySectorOperationsAsync(ContentContext context)
        {
            // A null context stops construction with ArgumentNullException.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<IndustrySector> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // No validation of code happens before forwarding.
            return this.GetAsync<IndustrySector>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<IndustrySector>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Returns the first page as IDssEnumerable<IndustrySector>.
            return this.GetAllAsync<IndustrySector>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<IndustrySector>> GetAllAsync(ResourceLink<IndustrySector> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // A null link is passed on to the base as is.
            return this.GetAllAsync<IndustrySector>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for Currency.
    /// </summary>
    class CurrencyOperationsAsync 
           : OperationsBaseForHttpODataClient, ICurrencyOperationsAsync
    {
        /// <summary>
        /// Set once; all three Currency calls read it.
        /// </summary>
        readonly ContentContext _context;
        
        public CurrencyOperationsAsync(ContentContext context)
        {
            // Guard against a null context, as in the other classes.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<Currency> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Awaiting the returned task yields the Currency the base produces for this code.
            return this.GetAsync<Currency>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<Currency>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // No await, so this method adds no continuation of its own around the first-page
            // request.
            return this.GetAllAsync<Currency>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<Currency>> GetAllAsync(ResourceLink<Currency> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards the caller's link, token and progress unchanged.
            return this.GetAllAsync<Currency>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for Country.
    /// </summary>
    class CountryOperationsAsync 
           : OperationsBaseForHttpODataClient, ICountryOperationsAsync
    {
        /// <summary>
        /// The readonly context used for Country requests.
        /// </summary>
        readonly ContentContext _context;
        
        public CountryOperationsAsync(ContentContext context)
        {
            // No instance can be created with a null context.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<Country> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Single Country lookup by code, returned straight from the base.
            return this.GetAsync<Country>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<Country>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Starts paging at the first page.
            return this.GetAllAsync<Country>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<Country>> GetAllAsync(ResourceLink<Country> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Moves to a later page using the caller's ResourceLink<Country>.
            return this.GetAllAsync<Country>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for GicsIndustryClassification.
    /// </summary>
    class GicsIndustryClassificationOperationsAsync 
           : OperationsBaseForHttpODataClient, IGicsIndustryClassificationOperationsAsync
    {
        /// <summary>
        /// Holds the context for GicsIndustryClassification requests; never reassigned.
        /// </summary>
        readonly ContentContext _context;
        
        public GicsIndustryClassificationOperationsAsync(ContentContext context)
        {
            // A null context throws here rather than being stored.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<GicsIndustryClassification> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards with GicsIndustryClassification as the type argument; the extra null
            // argument matches every other GetAsync in this file.
            return this.GetAsync<GicsIndustryClassification>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<GicsIndustryClassification>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The (string) cast keeps this call bound to the string overload of the base.
            return this.GetAllAsync<GicsIndustryClassification>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<GicsIndustryClassification>> GetAllAsync(ResourceLink<GicsIndustryClassification> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // A later page for the same entity type, reached through the caller's link.
            return this.GetAllAsync<GicsIndustryClassification>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for Exchange.
    /// </summary>
    class ExchangeOperationsAsync 
           : OperationsBaseForHttpODataClient, IExchangeOperationsAsync
    {
        /// <summary>
        /// The context for Exchange requests. It is separate from the futures and options class at
        /// the top of the file, which has its own entity type.
        /// </summary>
        readonly ContentContext _context;
        
        public ExchangeOperationsAsync(ContentContext context)
        {
            // Same null guard as elsewhere.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<Exchange> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Returns Task<Exchange> as produced by the base.
            return this.GetAsync<Exchange>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<Exchange>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // First page of Exchange entities.
            return this.GetAllAsync<Exchange>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<Exchange>> GetAllAsync(ResourceLink<Exchange> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The link's type argument must be Exchange, not FuturesAndOptionsExchange.
            return this.GetAllAsync<Exchange>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for GovCorpContributor.
    /// </summary>
    class GovCorpContributorOperationsAsync 
           : OperationsBaseForHttpODataClient, IGovCorpContributorOperationsAsync
    {
        /// <summary>
        /// Readonly context for GovCorpContributor requests.
        /// </summary>
        readonly ContentContext _context;
        
        public GovCorpContributorOperationsAsync(ContentContext context)
        {
            // Rejects null before assignment.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<GovCorpContributor> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // No caching or retry here; each call maps to one base call.
            return this.GetAsync<GovCorpContributor>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<GovCorpContributor>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Returns the base first-page task directly.
            return this.GetAllAsync<GovCorpContributor>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<GovCorpContributor>> GetAllAsync(ResourceLink<GovCorpContributor> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards the caller's page link unchanged.
            return this.GetAllAsync<GovCorpContributor>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for TrBusinessClassification.
    /// </summary>
    class TrBusinessClassificationOperationsAsync 
           : OperationsBaseForHttpODataClient, ITrBusinessClassificationOperationsAsync
    {
        /// <summary>
        /// Set once by the constructor.
        /// </summary>
        readonly ContentContext _context;
        
        public TrBusinessClassificationOperationsAsync(ContentContext context)
        {
            // A null context throws ArgumentNullException with ParamName "context".
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<TrBusinessClassification> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Single TrBusinessClassification lookup, forwarded as is.
            return this.GetAsync<TrBusinessClassification>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<TrBusinessClassification>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The first page; later pages come through the link overload.
            return this.GetAllAsync<TrBusinessClassification>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<TrBusinessClassification>> GetAllAsync(ResourceLink<TrBusinessClassification> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Passes the link, token and progress through untouched.
            return this.GetAllAsync<TrBusinessClassification>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same lookup and paging pattern as the other reference types in this file, for FileCode.
    /// </summary>
    class FileCodeOperationsAsync 
           : OperationsBaseForHttpODataClient, IFileCodeOperationsAsync
    {
        /// <summary>
        /// The context for FileCode requests; readonly after construction.
        /// </summary>
        readonly ContentContext _context;
        
        public FileCodeOperationsAsync(ContentContext context)
        {
            // Same null rule as every class in this file: no instance ever holds a null context.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<FileCode> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The code is forwarded unchanged, with FileCode as the type argument.
            return this.GetAsync<FileCode>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<FileCode>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The first page of FileCode entities, via the typed null string.
            return this.GetAllAsync<FileCode>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<FileCode>> GetAllAsync(ResourceLink<FileCode> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // A later page, reached through the caller's ResourceLink<FileCode>. As everywhere
            // else in this file, the base task is returned without awaiting it.
            return this.GetAllAsync<FileCode>(_context, nextPageLink, cancellationToken, progress);
        }
    }
}
