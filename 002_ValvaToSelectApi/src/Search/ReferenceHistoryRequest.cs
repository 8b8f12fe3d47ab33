namespace ValvaTo.Select.Api.Search
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    [TypeSerializer(typeof(ReferenceHistoryRequestJsonSerializer), "json")]
    public class ReferenceHistoryRequest : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _Rics = new ValvaTo.Select.Core.RestApi.DssCollection<string>();

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DateTimeRange _Range;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private HistoricalResultsBy _ResultsBy;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ReferenceHistoryRequest Create(ValvaTo.Select.Core.RestApi.DssCollection<string> rics, DateTimeRange range, HistoricalResultsBy resultsBy)
        {
            ReferenceHistoryRequest oReferenceHistoryRequest = new ReferenceHistoryRequest();
            oReferenceHistoryRequest.Rics = rics;
            oReferenceHistoryRequest.Range = range;
            oReferenceHistoryRequest.ResultsBy = resultsBy;
            return oReferenceHistoryRequest;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> Rics
        {
            get
            {
                return this._Rics;
            }
            set
            {
                this._Rics = value;
                this.OnPropertyChanged("Rics");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DateTimeRange Range
        {
            get
            {
                return this._Range;
            }
            set
            {
                this._Range = value;
                this.OnPropertyChanged("Range");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Search.HistoricalResultsBy ResultsBy
        {
            get
            {
                return this._ResultsBy;
            }
            set
            {
                this._ResultsBy = value;
                this.OnPropertyChanged("ResultsBy");
            }
        }
    }

    internal class ReferenceHistoryRequestJsonSerializer : OdataJsonTypeSerializerBase<ReferenceHistoryRequest>
    {
        protected override void SerializeProperties(ReferenceHistoryRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            IDssChangeTracking changeTracking = (serializerContext.IsPatch) ? value : null;

            if (changeTracking == null || changeTracking.HasPropertyChanged("Rics"))
            {
                writer.NamedProperty("Rics");

                if (value.Rics == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var ricsValue in value.Rics)
                    {
                        writer.String(ricsValue);
                    }
                    writer.EndArray();
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Range"))
            {
                writer.NamedProperty("Range");
                serializerContext.TypeSerializerFactory
                    .GetSerializer((value.Range == null) ? typeof(DateTimeRange) : value.Range.GetType(), "json", false)
                    .Serialize(serializerContext, value.Range, writer, typeof(DateTimeRange), null, false);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ResultsBy"))
            {
                if (value.ResultsBy == default(ValvaTo.Select.Api.Search.HistoricalResultsBy))
                {
                    if (serializerContext.Options.SerializeDefaultEnums) writer.NamedString("ResultsBy", value.ResultsBy.ToString());
                }
                else
                {
                    writer.NamedString("ResultsBy", value.ResultsBy.ToString());
                }
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ReferenceHistoryRequestObjectBuilder(serializerContext, existingObject);
        }

        public class ReferenceHistoryRequestObjectBuilder : JsonObjectBuilderBase<ReferenceHistoryRequest>
        {
            public ReferenceHistoryRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ReferenceHistoryRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                Value = Value ?? new ReferenceHistoryRequest();

                switch (name)
                {
                    case "Rics":
                        ((ReferenceHistoryRequest)Value).Rics = (ValvaTo.Select.Core.RestApi.DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((ReferenceHistoryRequest)Value).Rics, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Range":
                        ((ReferenceHistoryRequest)Value).Range = (DateTimeRange)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "ResultsBy":
                        ((ReferenceHistoryRequest)Value).ResultsBy = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Search.HistoricalResultsBy>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Rics":
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue, null), null).GetBuilderProvider(SerializerContext, null);
                    case "Range":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(DateTimeRange), "json", false).GetBuilderProvider(SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
