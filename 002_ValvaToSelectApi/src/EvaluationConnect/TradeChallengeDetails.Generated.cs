namespace ValvaTo.Select.Api.EvaluationConnect
{
    using System;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    /// <summary>
    /// Complex Type
    /// </summary>
    [TypeSerializerAttribute(typeof(TradeChallengeDetailsJsonSerializer), "json")]
    public partial class TradeChallengeDetails : global::ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails
    {
        /// <summary>
        /// Create a new <see cref="TradeChallengeDetails" />.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static TradeChallengeDetails Create(global::ValvaTo.Select.Api.EvaluationConnect.BrokerInfo broker, global::ValvaTo.Select.Api.EvaluationConnect.PricePoint price, global::ValvaTo.Select.Api.EvaluationConnect.PriceType priceType, int volume)
        {
            return new TradeChallengeDetails
            {
                Broker = broker,
                Price = price,
                PriceType = priceType,
                Volume = volume,
            };
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.EvaluationConnect.BrokerInfo _Broker;
        /// <summary>
        /// There are no comments for Broker in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.EvaluationConnect.BrokerInfo Broker 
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
        private global::ValvaTo.Select.Api.EvaluationConnect.PricePoint _Price;
        /// <summary>
        /// There are no comments for Price in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.EvaluationConnect.PricePoint Price 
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
        private global::ValvaTo.Select.Api.EvaluationConnect.PriceType _PriceType;
        /// <summary>
        /// There are no comments for PriceType in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.EvaluationConnect.PriceType PriceType 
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _Volume;
        /// <summary>
        /// There are no comments for Volume in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int Volume 
        { 
            get
            {
                return this._Volume;
            }
            set
            {
                this._Volume = value;
                this.OnPropertyChanged("Volume");
            }
        }

    }
}
