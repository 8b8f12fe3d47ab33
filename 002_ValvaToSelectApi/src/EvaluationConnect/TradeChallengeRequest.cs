namespace ValvaTo.Select.Api.EvaluationConnect
{
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(TradeChallengeRequestJsonSerializer), "json")]
    public class TradeChallengeRequest : ChallengeRequest
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static TradeChallengeRequest Create(Api.Content.InstrumentIdentifier instrument, System.DateTimeOffset challengedPriceDate, Api.EvaluationConnect.PricingRun challengedPriceRun, string openingComment, ValvaTo.Select.Core.RestApi.DssCollection<Api.EvaluationConnect.ChallengeRequestAttachment> attachments, bool excludeFromStatisticReport, decimal? challengedPriceValue, Api.EvaluationConnect.PriceType? challengedPriceType, Api.EvaluationConnect.BrokerInfo broker, Api.EvaluationConnect.PricePoint price, Api.EvaluationConnect.PriceType priceType, int? volume)
        {
            return new TradeChallengeRequest()
            {
                Instrument = instrument,
                ChallengedPriceDate = challengedPriceDate,
                ChallengedPriceRun = challengedPriceRun,
                OpeningComment = openingComment,
                Attachments = attachments,
                ExcludeFromStatisticReport = excludeFromStatisticReport,
                ChallengedPriceValue = challengedPriceValue,
                ChallengedPriceType = challengedPriceType,
                Broker = broker,
                Price = price,
                PriceType = priceType,
                Volume = volume
            };
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Api.EvaluationConnect.BrokerInfo _Broker;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Api.EvaluationConnect.PricePoint _Price;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Api.EvaluationConnect.PriceType _PriceType;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int? _Volume;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Api.EvaluationConnect.BrokerInfo Broker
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

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Api.EvaluationConnect.PricePoint Price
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

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int? Volume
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
