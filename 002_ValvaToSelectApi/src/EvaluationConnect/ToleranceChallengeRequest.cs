using System;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;


namespace ValvaTo.Select.Api.EvaluationConnect
{
    /// <summary>
    /// <para>A request to challenge a price against a tolerance.</para>
    /// </summary>
    [TypeSerializer(typeof(ToleranceChallengeRequestJsonSerializer), "json")]
    public class ToleranceChallengeRequest : ChallengeRequest
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private decimal? _ClientPreferredPrice;

        /// <summary>
        /// Create a new <see cref="ToleranceChallengeRequest"/> object
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ToleranceChallengeRequest Create(global::ValvaTo.Select.Api.Content.InstrumentIdentifier instrument, DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, string openingComment, DssCollection<ChallengeRequestAttachment> attachments, bool excludeFromStatisticReport, decimal? challengedPriceValue, PriceType? challengedPriceType, decimal? clientPreferredPrice)
        {
            return new ToleranceChallengeRequest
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

        /// <summary>
        /// The price preferred by the client
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public decimal? ClientPreferredPrice
        {
            get
            {
                return _ClientPreferredPrice;
            }
            set
            {
                _ClientPreferredPrice = value;
                OnPropertyChanged("ClientPreferredPrice");
            }
        }
    }
}
