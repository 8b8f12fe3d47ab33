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

    [TypeSerializer(typeof(HistoricalChainResolutionRequestJsonSerializer), "json")]
    public class HistoricalChainResolutionRequest : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DateTimeRange _Range;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _ChainRics = new ValvaTo.Select.Core.RestApi.DssCollection<string>();

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static HistoricalChainResolutionRequest Create(ValvaTo.Select.Core.RestApi.DssCollection<string> chainRics, DateTimeRange range)
        {
            HistoricalChainResolutionRequest oHistoricalChainResolutionRequest = new HistoricalChainResolutionRequest();
            oHistoricalChainResolutionRequest.ChainRics = chainRics;
            oHistoricalChainResolutionRequest.Range = range;
            return oHistoricalChainResolutionRequest;
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> ChainRics
        {
            get
            {
                return this._ChainRics;
            }
            set
            {
                this._ChainRics = value;
                this.OnPropertyChanged("ChainRics");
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
    }

    internal class HistoricalChainResolutionRequestJsonSerializer : OdataJsonTypeSerializerBase<HistoricalChainResolutionRequest>
    {
        protected override void SerializeProperties(HistoricalChainResolutionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            IDssChangeTracking changeTracking = (serializerContext.IsPatch) ? value : null;

            if (changeTracking == null || changeTracking.HasPropertyChanged("ChainRics"))
            {
                writer.NamedProperty("ChainRics");

                if (value.ChainRics == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var chainRicsValue in value.ChainRics)
                    {
                        writer.String(chainRicsValue);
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
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new HistoricalChainResolutionRequestObjectBuilder(serializerContext, existingObject);
        }

        public class HistoricalChainResolutionRequestObjectBuilder : JsonObjectBuilderBase<HistoricalChainResolutionRequest>
        {
            public HistoricalChainResolutionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(HistoricalChainResolutionRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                Value = Value ?? new HistoricalChainResolutionRequest();

                switch (name)
                {
                    case "ChainRics":
                        ((HistoricalChainResolutionRequest)Value).ChainRics = (ValvaTo.Select.Core.RestApi.DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((HistoricalChainResolutionRequest)Value).ChainRics, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Range":
                        ((HistoricalChainResolutionRequest)Value).Range = (DateTimeRange)value;
                        oDataObjectBuilder = this;
                        return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "ChainRics":
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue, null), null).GetBuilderProvider(SerializerContext, null);
                    case "Range":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(DateTimeRange), "json", false).GetBuilderProvider(SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
