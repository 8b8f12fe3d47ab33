namespace ValvaTo.Select.Api.EvaluationConnect
{
    using Content;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    /// <summary>
    /// Simplified method overloads for ChallengeOperations
    /// </summary>
    public static class ChallengeOperationsExtensions
    {
        /// <summary>
        /// Creates a challenge with type: 'Tolerance'.
        /// </summary>
        /// <param name="this">Method is extending the IChallengeOperations class.</param>
        /// <param name="instrument">The instrument identifier: ISIN, CUSIP or Bloomberg id.</param>
        /// <param name="challengedPriceDate">The date of the price being challenged.</param>
        /// <param name="challengedPriceRun">The pricing run of the price being challenged.</param>
        /// <param name="openingComment">The initial comment of the challenge.</param>
        /// <param name="attachments">Optional attachments.</param>
        /// <param name="excludeFromReport">A flag for whether the challenge should be excluded from reporting.</param>
        /// <param name="challengedPriceValue">The value of the price being challenged.</param>
        /// <param name="clientPreferredPrice">The preferred price from the client, if any.</param>
        /// <param name="challengedPriceType">Bid, Ask, or Mid.</param>
        /// <returns>A Challenge object, CurrentState is 'New'</returns>
        public static Challenge CreateToleranceChallenge(this IChallengeOperations @this, InstrumentIdentifier instrument, DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, String openingComment, IEnumerable<Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null, bool excludeFromReport = false, decimal? challengedPriceValue = null, decimal? clientPreferredPrice = null, PriceType? challengedPriceType = PriceType.Bid)
        {
            // Only wraps ChallengeRequest.CreateTolerance and Create. Any check on the arguments
            // belongs to the factory or the server. The price type defaults to Bid unless the
            // caller passes one, and passing null sends no price type.
            return @this.Create(ChallengeRequest.CreateTolerance(instrument, challengedPriceDate, challengedPriceRun, openingComment, attachments, excludeFromReport, challengedPriceValue, clientPreferredPrice, challengedPriceType));
        }
        
        /// <summary>
        /// Overloaded method that takes the identifier type and value instead of an instrument identifier.
        /// </summary>
        /// <param name="identifierType">The type of identifier: ISIN, CUSIP or Bloomberg id.</param>
        /// <param name="identifier">The value of the identifier corresponding to the type.</param>
        public static Challenge CreateToleranceChallenge(this IChallengeOperations @this, IdentifierType identifierType, String identifier, DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, String openingComment, IEnumerable<Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null, bool excludeFromReport = false, decimal? challengedPriceValue = null, decimal? clientPreferredPrice = null, PriceType? challengedPriceType = PriceType.Bid)
        {
            // Builds the identifier from the type and value, passing null as the third argument,
            // then forwards to the identifier overload. Both paths therefore send the same request
            // shape.
            return @this.CreateToleranceChallenge(InstrumentIdentifier.Create(identifierType, identifier, null), challengedPriceDate, challengedPriceRun, openingComment, attachments, excludeFromReport, challengedPriceValue, clientPreferredPrice, challengedPriceType);
        }

        /// <summary>
        /// Creates a challenge with type: 'Confirm'.
        /// </summary>
        /// <param name="this">Method is extending the IChallengeOperations class.</param>
        /// <param name="instrument">The instrument identifier: ISIN, CUSIP or Bloomberg id.</param>
        /// <param name="challengedPriceDate">The date of the price being challenged.</param>
        /// <param name="challengedPriceRun">The pricing run of the price being challenged.</param>
        /// <param name="openingComment">The initial comment of the challenge.</param>
        /// <param name="attachments">Optional attachments.</param>
        /// <param name="excludeFromReport">A flag for whether the challenge should be excluded from reporting.</param>
        /// <param name="challengedPriceValue">The value of the price being challenged.</param>
        /// <param name="clientPreferredPrice">The preferred price from the client, if any.</param>
        /// <param name="challengedPriceType">Bid, Ask, or Mid.</param>
        /// <returns>A Challenge object, CurrentState is 'New'</returns>
        public static Challenge CreateConfirmChallenge(this IChallengeOperations @this, InstrumentIdentifier instrument, DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, String openingComment, IEnumerable<Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null, bool excludeFromReport = false, decimal? challengedPriceValue = null, decimal? clientPreferredPrice = null, PriceType? challengedPriceType = PriceType.Bid)
        {
            // Same wrapper shape as the tolerance case. Only the factory method, and so the
            // challenge type, differs.
            return @this.Create(ChallengeRequest.CreateConfirm(instrument, challengedPriceDate, challengedPriceRun, openingComment, attachments, excludeFromReport, challengedPriceValue, clientPreferredPrice, challengedPriceType));
        }
        
        /// <summary>
        /// Overloaded method that takes the identifier type and value instead of an instrument identifier.
        /// </summary>
        /// <param name="identifierType">The type of identifier: ISIN, CUSIP or Bloomberg id.</param>
        /// <param name="identifier">The value of the identifier corresponding to the type.</param>
        public static Challenge CreateConfirmChallenge(this IChallengeOperations @this, IdentifierType identifierType, String identifier, DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, String openingComment, IEnumerable<Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null, bool excludeFromReport = false, decimal? challengedPriceValue = null, decimal? clientPreferredPrice = null, PriceType? challengedPriceType = PriceType.Bid)
        {
            // Same identifier conversion as the tolerance overload. The optional arguments keep
            // their order and defaults.
            return @this.CreateConfirmChallenge(InstrumentIdentifier.Create(identifierType, identifier, null), challengedPriceDate, challengedPriceRun, openingComment, attachments, excludeFromReport, challengedPriceValue, clientPreferredPrice, challengedPriceType);
        }

        /// <summary>
        /// Creates a challenge with type: 'Unchanged'.
        /// </summary>
        /// <param name="this">Method is extending the IChallengeOperations class.</param>
        /// <param name="instrument">The instrument identifier: ISIN, CUSIP or Bloomberg id.</param>
        /// <param name="challengedPriceDate">The date of the price being challenged.</param>
        /// <param name="challengedPriceRun">The pricing run of the price being challenged.</param>
        /// <param name="openingComment">The initial comment of the challenge.</param>
        /// <param name="attachments">Optional attachments.</param>
        /// <param name="excludeFromReport">A flag for whether the challenge should be excluded from reporting.</param>
        /// <param name="challengedPriceValue">The value of the price being challenged.</param>
        /// <param name="clientPreferredPrice">The preferred price from the client, if any.</param>
        /// <param name="challengedPriceType">Bid, Ask, or Mid.</param>
        /// <returns>A Challenge object, CurrentState is 'New'</returns>
        public static Challenge CreateUnchangedChallenge(this IChallengeOperations @this, InstrumentIdentifier instrument, DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, String openingComment, IEnumerable<Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null, bool excludeFromReport = false, decimal? challengedPriceValue = null, decimal? clientPreferredPrice = null, PriceType? challengedPriceType = PriceType.Bid)
        {
            // Wrapper for the 'Unchanged' type. The parameter list matches the tolerance and
            // confirm methods, so a call can be switched between them by changing the method name.
            return @this.Create(ChallengeRequest.CreateUnchanged(instrument, challengedPriceDate, challengedPriceRun, openingComment, attachments, excludeFromReport, challengedPriceValue, clientPreferredPrice, challengedPriceType));
        }
        
        /// <summary>
        /// Overloaded method that takes the identifier type and value instead of an instrument identifier.
        /// </summary>
        /// <param name="identifierType">The type of identifier: ISIN, CUSIP or Bloomberg id.</param>
        /// <param name="identifier">The value of the identifier corresponding to the type.</param>
        public static Challenge CreateUnchangedChallenge(this IChallengeOperations @this, IdentifierType identifierType, String identifier, DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, String openingComment, IEnumerable<Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null, bool excludeFromReport = false, decimal? challengedPriceValue = null, decimal? clientPreferredPrice = null, PriceType? challengedPriceType = PriceType.Bid)
        {
            // Forwards through InstrumentIdentifier.Create with a null third argument, like the
            // other identifier overloads.
            return @this.CreateUnchangedChallenge(InstrumentIdentifier.Create(identifierType, identifier, null), challengedPriceDate, challengedPriceRun, openingComment, attachments, excludeFromReport, challengedPriceValue, clientPreferredPrice, challengedPriceType);
        }

        /// <summary>
        /// Creates a challenge with type: 'Trade'.
        /// </summary>
        /// <param name="this">Method is extending the IChallengeOperations class.</param>
        /// <param name="instrument">The instrument identifier: ISIN, CUSIP or Bloomberg id.</param>
        /// <param name="challengedPriceDate">The date of the price being challenged.</param>
        /// <param name="challengedPriceRun">The pricing run of the price being challenged.</param>
        /// <param name="openingComment">The initial comment of the challenge.</param>
        /// <param name="broker">Required for 'Trade', the challenge type.</param>
        /// <param name="price">Required for 'Trade' and 'Vendor', the challenge type.</param>
        /// <param name="priceType">Bid, Ask, or Last.</param>
        /// <param name="volume">Optional for 'Trade' and 'Broker', the challenge type.</param>
        /// <param name="attachments">Optional attachments.</param>
        /// <param name="excludeFromReport">A flag for whether the challenge should be excluded from reporting.</param>
        /// <param name="challengedPriceValue">The value of the price being challenged.</param>
        /// <param name="challengedPriceType">Bid, Ask, or Mid.</param>
        /// <returns>A Challenge object, CurrentState is 'New'</returns>
        public static Challenge CreateTradeChallenge(this IChallengeOperations @this, InstrumentIdentifier instrument, DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, String openingComment, BrokerInfo broker, PricePoint price, PriceType priceType, int? volume = null, IEnumerable<Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null, bool excludeFromReport = false, decimal? challengedPriceValue = null, PriceType? challengedPriceType = PriceType.Bid)
        {
            // Broker, price and priceType come before the optional arguments and are all required
            // here. The price type of the quoted price is separate from challengedPriceType, which
            // defaults to Bid.
            return @this.Create(ChallengeRequest.CreateTrade(instrument, challengedPriceDate, challengedPriceRun, openingComment, broker, price, priceType, volume, attachments, excludeFromReport, challengedPriceValue, challengedPriceType));
        }
        
        /// <summary>
        /// Overloaded method that takes the identifier type and value instead of an instrument identifier.
        /// </summary>
        /// <param name="identifierType">The type of identifier: ISIN, CUSIP or Bloomberg id.</param>
        /// <param name="identifier">The value of the identifier corresponding to the type.</param>
        /// <param name="volume">Optional for 'Trade' and 'Broker', the challenge type. - overloaded method</param>
        public static Challenge CreateTradeChallenge(this IChallengeOperations @this, IdentifierType identifierType, String identifier, DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, String openingComment, BrokerInfo broker, PricePoint price, PriceType priceType, int? volume, IEnumerable<Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null, bool excludeFromReport = false, decimal? challengedPriceValue = null, PriceType? challengedPriceType = PriceType.Bid)
        {
            // In this overload volume has no default, so callers must pass it, even as null,
            // before any attachments. Otherwise a positional call could bind its arguments
            // differently from the identifier overload.
            return @this.CreateTradeChallenge(InstrumentIdentifier.Create(identifierType, identifier, null), challengedPriceDate, challengedPriceRun, openingComment, broker, price, priceType, volume, attachments, excludeFromReport, challengedPriceValue, challengedPriceType);
        }

        /// <summary>
        /// Creates a challenge with type: 'Vendor'.
        /// </summary>
        /// <param name="this">Method is extending the IChallengeOperations class.</param>
        /// <param name="instrument">The instrument identifier: ISIN, CUSIP or Bloomberg id.</param>
        /// <param name="challengedPriceDate">The date of the price being challenged.</param>
        /// <param name="challengedPriceRun">The pricing run of the price being challenged.</param>
        /// <param name="openingComment">The initial comment of the challenge.</param>
        /// <param name="vendorName">Required for 'Vendor', the challenge type.</param>
        /// <param name="price">Required for 'Trade' and 'Vendor', the challenge type.</param>
        /// <param name="priceType">Bid, Ask, or Last.</param>
        /// <param name="attachments">Optional attachments.</param>
        /// <param name="excludeFromReport">A flag for whether the challenge should be excluded from reporting.</param>
        /// <param name="challengedPriceValue">The value of the price being challenged.</param>
        /// <param name="challengedPriceType">Bid, Ask, or Mid.</param>
        /// <returns>A Challenge object, CurrentState is 'New'</returns>
        public static Challenge CreateVendorChallenge(this IChallengeOperations @this, InstrumentIdentifier instrument, DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, String openingComment, String vendorName, PricePoint price, PriceType priceType, IEnumerable<Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null, bool excludeFromReport = false, decimal? challengedPriceValue = null, PriceType? challengedPriceType = PriceType.Bid)
        {
            // The vendor name is a plain string passed on as given. Only the factory or the server
            // can reject a null or empty name.
            return @this.Create(ChallengeRequest.CreateVendor(instrument, challengedPriceDate, challengedPriceRun, openingComment, vendorName, price, priceType, attachments, excludeFromReport, challengedPriceValue, challengedPriceType));
        }
        
        /// <summary>
        /// Overloaded method that takes the identifier type and value instead of an instrument identifier.
        /// </summary>
        /// <param name="identifierType">The type of identifier: ISIN, CUSIP or Bloomberg id.</param>
        /// <param name="identifier">The value of the identifier corresponding to the type.</param>
        public static Challenge CreateVendorChallenge(this IChallengeOperations @this, IdentifierType identifierType, String identifier, DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, String openingComment, String vendorName, PricePoint price, PriceType priceType, IEnumerable<Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null, bool excludeFromReport = false, decimal? challengedPriceValue = null, PriceType? challengedPriceType = PriceType.Bid)
        {
            // Same conversion pattern. vendorName, price and priceType stay required, in the same
            // positions as in the identifier overload.
            return @this.CreateVendorChallenge(InstrumentIdentifier.Create(identifierType, identifier, null), challengedPriceDate, challengedPriceRun, openingComment, vendorName, price, priceType, attachments, excludeFromReport, challengedPriceValue, challengedPriceType);
        }

        /// <summary>
        /// Creates a challenge with type: 'Broker'.
        /// </summary>
        /// <param name="this">Method is extending the IChallengeOperations class.</param>
        /// <param name="instrument">The instrument identifier: ISIN, CUSIP or Bloomberg id.</param>
        /// <param name="challengedPriceDate">The date of the price being challenged.</param>
        /// <param name="challengedPriceRun">The pricing run of the price being challenged.</param>
        /// <param name="openingComment">The initial comment of the challenge.</param>
        /// <param name="broker">Required for 'Trade', the challenge type.</param>
        /// <param name="price">Required for 'Broker' challenge type. Ranges from 0.0 to 99.99999999.</param>
        /// <param name="priceType">Bid, Ask, or Last.</param>
        /// <param name="attachments">Optional attachments.</param>
        /// <param name="excludeFromReport">A flag for whether the challenge should be excluded from reporting.</param>
        /// <param name="challengedPriceValue">The value of the price being challenged.</param>
        /// <param name="challengedPriceType">Bid, Ask, or Mid.</param>
        /// <returns>A Challenge object, CurrentState is 'New'</returns>
        public static Challenge CreateBrokerChallenge(this IChallengeOperations @this, InstrumentIdentifier instrument, DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, String openingComment, BrokerInfo broker, decimal price, PriceType priceType, IEnumerable<Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null, bool excludeFromReport = false, decimal? challengedPriceValue = null, PriceType? challengedPriceType = PriceType.Bid)
        {
            // Unlike Trade and Vendor, the price here is a bare decimal, not a PricePoint. The
            // documented range is not enforced in this method and is left to the factory or the
            // server.
            return @this.Create(ChallengeRequest.CreateBroker(instrument, challengedPriceDate, challengedPriceRun, openingComment, broker, price, priceType, attachments, excludeFromReport, challengedPriceValue, challengedPriceType));
        }
        
        /// <summary>
        /// Overloaded method that takes the identifier type and value instead of an instrument identifier.
        /// </summary>
        /// <param name="identifierType">The type of identifier: ISIN, CUSIP or Bloomberg id.</param>
        /// <param name="identifier">The value of the identifier corresponding to the type.</param>
        public static Challenge CreateBrokerChallenge(this IChallengeOperations @this, IdentifierType identifierType, String identifier, DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, String openingComment, BrokerInfo broker, decimal price, PriceType priceType, IEnumerable<Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null, bool excludeFromReport = false, decimal? challengedPriceValue = null, PriceType? challengedPriceType = PriceType.Bid)
        {
            // Forwards with the decimal price unchanged. No rounding or range check happens here.
            return @this.CreateBrokerChallenge(InstrumentIdentifier.Create(identifierType, identifier, null), challengedPriceDate, challengedPriceRun, openingComment, broker, price, priceType, attachments, excludeFromReport, challengedPriceValue, challengedPriceType);
        }
    }
}
