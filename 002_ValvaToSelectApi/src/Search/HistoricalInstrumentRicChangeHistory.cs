using System;
using System.CodeDom.Compiler;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
namespace ValvaTo.Select.Api.Search
{
    #region CreateType

    /// <summary>
    /// HistoricalInstrumentRicChangeHistory mapped by Microsoft.OData.Client.Design.T4 version 1.0.0.
    /// </summary>
    [TypeSerializerAttribute(typeof(HistoricalInstrumentRicChangeHistoryJsonSerializer), "json")]
    public class HistoricalInstrumentRicChangeHistory : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Creates a new HistoricalInstrumentRicChangeHistory instance.
        /// </summary>
        /// <param name="ric">Initial value of Ric.</param>
        /// <param name="validFrom">Initial value of ValidFrom.</param>
        /// <param name="validTo">Initial value of ValidTo.</param>
        /// <param name="firstDate">Initial value of FirstDate.</param>
        /// <param name="lastDate">Initial value of LastDate.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static HistoricalInstrumentRicChangeHistory Create(string ric, System.DateTimeOffset validFrom, System.DateTimeOffset validTo, System.DateTimeOffset firstDate, System.DateTimeOffset lastDate)
        {
            HistoricalInstrumentRicChangeHistory historicalInstrumentRicChangeHistory = new HistoricalInstrumentRicChangeHistory();
            historicalInstrumentRicChangeHistory.Ric = ric;
            historicalInstrumentRicChangeHistory.ValidFrom = validFrom;
            historicalInstrumentRicChangeHistory.ValidTo = validTo;
            historicalInstrumentRicChangeHistory.FirstDate = firstDate;
            historicalInstrumentRicChangeHistory.LastDate = lastDate;
            return historicalInstrumentRicChangeHistory;
        }

        /// <summary>
        /// Properties for HistoricalInstrumentRicChangeHistory
        /// </summary>

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Ric;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Ric
        {
            get
            {
                return this._Ric;
            }
            set
            {
                this._Ric = value;
                this.OnPropertyChanged("Ric");
            }
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _ValidFrom;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset ValidFrom
        {
            get
            {
                return this._ValidFrom;
            }
            set
            {
                this._ValidFrom = value;
                this.OnPropertyChanged("ValidFrom");
            }
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _ValidTo;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset ValidTo
        {
            get
            {
                return this._ValidTo;
            }
            set
            {
                this._ValidTo = value;
                this.OnPropertyChanged("ValidTo");
            }
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _FirstDate;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset FirstDate
        {
            get
            {
                return this._FirstDate;
            }
            set
            {
                this._FirstDate = value;
                this.OnPropertyChanged("FirstDate");
            }
        }

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _LastDate;

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset LastDate
        {
            get
            {
                return this._LastDate;
            }
            set
            {
                this._LastDate = value;
                this.OnPropertyChanged("LastDate");
            }
        }
    }

    #endregion
}
