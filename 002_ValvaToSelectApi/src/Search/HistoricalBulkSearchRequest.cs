namespace ValvaTo.Select.Api.Search
{
    using System;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    
    /// <summary>
    /// There are no comments for Universe.RestApi.Search.HistoricalBulkSearchRequest in the schema.
    /// </summary>
    [TypeSerializer(typeof(HistoricalBulkSearchRequestJsonSerializer), "json")]
    public class HistoricalBulkSearchRequest : ChangeTrackedResource
    {
        /// <summary>
        /// Create a new HistoricalBulkSearchRequest.
        /// </summary>
        /// <param name="identifiers"> There are no comments for Property Identifiers in the schema.</param>
        /// <param name="range"> There are no comments for Property Range in the schema.</param>
        /// <param name="resultsBy"> There are no comments for Property ResultsBy in the schema.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static HistoricalBulkSearchRequest Create(ValvaTo.Select.Core.RestApi.DssCollection<HistoricalBulkSearchIdentifier> identifiers, ValvaTo.Select.Api.Search.DateTimeRange range, ValvaTo.Select.Api.Search.HistoricalResultsBy resultsBy)
        {
            return new HistoricalBulkSearchRequest
            {
                    Identifiers = identifiers,
                    Range = range,
                    ResultsBy = resultsBy,
            };
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<HistoricalBulkSearchIdentifier> _Identifiers = new DssCollection<HistoricalBulkSearchIdentifier>();
        /// <summary>
        /// There are no comments for the Identifiers property in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<HistoricalBulkSearchIdentifier> Identifiers
        {
            get
            {
                return this._Identifiers;
            }
            set
            {
                this._Identifiers = value;
                this.OnPropertyChanged("Identifiers");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DateTimeRange _Range;
        /// <summary>
        /// There are no comments for the Range property in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private HistoricalResultsBy _ResultsBy;
        /// <summary>
        /// There are no comments for the ResultsBy property in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public HistoricalResultsBy ResultsBy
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

    internal class HistoricalBulkSearchRequestJsonSerializer : OdataJsonTypeSerializerBase<HistoricalBulkSearchRequest>
    {
        protected override void SerializeProperties(HistoricalBulkSearchRequest value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking trackedValue = serializerContext.IsPatch ? value : null;
            if (trackedValue == null || trackedValue.HasPropertyChanged("Identifiers"))
            {
                writer.NamedProperty("Identifiers");
                if (value.Identifiers == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (HistoricalBulkSearchIdentifier item in value.Identifiers)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(item == null ? typeof(HistoricalBulkSearchIdentifier) : item.GetType(), "json", false).Serialize(
                            serializerContext,
                            item,
                            writer,
                            typeof(HistoricalBulkSearchIdentifier),
                            null,
                            false);
                    }
                    writer.EndArray();
                }
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("Range"))
            {
                writer.NamedProperty("Range");
                serializerContext.TypeSerializerFactory.GetSerializer(value.Range == null ? typeof(DateTimeRange) : value.Range.GetType(), "json", false).Serialize(
                    serializerContext,
                    value.Range,
                    writer,
                    typeof(DateTimeRange),
                    null,
                    false);
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("ResultsBy"))
            {
                if (value.ResultsBy == default(Search.HistoricalResultsBy))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("ResultsBy", value.ResultsBy.ToString());
                    }
                }
                else
                {
                    writer.NamedString("ResultsBy", value.ResultsBy.ToString());
                }
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new HistoricalBulkSearchRequestObjectBuilder(serializerContext, existingObject);
        }

        public class HistoricalBulkSearchRequestObjectBuilder: ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<HistoricalBulkSearchRequest>
        {
            public HistoricalBulkSearchRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(HistoricalBulkSearchRequest), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                var instance = (HistoricalBulkSearchRequest)(this.Value = this.Value ?? new HistoricalBulkSearchRequest());
                switch (name)
                {
                    case "Identifiers":
                        ((HistoricalBulkSearchRequest)this.Value).Identifiers = (DssCollection<HistoricalBulkSearchIdentifier>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<HistoricalBulkSearchIdentifier>(((HistoricalBulkSearchRequest)this.Value).Identifiers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Range":
                        ((HistoricalBulkSearchRequest)this.Value).Range = (DateTimeRange)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "ResultsBy":
                        ((HistoricalBulkSearchRequest)this.Value).ResultsBy = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Search.HistoricalResultsBy>(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Identifiers":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(HistoricalBulkSearchIdentifier), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "Range":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(DateTimeRange), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
