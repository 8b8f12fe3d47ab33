/*
 * Gives asynchronous, read-only access to twelve entity sets that all share one shape: a lookup of
 * a single item by code, a listing with no link, and a listing that starts from a typed
 * ResourceLink. Each class keeps the ExtractionsContext it was built with and hands every call
 * straight to the generic GetAsync or GetAllAsync inherited from OperationsBaseForHttpODataClient.
 * The only thing a class adds is the concrete type argument. No class holds state beyond that
 * context, so its methods need no particular call order.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Api.Extractions.ExtractionConditions;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// With no access modifier this class is internal to its assembly, so outside code reaches it
    /// only through IExchangeTypeOperationsAsync. Its three methods fix the type argument to
    /// ExchangeType and pass every other argument along untouched.
    /// </summary>
    class ExchangeTypeOperationsAsync 
           : OperationsBaseForHttpODataClient, IExchangeTypeOperationsAsync
    {
        /// <summary>
        /// Set only in the constructor and readonly after that, so every request from this instance
        /// goes through the same context.
        /// </summary>
        readonly ExtractionsContext _context;
        
        public ExchangeTypeOperationsAsync(ExtractionsContext context)
        {
            // Rejecting null here keeps the rule that _context is always set, which the methods
            // below depend on, since none of them checks it again.
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        /// <summary>
        /// The code is passed through as given, with no trimming or empty check, so a null or empty
        /// code reaches the base method unchanged; the third argument is null on every lookup in
        /// this file.
        /// </summary>
        public Task<ExchangeType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The base method's Task is returned without being awaited, so this wrapper adds no
            // async state machine of its own.
            return this.GetAsync<ExchangeType>(_context, code, null, cancellationToken, progress);
        }
                
        /// <summary>
        /// cancellationToken defaults to CancellationToken.None, which can never be cancelled, and
        /// progress defaults to null, so a bare call passes neither a live token nor a progress
        /// sink.
        /// </summary>
        public Task<IDssEnumerable<ExchangeType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The cast fixes the argument's static type as string, so overload resolution picks
            // the string form and not the ResourceLink<ExchangeType> form used just below; a bare
            // null could match both.
            return this.GetAllAsync<ExchangeType>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<ExchangeType>> GetAllAsync(ResourceLink<ExchangeType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The link is forwarded without a null check, so validating it is left to the base
            // method.
            return this.GetAllAsync<ExchangeType>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same forwarding pattern as the class above, with BdfRegion as the type argument. The twelve
    /// classes share no code except the base class, so a change to the pattern has to be repeated
    /// in each of them.
    /// </summary>
    class BdfRegionOperationsAsync 
           : OperationsBaseForHttpODataClient, IBdfRegionOperationsAsync
    {
        readonly ExtractionsContext _context;
        
        /// <summary>
        /// Like every constructor in this file, it only validates and stores; it makes no
        /// base-class call, so no request happens until GetAsync or GetAllAsync runs.
        /// </summary>
        public BdfRegionOperationsAsync(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<BdfRegion> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAsync<BdfRegion>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<BdfRegion>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The (string)null cast plays the same overload-selecting role here as it does for the
            // first listing in the file.
            return this.GetAllAsync<BdfRegion>(_context, (string)null, cancellationToken, progress);
        }

        /// <summary>
        /// The type parameter of the link ties it to this entity set, so the compiler rejects a
        /// link typed for any other set.
        /// </summary>
        public Task<IDssEnumerable<BdfRegion>> GetAllAsync(ResourceLink<BdfRegion> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<BdfRegion>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Forwards to the base class with NewsAttributionType as the type argument and keeps no data
    /// of its own apart from the context.
    /// </summary>
    class NewsAttributionTypeOperationsAsync 
           : OperationsBaseForHttpODataClient, INewsAttributionTypeOperationsAsync
    {
        readonly ExtractionsContext _context;
        
        public NewsAttributionTypeOperationsAsync(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<NewsAttributionType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Returns a single NewsAttributionType rather than a collection; the code picks which
            // item is requested.
            return this.GetAsync<NewsAttributionType>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<NewsAttributionType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<NewsAttributionType>(_context, (string)null, cancellationToken, progress);
        }

        /// <summary>
        /// Starts listing from the supplied link rather than from no link, which is the only
        /// difference from the overload above.
        /// </summary>
        public Task<IDssEnumerable<NewsAttributionType>> GetAllAsync(ResourceLink<NewsAttributionType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<NewsAttributionType>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Every call reuses the stored context, so two instances built with different contexts send
    /// the same request shapes through different contexts.
    /// </summary>
    class NewsCommodityTypeOperationsAsync 
           : OperationsBaseForHttpODataClient, INewsCommodityTypeOperationsAsync
    {
        readonly ExtractionsContext _context;
        
        public NewsCommodityTypeOperationsAsync(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<NewsCommodityType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The token is handed on and not checked here, so any cancellation is seen only inside
            // the base method.
            return this.GetAsync<NewsCommodityType>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<NewsCommodityType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<NewsCommodityType>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<NewsCommodityType>> GetAllAsync(ResourceLink<NewsCommodityType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<NewsCommodityType>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Mirrors the other classes for NewsLanguageType and is exposed only through
    /// INewsLanguageTypeOperationsAsync.
    /// </summary>
    class NewsLanguageTypeOperationsAsync 
           : OperationsBaseForHttpODataClient, INewsLanguageTypeOperationsAsync
    {
        readonly ExtractionsContext _context;
        
        public NewsLanguageTypeOperationsAsync(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<NewsLanguageType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAsync<NewsLanguageType>(_context, code, null, cancellationToken, progress);
        }
                
        /// <summary>
        /// Progress is passed on unchanged and none is created here, so status updates reach only a
        /// caller that supplies its own IProgress&lt;HttpAsyncStatus&gt;.
        /// </summary>
        public Task<IDssEnumerable<NewsLanguageType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<NewsLanguageType>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<NewsLanguageType>> GetAllAsync(ResourceLink<NewsLanguageType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<NewsLanguageType>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same three forwarding methods, typed for NewsTopicType.
    /// </summary>
    class NewsTopicTypeOperationsAsync 
           : OperationsBaseForHttpODataClient, INewsTopicTypeOperationsAsync
    {
        readonly ExtractionsContext _context;
        
        public NewsTopicTypeOperationsAsync(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<NewsTopicType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAsync<NewsTopicType>(_context, code, null, cancellationToken, progress);
        }
                
        /// <summary>
        /// The result is an IDssEnumerable&lt;NewsTopicType&gt; taken straight from the base
        /// method; nothing here filters, sorts or copies it.
        /// </summary>
        public Task<IDssEnumerable<NewsTopicType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<NewsTopicType>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<NewsTopicType>> GetAllAsync(ResourceLink<NewsTopicType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<NewsTopicType>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Forwards lookups and listings for RatingSourceType, exactly as the classes above do.
    /// </summary>
    class RatingSourceTypeOperationsAsync 
           : OperationsBaseForHttpODataClient, IRatingSourceTypeOperationsAsync
    {
        readonly ExtractionsContext _context;
        
        /// <summary>
        /// A null context throws ArgumentNullException at once, so a half-built instance can never
        /// exist.
        /// </summary>
        public RatingSourceTypeOperationsAsync(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<RatingSourceType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAsync<RatingSourceType>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<RatingSourceType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<RatingSourceType>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<RatingSourceType>> GetAllAsync(ResourceLink<RatingSourceType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<RatingSourceType>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same pattern for ExtractionConditionSelectionItem. Its item type name does not end in Type,
    /// but the calls are identical to those of the classes around it.
    /// </summary>
    class ExtractionConditionSelectionItemOperationsAsync 
           : OperationsBaseForHttpODataClient, IExtractionConditionSelectionItemOperationsAsync
    {
        readonly ExtractionsContext _context;
        
        public ExtractionConditionSelectionItemOperationsAsync(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<ExtractionConditionSelectionItem> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The base class receives the type argument explicitly, since it cannot be inferred
            // from a string code and a context alone.
            return this.GetAsync<ExtractionConditionSelectionItem>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<ExtractionConditionSelectionItem>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<ExtractionConditionSelectionItem>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<ExtractionConditionSelectionItem>> GetAllAsync(ResourceLink<ExtractionConditionSelectionItem> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<ExtractionConditionSelectionItem>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Forwards to the base class with BdfAssetType as the type argument.
    /// </summary>
    class BdfAssetTypeOperationsAsync 
           : OperationsBaseForHttpODataClient, IBdfAssetTypeOperationsAsync
    {
        readonly ExtractionsContext _context;
        
        public BdfAssetTypeOperationsAsync(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<BdfAssetType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAsync<BdfAssetType>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<BdfAssetType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Lists with no link, which is the entry point when the caller has no ResourceLink to
            // start from.
            return this.GetAllAsync<BdfAssetType>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<BdfAssetType>> GetAllAsync(ResourceLink<BdfAssetType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<BdfAssetType>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Same pattern, typed for BondScheduleType.
    /// </summary>
    class BondScheduleTypeOperationsAsync 
           : OperationsBaseForHttpODataClient, IBondScheduleTypeOperationsAsync
    {
        readonly ExtractionsContext _context;
        
        public BondScheduleTypeOperationsAsync(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<BondScheduleType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // The lookup, both listing overloads and the constructor check behave exactly as in
            // ExchangeTypeOperationsAsync; only the type argument differs.
            return this.GetAsync<BondScheduleType>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<BondScheduleType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<BondScheduleType>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<BondScheduleType>> GetAllAsync(ResourceLink<BondScheduleType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<BondScheduleType>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Forwards lookups and listings for ContentSetType through the stored context.
    /// </summary>
    class ContentSetTypeOperationsAsync 
           : OperationsBaseForHttpODataClient, IContentSetTypeOperationsAsync
    {
        readonly ExtractionsContext _context;
        
        public ContentSetTypeOperationsAsync(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<ContentSetType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAsync<ContentSetType>(_context, code, null, cancellationToken, progress);
        }
                
        /// <summary>
        /// The optional parameters come last, so a caller can pass only a token, or nothing at all,
        /// and get the first listing.
        /// </summary>
        public Task<IDssEnumerable<ContentSetType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<ContentSetType>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<ContentSetType>> GetAllAsync(ResourceLink<ContentSetType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<ContentSetType>(_context, nextPageLink, cancellationToken, progress);
        }
    }

    /// <summary>
    /// Last of the twelve classes, typed for ContentFieldType. Its two listing overloads are told
    /// apart only by whether a ResourceLink&lt;ContentFieldType&gt; is passed.
    /// </summary>
    class ContentFieldTypeOperationsAsync 
           : OperationsBaseForHttpODataClient, IContentFieldTypeOperationsAsync
    {
        readonly ExtractionsContext _context;
        
        public ContentFieldTypeOperationsAsync(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _context = context;
        }

        public Task<ContentFieldType> GetAsync(string code, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAsync<ContentFieldType>(_context, code, null, cancellationToken, progress);
        }
                
        public Task<IDssEnumerable<ContentFieldType>> GetAllAsync(CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            return this.GetAllAsync<ContentFieldType>(_context, (string)null, cancellationToken, progress);
        }

        public Task<IDssEnumerable<ContentFieldType>> GetAllAsync(ResourceLink<ContentFieldType> nextPageLink, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            // Forwards the link, token and progress in the same order as every other listing call
            // in this file; reordering these arguments here alone would break the uniform pattern.
            return this.GetAllAsync<ContentFieldType>(_context, nextPageLink, cancellationToken, progress);
        }
    }
}
