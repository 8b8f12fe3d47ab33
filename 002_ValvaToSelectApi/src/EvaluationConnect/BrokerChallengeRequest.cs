using System;
using System.CodeDom.Compiler;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Api.Content;

namespace ValvaTo.Select.Api.EvaluationConnect
{
    [TypeSerializerAttribute(typeof(BrokerChallengeRequestJsonSerializer), "json")]
    public class BrokerChallengeRequest : ChallengeRequest
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private BrokerInfo _Broker;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private decimal _Price;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private PriceType _PriceType;

        /// <summary>
        /// Create a new BrokerChallengeRequest object.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static BrokerChallengeRequest Create(InstrumentIdentifier instrument, global::System.DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, string openingComment, ValvaTo.Select.Core.RestApi.DssCollection<ChallengeRequestAttachment> attachments, bool excludeFromStatisticReport, Nullable<global::System.Decimal> challengedPriceValue, Nullable<PriceType> challengedPriceType, BrokerInfo broker, decimal price, PriceType priceType)
        {
            BrokerChallengeRequest brokerChallengeRequest = new BrokerChallengeRequest();
            brokerChallengeRequest.Instrument = instrument;
            brokerChallengeRequest.ChallengedPriceDate = challengedPriceDate;
            brokerChallengeRequest.ChallengedPriceRun = challengedPriceRun;
            brokerChallengeRequest.OpeningComment = openingComment;
            brokerChallengeRequest.Attachments = attachments;
            brokerChallengeRequest.ExcludeFromStatisticReport = excludeFromStatisticReport;
            brokerChallengeRequest.ChallengedPriceValue = challengedPriceValue;
            brokerChallengeRequest.ChallengedPriceType = challengedPriceType;
            brokerChallengeRequest.Broker = broker;
            brokerChallengeRequest.Price = price;
            brokerChallengeRequest.PriceType = priceType;
            return brokerChallengeRequest;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public BrokerInfo Broker
        {
            get
            {
                return this._Broker;
            }
            set
            {
                this._Broker = value;
                this.OnPropertyChanged("Broker");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public decimal Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                this._Price = value;
                this.OnPropertyChanged("Price");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public PriceType PriceType
        {
            get
            {
                return this._PriceType;
            }
            set
            {
                this._PriceType = value;
                this.OnPropertyChanged("PriceType");
            }
        }
    }
}
