namespace ValvaTo.Select.Api.Search
{
    using System.ComponentModel.DataAnnotations;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    [TypeSerializer(typeof(ReferenceHistoryResultJsonSerializer), "json")]
    public class ReferenceHistoryResult : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<FidHistoryEvent> _HistoryEvents = new ValvaTo.Select.Core.RestApi.DssCollection<FidHistoryEvent>();

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Ric;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ReferenceHistoryResult Create(string ric, ValvaTo.Select.Core.RestApi.DssCollection<FidHistoryEvent> historyEvents)
        {
            ReferenceHistoryResult oReferenceHistoryResult = new ReferenceHistoryResult();
            oReferenceHistoryResult.Ric = ric;
            oReferenceHistoryResult.HistoryEvents = historyEvents;
            return oReferenceHistoryResult;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<FidHistoryEvent> HistoryEvents
        {
            get
            {
                return this._HistoryEvents;
            }
            set
            {
                this._HistoryEvents = value;
                this.OnPropertyChanged("HistoryEvents");
            }
        }
    }
}
