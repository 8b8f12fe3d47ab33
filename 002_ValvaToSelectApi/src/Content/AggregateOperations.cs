using System;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Content.Equity;
using ValvaTo.Select.Api.Content.FixedIncome.CmoAbs;
using ValvaTo.Select.Api.Content.FixedIncome.GovCorp;
using ValvaTo.Select.Api.Content.FixedIncome.Mortgage;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Content
{
    /// <summary>
    /// Class containing all the futures and options exchange operations implementation.
    /// </summary>
    internal class FuturesAndOptionsExchangeOperations : OperationsBaseForHttpODataClient, IFuturesAndOptionsExchangeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public FuturesAndOptionsExchangeOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a futures and options exchange using the specified futures and options exchange code.
        /// </summary>
        /// <param name="code">Code of the futures and options exchange to retrieve.</param>
        public FuturesAndOptionsExchange Get(String code)
        {
            return Get<FuturesAndOptionsExchange>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of futures and options exchanges.
        /// </summary>
        public IDssEnumerable<FuturesAndOptionsExchange> GetAll()
        {
            return GetAll<FuturesAndOptionsExchange>(_context);
        }

        /// <summary>
        /// Retrieves the next page of futures and options exchanges using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of futures and options exchanges.</param>
        public IDssEnumerable<FuturesAndOptionsExchange> GetAll(ResourceLink<FuturesAndOptionsExchange> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the tag operations implementation.
    /// </summary>
    internal class TAGOperations : OperationsBaseForHttpODataClient, ITAGOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public TAGOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a tag using the specified tag code.
        /// </summary>
        /// <param name="code">Code of the tag to retrieve.</param>
        public TAG Get(String code)
        {
            return Get<TAG>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of tags.
        /// </summary>
        public IDssEnumerable<TAG> GetAll()
        {
            return GetAll<TAG>(_context);
        }

        /// <summary>
        /// Retrieves the next page of tags using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of tags.</param>
        public IDssEnumerable<TAG> GetAll(ResourceLink<TAG> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the asset category operations implementation.
    /// </summary>
    internal class AssetCategoryOperations : OperationsBaseForHttpODataClient, IAssetCategoryOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public AssetCategoryOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves an asset category using the specified asset category code.
        /// </summary>
        /// <param name="code">Code of the asset category to retrieve.</param>
        public AssetCategory Get(String code)
        {
            return Get<AssetCategory>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of asset categories.
        /// </summary>
        public IDssEnumerable<AssetCategory> GetAll()
        {
            return GetAll<AssetCategory>(_context);
        }

        /// <summary>
        /// Retrieves the next page of asset categories using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of asset categories.</param>
        public IDssEnumerable<AssetCategory> GetAll(ResourceLink<AssetCategory> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the equity sub type operations implementation.
    /// </summary>
    internal class EquitySubTypeOperations : OperationsBaseForHttpODataClient, IEquitySubTypeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public EquitySubTypeOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves an equity sub type using the specified equity sub type code.
        /// </summary>
        /// <param name="code">Code of the equity sub type to retrieve.</param>
        public EquitySubType Get(String code)
        {
            return Get<EquitySubType>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of equity sub types.
        /// </summary>
        public IDssEnumerable<EquitySubType> GetAll()
        {
            return GetAll<EquitySubType>(_context);
        }

        /// <summary>
        /// Retrieves the next page of equity sub types using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of equity sub types.</param>
        public IDssEnumerable<EquitySubType> GetAll(ResourceLink<EquitySubType> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the government and corporate sub group operations implementation.
    /// </summary>
    internal class GovCorpSubGroupOperations : OperationsBaseForHttpODataClient, IGovCorpSubGroupOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public GovCorpSubGroupOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a government and corporate sub group using the specified government and corporate sub group code.
        /// </summary>
        /// <param name="code">Code of the government and corporate sub group to retrieve.</param>
        public GovCorpSubGroup Get(String code)
        {
            return Get<GovCorpSubGroup>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of government and corporate sub groups.
        /// </summary>
        public IDssEnumerable<GovCorpSubGroup> GetAll()
        {
            return GetAll<GovCorpSubGroup>(_context);
        }

        /// <summary>
        /// Retrieves the next page of government and corporate sub groups using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of government and corporate sub groups.</param>
        public IDssEnumerable<GovCorpSubGroup> GetAll(ResourceLink<GovCorpSubGroup> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the instrument sub type operations implementation.
    /// </summary>
    internal class InstrumentSubTypeOperations : OperationsBaseForHttpODataClient, IInstrumentSubTypeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public InstrumentSubTypeOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves an instrument sub type using the specified instrument sub type code.
        /// </summary>
        /// <param name="code">Code of the instrument sub type to retrieve.</param>
        public InstrumentSubType Get(String code)
        {
            return Get<InstrumentSubType>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of instrument sub types.
        /// </summary>
        public IDssEnumerable<InstrumentSubType> GetAll()
        {
            return GetAll<InstrumentSubType>(_context);
        }

        /// <summary>
        /// Retrieves the next page of instrument sub types using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of instrument sub types.</param>
        public IDssEnumerable<InstrumentSubType> GetAll(ResourceLink<InstrumentSubType> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the CMO/ABS sub group type operations implementation.
    /// </summary>
    internal class CmoAbsSubGroupTypeOperations : OperationsBaseForHttpODataClient, ICmoAbsSubGroupTypeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public CmoAbsSubGroupTypeOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a CMO/ABS sub group type using the specified CMO/ABS sub group type code.
        /// </summary>
        /// <param name="code">Code of the CMO/ABS sub group type to retrieve.</param>
        public CmoAbsSubGroupType Get(String code)
        {
            return Get<CmoAbsSubGroupType>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of CMO/ABS sub group types.
        /// </summary>
        public IDssEnumerable<CmoAbsSubGroupType> GetAll()
        {
            return GetAll<CmoAbsSubGroupType>(_context);
        }

        /// <summary>
        /// Retrieves the next page of CMO/ABS sub group types using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of CMO/ABS sub group types.</param>
        public IDssEnumerable<CmoAbsSubGroupType> GetAll(ResourceLink<CmoAbsSubGroupType> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the government and corporate asset status operations implementation.
    /// </summary>
    internal class GovCorpAssetStatusOperations : OperationsBaseForHttpODataClient, IGovCorpAssetStatusOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public GovCorpAssetStatusOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a government and corporate asset status using the specified government and corporate asset status code.
        /// </summary>
        /// <param name="code">Code of the government and corporate asset status to retrieve.</param>
        public GovCorpAssetStatus Get(String code)
        {
            return Get<GovCorpAssetStatus>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of government and corporate asset statuses.
        /// </summary>
        public IDssEnumerable<GovCorpAssetStatus> GetAll()
        {
            return GetAll<GovCorpAssetStatus>(_context);
        }

        /// <summary>
        /// Retrieves the next page of government and corporate asset statuses using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of government and corporate asset statuses.</param>
        public IDssEnumerable<GovCorpAssetStatus> GetAll(ResourceLink<GovCorpAssetStatus> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the state operations implementation.
    /// </summary>
    internal class StateOperations : OperationsBaseForHttpODataClient, IStateOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public StateOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a state using the specified state code.
        /// </summary>
        /// <param name="code">Code of the state to retrieve.</param>
        public State Get(String code)
        {
            return Get<State>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of states.
        /// </summary>
        public IDssEnumerable<State> GetAll()
        {
            return GetAll<State>(_context);
        }

        /// <summary>
        /// Retrieves the next page of states using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of states.</param>
        public IDssEnumerable<State> GetAll(ResourceLink<State> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the mortgage pool type operations implementation.
    /// </summary>
    internal class MortgagePoolTypeOperations : OperationsBaseForHttpODataClient, IMortgagePoolTypeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public MortgagePoolTypeOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a mortgage pool type using the specified mortgage pool type code.
        /// </summary>
        /// <param name="code">Code of the mortgage pool type to retrieve.</param>
        public MortgagePoolType Get(String code)
        {
            return Get<MortgagePoolType>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of mortgage pool types.
        /// </summary>
        public IDssEnumerable<MortgagePoolType> GetAll()
        {
            return GetAll<MortgagePoolType>(_context);
        }

        /// <summary>
        /// Retrieves the next page of mortgage pool types using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of mortgage pool types.</param>
        public IDssEnumerable<MortgagePoolType> GetAll(ResourceLink<MortgagePoolType> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the mortgage agency operations implementation.
    /// </summary>
    internal class MortgageAgencyOperations : OperationsBaseForHttpODataClient, IMortgageAgencyOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public MortgageAgencyOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a mortgage agency using the specified mortgage agency code.
        /// </summary>
        /// <param name="code">Code of the mortgage agency to retrieve.</param>
        public MortgageAgency Get(String code)
        {
            return Get<MortgageAgency>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of mortgage agencies.
        /// </summary>
        public IDssEnumerable<MortgageAgency> GetAll()
        {
            return GetAll<MortgageAgency>(_context);
        }

        /// <summary>
        /// Retrieves the next page of mortgage agencies using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of mortgage agencies.</param>
        public IDssEnumerable<MortgageAgency> GetAll(ResourceLink<MortgageAgency> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the Standard &amp; Poor's rating operations implementation.
    /// </summary>
    internal class StandardAndPoorsRatingOperations : OperationsBaseForHttpODataClient, IStandardAndPoorsRatingOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public StandardAndPoorsRatingOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a Standard &amp; Poor's rating using the specified Standard &amp; Poor's rating code.
        /// </summary>
        /// <param name="code">Code of the Standard &amp; Poor's rating to retrieve.</param>
        public StandardAndPoorsRating Get(String code)
        {
            return Get<StandardAndPoorsRating>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of Standard &amp; Poor's ratings.
        /// </summary>
        public IDssEnumerable<StandardAndPoorsRating> GetAll()
        {
            return GetAll<StandardAndPoorsRating>(_context);
        }

        /// <summary>
        /// Retrieves the next page of Standard &amp; Poor's ratings using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of Standard &amp; Poor's ratings.</param>
        public IDssEnumerable<StandardAndPoorsRating> GetAll(ResourceLink<StandardAndPoorsRating> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the Moody's rating operations implementation.
    /// </summary>
    internal class MoodyRatingOperations : OperationsBaseForHttpODataClient, IMoodyRatingOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public MoodyRatingOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a Moody's rating using the specified Moody's rating code.
        /// </summary>
        /// <param name="code">Code of the Moody's rating to retrieve.</param>
        public MoodyRating Get(String code)
        {
            return Get<MoodyRating>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of Moody's ratings.
        /// </summary>
        public IDssEnumerable<MoodyRating> GetAll()
        {
            return GetAll<MoodyRating>(_context);
        }

        /// <summary>
        /// Retrieves the next page of Moody's ratings using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of Moody's ratings.</param>
        public IDssEnumerable<MoodyRating> GetAll(ResourceLink<MoodyRating> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the industry sector operations implementation.
    /// </summary>
    internal class IndustrySectorOperations : OperationsBaseForHttpODataClient, IIndustrySectorOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public IndustrySectorOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves an industry sector using the specified industry sector code.
        /// </summary>
        /// <param name="code">Code of the industry sector to retrieve.</param>
        public IndustrySector Get(String code)
        {
            return Get<IndustrySector>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of industry sectors.
        /// </summary>
        public IDssEnumerable<IndustrySector> GetAll()
        {
            return GetAll<IndustrySector>(_context);
        }

        /// <summary>
        /// Retrieves the next page of industry sectors using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of industry sectors.</param>
        public IDssEnumerable<IndustrySector> GetAll(ResourceLink<IndustrySector> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the currency operations implementation.
    /// </summary>
    internal class CurrencyOperations : OperationsBaseForHttpODataClient, ICurrencyOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public CurrencyOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a currency using the specified currency code.
        /// </summary>
        /// <param name="code">Code of the currency to retrieve.</param>
        public Currency Get(String code)
        {
            return Get<Currency>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of currencies.
        /// </summary>
        public IDssEnumerable<Currency> GetAll()
        {
            return GetAll<Currency>(_context);
        }

        /// <summary>
        /// Retrieves the next page of currencies using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of currencies.</param>
        public IDssEnumerable<Currency> GetAll(ResourceLink<Currency> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the country operations implementation.
    /// </summary>
    internal class CountryOperations : OperationsBaseForHttpODataClient, ICountryOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public CountryOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a country using the specified country code.
        /// </summary>
        /// <param name="code">Code of the country to retrieve.</param>
        public Country Get(String code)
        {
            return Get<Country>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of countries.
        /// </summary>
        public IDssEnumerable<Country> GetAll()
        {
            return GetAll<Country>(_context);
        }

        /// <summary>
        /// Retrieves the next page of countries using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of countries.</param>
        public IDssEnumerable<Country> GetAll(ResourceLink<Country> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the GICS industry classification operations implementation.
    /// </summary>
    internal class GicsIndustryClassificationOperations : OperationsBaseForHttpODataClient, IGicsIndustryClassificationOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public GicsIndustryClassificationOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a GICS industry classification using the specified GICS industry classification code.
        /// </summary>
        /// <param name="code">Code of the GICS industry classification to retrieve.</param>
        public GicsIndustryClassification Get(String code)
        {
            return Get<GicsIndustryClassification>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of GICS industry classifications.
        /// </summary>
        public IDssEnumerable<GicsIndustryClassification> GetAll()
        {
            return GetAll<GicsIndustryClassification>(_context);
        }

        /// <summary>
        /// Retrieves the next page of GICS industry classifications using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of GICS industry classifications.</param>
        public IDssEnumerable<GicsIndustryClassification> GetAll(ResourceLink<GicsIndustryClassification> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the exchange operations implementation.
    /// </summary>
    internal class ExchangeOperations : OperationsBaseForHttpODataClient, IExchangeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public ExchangeOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves an exchange using the specified exchange code.
        /// </summary>
        /// <param name="code">Code of the exchange to retrieve.</param>
        public Exchange Get(String code)
        {
            return Get<Exchange>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of exchanges.
        /// </summary>
        public IDssEnumerable<Exchange> GetAll()
        {
            return GetAll<Exchange>(_context);
        }

        /// <summary>
        /// Retrieves the next page of exchanges using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of exchanges.</param>
        public IDssEnumerable<Exchange> GetAll(ResourceLink<Exchange> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the government and corporate contributor operations implementation.
    /// </summary>
    internal class GovCorpContributorOperations : OperationsBaseForHttpODataClient, IGovCorpContributorOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public GovCorpContributorOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a government and corporate contributor using the specified government and corporate contributor code.
        /// </summary>
        /// <param name="code">Code of the government and corporate contributor to retrieve.</param>
        public GovCorpContributor Get(String code)
        {
            return Get<GovCorpContributor>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of government and corporate contributors.
        /// </summary>
        public IDssEnumerable<GovCorpContributor> GetAll()
        {
            return GetAll<GovCorpContributor>(_context);
        }

        /// <summary>
        /// Retrieves the next page of government and corporate contributors using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of government and corporate contributors.</param>
        public IDssEnumerable<GovCorpContributor> GetAll(ResourceLink<GovCorpContributor> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the TR business classification operations implementation.
    /// </summary>
    internal class TrBusinessClassificationOperations : OperationsBaseForHttpODataClient, ITrBusinessClassificationOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public TrBusinessClassificationOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a TR business classification using the specified TR business classification code.
        /// </summary>
        /// <param name="code">Code of the TR business classification to retrieve.</param>
        public TrBusinessClassification Get(String code)
        {
            return Get<TrBusinessClassification>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of TR business classifications.
        /// </summary>
        public IDssEnumerable<TrBusinessClassification> GetAll()
        {
            return GetAll<TrBusinessClassification>(_context);
        }

        /// <summary>
        /// Retrieves the next page of TR business classifications using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of TR business classifications.</param>
        public IDssEnumerable<TrBusinessClassification> GetAll(ResourceLink<TrBusinessClassification> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }

    /// <summary>
    /// Class containing all the file code operations implementation.
    /// </summary>
    internal class FileCodeOperations : OperationsBaseForHttpODataClient, IFileCodeOperations
    {
        /// <summary>
        /// Shared by every lookup in this class; never null after construction.
        /// </summary>
        private readonly ContentContext _context;

        /// <summary>
        /// Throws ArgumentNullException on a null context, so later calls need not check it.
        /// </summary>
        public FileCodeOperations(ContentContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            _context = context;
        }

        /// <summary>
        /// Retrieves a file code using the specified code.
        /// </summary>
        /// <param name="code">Code of the file code to retrieve.</param>
        public FileCode Get(String code)
        {
            return Get<FileCode>(_context, code);
        }

        /// <summary>
        /// Retrieves the list of file codes.
        /// </summary>
        public IDssEnumerable<FileCode> GetAll()
        {
            return GetAll<FileCode>(_context);
        }

        /// <summary>
        /// Retrieves the next page of file codes using the specified link.
        /// </summary>
        /// <param name="nextPageLink">Link to use to retrieve the next page of file codes.</param>
        public IDssEnumerable<FileCode> GetAll(ResourceLink<FileCode> nextPageLink)
        {
            // Follows a link taken from an earlier page; the service decides page size and where
            // the pages end.
            return GetAll(_context, nextPageLink);
        }
    }
}
