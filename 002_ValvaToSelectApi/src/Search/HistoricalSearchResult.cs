namespace ValvaTo.Select.Api.Search
{
    using System;
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    
    /// <summary>
    /// There are no comments for Universe.RestApi.Search.HistoricalSearchResult in the schema.
    /// </summary>
    [TypeSerializer(typeof(HistoricalSearchResultJsonSerializer), "json")]
    public class HistoricalSearchResult : ValidatedInstrument
    {
        /// <summary>
        /// Create a new HistoricalSearchResult.
        /// </summary>
        /// <param name="domainCode"> There are no comments for DomainCode in the schema.</param>
        /// <param name="validFrom"> There are no comments for ValidFrom in the schema.</param>
        /// <param name="validTo"> There are no comments for ValidTo in the schema.</param>
        /// <param name="firstDate"> There are no comments for FirstDate in the schema.</param>
        /// <param name="lastDate"> There are no comments for LastDate in the schema.</param>
        /// <param name="history"> There are no comments for Property History in the schema.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static HistoricalSearchResult Create(string key, string description, ValvaTo.Select.Api.Content.InstrumentType instrumentType, ValvaTo.Select.Api.Content.ValidityStatus status, string source, string identifier, ValvaTo.Select.Api.Content.IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6, string domainCode, global::System.Nullable<global::System.DateTimeOffset> validFrom, global::System.Nullable<global::System.DateTimeOffset> validTo, global::System.DateTimeOffset firstDate, global::System.DateTimeOffset lastDate, DssCollection<HistoricalInstrumentRicChangeHistory> history)
        {
            return new HistoricalSearchResult
            {
                    Key      = key,
                    Description     = description,
                    InstrumentType     = instrumentType,
                    Status     = status,
                    Source     = source,
                    Identifier     = identifier,
                    IdentifierType     = identifierType,
                    UserDefinedIdentifier     = userDefinedIdentifier,
                    UserDefinedIdentifier2     = userDefinedIdentifier2,
                    UserDefinedIdentifier3     = userDefinedIdentifier3,
                    UserDefinedIdentifier4     = userDefinedIdentifier4,
                    UserDefinedIdentifier5     = userDefinedIdentifier5,
                    UserDefinedIdentifier6     = userDefinedIdentifier6,
                    DomainCode = domainCode,
                    ValidFrom = validFrom,
                    ValidTo = validTo,
                    FirstDate = firstDate,
                    LastDate = lastDate,
                    History = history,
            };
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _DomainCode;
        /// <summary>
        /// There are no comments for the DomainCode property in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string DomainCode
        {
            get
            {
                return this._DomainCode;
            }
            set
            {
                this._DomainCode = value;
                this.OnPropertyChanged("DomainCode");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Nullable<global::System.DateTimeOffset> _ValidFrom;
        /// <summary>
        /// There are no comments for the ValidFrom property in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<global::System.DateTimeOffset> ValidFrom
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
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Nullable<global::System.DateTimeOffset> _ValidTo;
        /// <summary>
        /// There are no comments for the ValidTo property in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<global::System.DateTimeOffset> ValidTo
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
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.DateTimeOffset _FirstDate;
        /// <summary>
        /// There are no comments for the FirstDate property in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.DateTimeOffset FirstDate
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
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.DateTimeOffset _LastDate;
        /// <summary>
        /// There are no comments for the LastDate property in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.DateTimeOffset LastDate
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
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssCollection<HistoricalInstrumentRicChangeHistory> _History = new DssCollection<HistoricalInstrumentRicChangeHistory>();
        /// <summary>
        /// There are no comments for the History property in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssCollection<HistoricalInstrumentRicChangeHistory> History
        {
            get
            {
                return this._History;
            }
            set
            {
                this._History = value;
                this.OnPropertyChanged("History");
            }
        }
    }

    internal class HistoricalSearchResultJsonSerializer : OdataJsonTypeSerializerBase<HistoricalSearchResult>
    {
        protected override void SerializeProperties(HistoricalSearchResult value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking trackedValue = serializerContext.IsPatch ? value : null;
            if (trackedValue == null || trackedValue.HasPropertyChanged("Key"))
            {
                writer.NamedString("Key", value.Key);
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("Description"))
            {
                writer.NamedString("Description", value.Description);
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("InstrumentType"))
            {
                if (value.InstrumentType == default(Api.Content.InstrumentType))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("InstrumentType", value.InstrumentType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("InstrumentType", value.InstrumentType.ToString());
                }
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("Status"))
            {
                if (value.Status == default(Api.Content.ValidityStatus))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("Status", value.Status.ToString());
                    }
                }
                else
                {
                    writer.NamedString("Status", value.Status.ToString());
                }
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("Source"))
            {
                writer.NamedString("Source", value.Source);
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("Identifier"))
            {
                writer.NamedString("Identifier", value.Identifier);
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("IdentifierType"))
            {
                if (value.IdentifierType == Api.Content.IdentifierType.NONE)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("UserDefinedIdentifier"))
            {
                writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("UserDefinedIdentifier2"))
            {
                writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("UserDefinedIdentifier3"))
            {
                writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("UserDefinedIdentifier4"))
            {
                writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("UserDefinedIdentifier5"))
            {
                writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("UserDefinedIdentifier6"))
            {
                writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("DomainCode"))
            {
                writer.NamedString("DomainCode", value.DomainCode);
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("ValidFrom"))
            {
                writer.NamedDateTimeOffset("ValidFrom", value.ValidFrom);
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("ValidTo"))
            {
                writer.NamedDateTimeOffset("ValidTo", value.ValidTo);
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("FirstDate"))
            {
                writer.NamedDateTimeOffset("FirstDate", value.FirstDate);
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("LastDate"))
            {
                writer.NamedDateTimeOffset("LastDate", value.LastDate);
            }
            if (trackedValue == null || trackedValue.HasPropertyChanged("History"))
            {
                writer.NamedProperty("History");
                if (value.History == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (HistoricalInstrumentRicChangeHistory item in value.History)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer(item == null ? typeof(HistoricalInstrumentRicChangeHistory) : item.GetType(), "json", false).Serialize(
                            serializerContext,
                            item,
                            writer,
                            typeof(HistoricalInstrumentRicChangeHistory),
                            null,
                            false);
                    }
                    writer.EndArray();
                }
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new HistoricalSearchResultObjectBuilder(serializerContext, existingObject);
        }

        public class HistoricalSearchResultObjectBuilder: ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<HistoricalSearchResult>
        {
            public HistoricalSearchResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(HistoricalSearchResult), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                var instance = (HistoricalSearchResult)(this.Value = this.Value ?? new HistoricalSearchResult());
                switch (name)
                {
                    case "Key":
                        ((HistoricalSearchResult)this.Value).Key = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Description":
                        ((HistoricalSearchResult)this.Value).Description = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "InstrumentType":
                        ((HistoricalSearchResult)this.Value).InstrumentType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.InstrumentType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Status":
                        ((HistoricalSearchResult)this.Value).Status = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.ValidityStatus>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Source":
                        ((HistoricalSearchResult)this.Value).Source = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Identifier":
                        ((HistoricalSearchResult)this.Value).Identifier = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierType":
                        ((HistoricalSearchResult)this.Value).IdentifierType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier":
                        ((HistoricalSearchResult)this.Value).UserDefinedIdentifier = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier2":
                        ((HistoricalSearchResult)this.Value).UserDefinedIdentifier2 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier3":
                        ((HistoricalSearchResult)this.Value).UserDefinedIdentifier3 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier4":
                        ((HistoricalSearchResult)this.Value).UserDefinedIdentifier4 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier5":
                        ((HistoricalSearchResult)this.Value).UserDefinedIdentifier5 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserDefinedIdentifier6":
                        ((HistoricalSearchResult)this.Value).UserDefinedIdentifier6 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DomainCode":
                        ((HistoricalSearchResult)this.Value).DomainCode = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ValidFrom":
                        ((HistoricalSearchResult)this.Value).ValidFrom = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ValidTo":
                        ((HistoricalSearchResult)this.Value).ValidTo = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "FirstDate":
                        ((HistoricalSearchResult)this.Value).FirstDate = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastDate":
                        ((HistoricalSearchResult)this.Value).LastDate = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "History":
                        ((HistoricalSearchResult)this.Value).History = (DssCollection<HistoricalInstrumentRicChangeHistory>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<HistoricalInstrumentRicChangeHistory>(((HistoricalSearchResult)this.Value).History, value);
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "History":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(HistoricalInstrumentRicChangeHistory), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
