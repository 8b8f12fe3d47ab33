namespace ValvaTo.Select.Api.EvaluationConnect
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Target of a challenge is a broker estimate
    /// </summary>
    [TypeSerializerAttribute(typeof(BrokerChallengeDetailsJsonSerializer), "json")]
    public class BrokerChallengeDetails : ChallengeDetails
    {
        /// <summary>
        /// There are no comments for Property Broker in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        BrokerInfo _Broker;

        /// <summary>
        /// There are no comments for Property Price in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        decimal _Price;

        /// <summary>
        /// There are no comments for Property PriceType in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        Api.EvaluationConnect.PriceType _PriceType;

        /// <summary>
        /// Create a new BrokerChallengeDetails
        /// </summary>
        /// <param name="broker">Initial value of Broker.</param>
        /// <param name="price">Initial value of Price.</param>
        /// <param name="priceType">Initial value of PriceType.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static BrokerChallengeDetails Create(ValvaTo.Select.Api.EvaluationConnect.BrokerInfo broker, decimal price, ValvaTo.Select.Api.EvaluationConnect.PriceType priceType)
        {
            return new BrokerChallengeDetails
            {
                Broker = broker,
                Price = price,
                PriceType = priceType
            };
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Api.EvaluationConnect.PriceType PriceType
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
