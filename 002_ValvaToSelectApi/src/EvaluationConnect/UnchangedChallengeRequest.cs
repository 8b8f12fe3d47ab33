namespace ValvaTo.Select.Api.EvaluationConnect
{
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(UnchangedChallengeRequestJsonSerializer), "json")]
    public class UnchangedChallengeRequest : ChallengeRequest
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static UnchangedChallengeRequest Create(Api.Content.InstrumentIdentifier instrument, System.DateTimeOffset challengedPriceDate, Api.EvaluationConnect.PricingRun challengedPriceRun, string openingComment, ValvaTo.Select.Core.RestApi.DssCollection<Api.EvaluationConnect.ChallengeRequestAttachment> attachments, bool excludeFromStatisticReport, decimal? challengedPriceValue, Api.EvaluationConnect.PriceType? challengedPriceType, decimal? clientPreferredPrice)
        {
            return new UnchangedChallengeRequest()
            {
                Instrument = instrument,
                ChallengedPriceDate = challengedPriceDate,
                ChallengedPriceRun = challengedPriceRun,
                OpeningComment = openingComment,
                Attachments = attachments,
                ExcludeFromStatisticReport = excludeFromStatisticReport,
                ChallengedPriceValue = challengedPriceValue,
                ChallengedPriceType = challengedPriceType,
                ClientPreferredPrice = clientPreferredPrice
            };
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private decimal? _ClientPreferredPrice;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public decimal? ClientPreferredPrice
        {
            get
            {
                return this._ClientPreferredPrice;
            }
            set
            {
                this._ClientPreferredPrice = value;
                this.OnPropertyChanged("ClientPreferredPrice");
            }
        }
    }
}
