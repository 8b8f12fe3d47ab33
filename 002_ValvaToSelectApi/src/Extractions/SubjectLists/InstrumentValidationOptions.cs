namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System;
    using System.CodeDom.Compiler;

    [TypeSerializer(typeof(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationOptionsJsonSerializer), "json")]
    public class InstrumentValidationOptions : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _AllowOpenAccessInstruments;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _AllowHistoricalInstruments;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _AllowLimitedTermInstruments;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool? _AllowInactiveInstruments;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool? _AllowUnsupportedInstruments;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ExcludeFinrAsPricingSourceForBonds;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _UseExchangeCodeInsteadOfLipper;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _UseUsQuoteInsteadOfCanadian;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _UseConsolidatedQuoteSourceForUsa;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _UseConsolidatedQuoteSourceForCanada;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _UseDebtOverEquity;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _UseOtcPqSource;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _AllowSubclassImport;
    
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="allowOpenAccessInstruments">Initial value of the AllowOpenAccessInstruments property.</param>
        /// <param name="allowHistoricalInstruments">Initial value of the AllowHistoricalInstruments property.</param>
        /// <param name="allowLimitedTermInstruments">Initial value of the AllowLimitedTermInstruments property.</param>
        /// <param name="allowInactiveInstruments">Initial value of the AllowInactiveInstruments property.</param>
        /// <param name="allowUnsupportedInstruments">Initial value of the AllowUnsupportedInstruments property.</param>
        /// <param name="excludeFinrAsPricingSourceForBonds">Initial value of the ExcludeFinrAsPricingSourceForBonds property.</param>
        /// <param name="useExchangeCodeInsteadOfLipper">Initial value of the UseExchangeCodeInsteadOfLipper property.</param>
        /// <param name="useUsQuoteInsteadOfCanadian">Initial value of the UseUsQuoteInsteadOfCanadian property.</param>
        /// <param name="useConsolidatedQuoteSourceForUsa">Initial value of the UseConsolidatedQuoteSourceForUsa property.</param>
        /// <param name="useConsolidatedQuoteSourceForCanada">Initial value of the UseConsolidatedQuoteSourceForCanada property.</param>
        /// <param name="useDebtOverEquity">Initial value of the UseDebtOverEquity property.</param>
        /// <param name="useOtcPqSource">Initial value of the UseOtcPqSource property.</param>
        /// <param name="allowSubclassImport">Initial value of the AllowSubclassImport property.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentValidationOptions Create(bool allowOpenAccessInstruments, bool allowHistoricalInstruments, bool allowLimitedTermInstruments, global::System.Nullable<bool> allowInactiveInstruments, global::System.Nullable<bool> allowUnsupportedInstruments, bool excludeFinrAsPricingSourceForBonds, bool useExchangeCodeInsteadOfLipper, bool useUsQuoteInsteadOfCanadian, bool useConsolidatedQuoteSourceForUsa, bool useConsolidatedQuoteSourceForCanada, bool useDebtOverEquity, bool useOtcPqSource, bool allowSubclassImport)
        {
            return new InstrumentValidationOptions
            {
                AllowOpenAccessInstruments = allowOpenAccessInstruments, 
                AllowHistoricalInstruments = allowHistoricalInstruments, 
                AllowLimitedTermInstruments = allowLimitedTermInstruments, 
                AllowInactiveInstruments = allowInactiveInstruments, 
                AllowUnsupportedInstruments = allowUnsupportedInstruments, 
                ExcludeFinrAsPricingSourceForBonds = excludeFinrAsPricingSourceForBonds, 
                UseExchangeCodeInsteadOfLipper = useExchangeCodeInsteadOfLipper, 
                UseUsQuoteInsteadOfCanadian = useUsQuoteInsteadOfCanadian, 
                UseConsolidatedQuoteSourceForUsa = useConsolidatedQuoteSourceForUsa, 
                UseConsolidatedQuoteSourceForCanada = useConsolidatedQuoteSourceForCanada, 
                UseDebtOverEquity = useDebtOverEquity, 
                UseOtcPqSource = useOtcPqSource, 
                AllowSubclassImport = allowSubclassImport
            };
        }

        /// <summary>
        /// Create a new  ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListValidationOptions .
        /// </summary>
        /// <param name="allowOpenAccessInstruments">Initial value of the AllowOpenAccessInstruments property.</param>
        /// <param name="allowHistoricalInstruments">Initial value of the AllowHistoricalInstruments property.</param>
        /// <param name="allowLimitedTermInstruments">Initial value of the AllowLimitedTermInstruments property.</param>
        /// <param name="allowInactiveInstruments">Initial value of the AllowInactiveInstruments property.</param>
        /// <param name="allowUnsupportedInstruments">Initial value of the AllowUnsupportedInstruments property.</param>
        /// <param name="excludeFinrAsPricingSourceForBonds">Initial value of the ExcludeFinrAsPricingSourceForBonds property.</param>
        /// <param name="useExchangeCodeInsteadOfLipper">Initial value of the UseExchangeCodeInsteadOfLipper property.</param>
        /// <param name="useUsQuoteInsteadOfCanadian">Initial value of the UseUsQuoteInsteadOfCanadian property.</param>
        /// <param name="useConsolidatedQuoteSourceForUsa">Initial value of the UseConsolidatedQuoteSourceForUsa property.</param>
        /// <param name="useConsolidatedQuoteSourceForCanada">Initial value of the UseConsolidatedQuoteSourceForCanada property.</param>
        /// <param name="useDebtOverEquity">Initial value of the UseDebtOverEquity property.</param>
        /// <param name="useOtcPqSource">Initial value of the UseOtcPqSource property.</param>
        /// <param name="allowSubclassImport">Initial value of the AllowSubclassImport property.</param>
        /// <param name="allowDuplicateInstruments">Initial value of the AllowDuplicateInstruments property.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListValidationOptions CreateInstrumentListValidationOptions(bool allowOpenAccessInstruments, bool allowHistoricalInstruments, bool allowLimitedTermInstruments, global::System.Nullable<bool> allowInactiveInstruments, global::System.Nullable<bool> allowUnsupportedInstruments, bool excludeFinrAsPricingSourceForBonds, bool useExchangeCodeInsteadOfLipper, bool useUsQuoteInsteadOfCanadian, bool useConsolidatedQuoteSourceForUsa, bool useConsolidatedQuoteSourceForCanada, bool useDebtOverEquity, bool useOtcPqSource, bool allowSubclassImport, bool allowDuplicateInstruments)
        {
            return new ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListValidationOptions
            {
                AllowOpenAccessInstruments = allowOpenAccessInstruments, 
                AllowHistoricalInstruments = allowHistoricalInstruments, 
                AllowLimitedTermInstruments = allowLimitedTermInstruments, 
                AllowInactiveInstruments = allowInactiveInstruments, 
                AllowUnsupportedInstruments = allowUnsupportedInstruments, 
                ExcludeFinrAsPricingSourceForBonds = excludeFinrAsPricingSourceForBonds, 
                UseExchangeCodeInsteadOfLipper = useExchangeCodeInsteadOfLipper, 
                UseUsQuoteInsteadOfCanadian = useUsQuoteInsteadOfCanadian, 
                UseConsolidatedQuoteSourceForUsa = useConsolidatedQuoteSourceForUsa, 
                UseConsolidatedQuoteSourceForCanada = useConsolidatedQuoteSourceForCanada, 
                UseDebtOverEquity = useDebtOverEquity, 
                UseOtcPqSource = useOtcPqSource, 
                AllowSubclassImport = allowSubclassImport, 
                AllowDuplicateInstruments = allowDuplicateInstruments
            };
        }
        /// <summary>
        /// There are no comments for Property AllowOpenAccessInstruments in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool AllowOpenAccessInstruments
        {
            get
            {
                return this._AllowOpenAccessInstruments;
            }
            set
            {
                this._AllowOpenAccessInstruments = value;
                this.OnPropertyChanged("AllowOpenAccessInstruments");
            }
        }
        /// <summary>
        /// There are no comments for Property AllowHistoricalInstruments in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool AllowHistoricalInstruments
        {
            get
            {
                return this._AllowHistoricalInstruments;
            }
            set
            {
                this._AllowHistoricalInstruments = value;
                this.OnPropertyChanged("AllowHistoricalInstruments");
            }
        }
        /// <summary>
        /// There are no comments for Property AllowLimitedTermInstruments in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool AllowLimitedTermInstruments
        {
            get
            {
                return this._AllowLimitedTermInstruments;
            }
            set
            {
                this._AllowLimitedTermInstruments = value;
                this.OnPropertyChanged("AllowLimitedTermInstruments");
            }
        }
        /// <summary>
        /// There are no comments for Property AllowInactiveInstruments in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool? AllowInactiveInstruments
        {
            get
            {
                return this._AllowInactiveInstruments;
            }
            set
            {
                this._AllowInactiveInstruments = value;
                this.OnPropertyChanged("AllowInactiveInstruments");
            }
        }
        /// <summary>
        /// There are no comments for Property AllowUnsupportedInstruments in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool? AllowUnsupportedInstruments
        {
            get
            {
                return this._AllowUnsupportedInstruments;
            }
            set
            {
                this._AllowUnsupportedInstruments = value;
                this.OnPropertyChanged("AllowUnsupportedInstruments");
            }
        }
        /// <summary>
        /// There are no comments for Property ExcludeFinrAsPricingSourceForBonds in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ExcludeFinrAsPricingSourceForBonds
        {
            get
            {
                return this._ExcludeFinrAsPricingSourceForBonds;
            }
            set
            {
                this._ExcludeFinrAsPricingSourceForBonds = value;
                this.OnPropertyChanged("ExcludeFinrAsPricingSourceForBonds");
            }
        }
        /// <summary>
        /// There are no comments for Property UseExchangeCodeInsteadOfLipper in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool UseExchangeCodeInsteadOfLipper
        {
            get
            {
                return this._UseExchangeCodeInsteadOfLipper;
            }
            set
            {
                this._UseExchangeCodeInsteadOfLipper = value;
                this.OnPropertyChanged("UseExchangeCodeInsteadOfLipper");
            }
        }
        /// <summary>
        /// There are no comments for Property UseUsQuoteInsteadOfCanadian in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool UseUsQuoteInsteadOfCanadian
        {
            get
            {
                return this._UseUsQuoteInsteadOfCanadian;
            }
            set
            {
                this._UseUsQuoteInsteadOfCanadian = value;
                this.OnPropertyChanged("UseUsQuoteInsteadOfCanadian");
            }
        }
        /// <summary>
        /// There are no comments for Property UseConsolidatedQuoteSourceForUsa in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool UseConsolidatedQuoteSourceForUsa
        {
            get
            {
                return this._UseConsolidatedQuoteSourceForUsa;
            }
            set
            {
                this._UseConsolidatedQuoteSourceForUsa = value;
                this.OnPropertyChanged("UseConsolidatedQuoteSourceForUsa");
            }
        }
        /// <summary>
        /// There are no comments for Property UseConsolidatedQuoteSourceForCanada in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool UseConsolidatedQuoteSourceForCanada
        {
            get
            {
                return this._UseConsolidatedQuoteSourceForCanada;
            }
            set
            {
                this._UseConsolidatedQuoteSourceForCanada = value;
                this.OnPropertyChanged("UseConsolidatedQuoteSourceForCanada");
            }
        }
        /// <summary>
        /// There are no comments for Property UseDebtOverEquity in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool UseDebtOverEquity
        {
            get
            {
                return this._UseDebtOverEquity;
            }
            set
            {
                this._UseDebtOverEquity = value;
                this.OnPropertyChanged("UseDebtOverEquity");
            }
        }
        /// <summary>
        /// There are no comments for Property UseOtcPqSource in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool UseOtcPqSource
        {
            get
            {
                return this._UseOtcPqSource;
            }
            set
            {
                this._UseOtcPqSource = value;
                this.OnPropertyChanged("UseOtcPqSource");
            }
        }
        /// <summary>
        /// There are no comments for Property AllowSubclassImport in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool AllowSubclassImport
        {
            get
            {
                return this._AllowSubclassImport;
            }
            set
            {
                this._AllowSubclassImport = value;
                this.OnPropertyChanged("AllowSubclassImport");
            }
        }
    }

    /// <summary>
    /// Json serializer for the type <see cref="ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationOptions"/>.
    /// </summary>
    internal class InstrumentValidationOptionsJsonSerializer : OdataJsonTypeSerializerBase<InstrumentValidationOptions>
    {
        /// <summary>
        /// Serializes the properties of an item of the type <see cref="InstrumentValidationOptions"/>.
        /// </summary>
        /// <param name="value">The value to serializer.</param>
        /// <param name="writer">The writer.</param>
        /// <param name="serializerContext">The serializer context.</param>
        /// <param name="selection">The adapter for selection and expansion.</param>
        protected override void SerializeProperties(InstrumentValidationOptions value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            IDssChangeTracking item = serializerContext.IsPatch ? value : null;
            
            if (item == null || item.HasPropertyChanged("AllowOpenAccessInstruments"))
            {
                writer.NamedBoolean("AllowOpenAccessInstruments", value.AllowOpenAccessInstruments);
            }

            if (item == null || item.HasPropertyChanged("AllowHistoricalInstruments"))
            {
                writer.NamedBoolean("AllowHistoricalInstruments", value.AllowHistoricalInstruments);
            }

            if (item == null || item.HasPropertyChanged("AllowLimitedTermInstruments"))
            {
                writer.NamedBoolean("AllowLimitedTermInstruments", value.AllowLimitedTermInstruments);
            }

            if (item == null || item.HasPropertyChanged("AllowInactiveInstruments"))
            {
                writer.NamedBoolean("AllowInactiveInstruments", value.AllowInactiveInstruments);
            }

            if (item == null || item.HasPropertyChanged("AllowUnsupportedInstruments"))
            {
                writer.NamedBoolean("AllowUnsupportedInstruments", value.AllowUnsupportedInstruments);
            }

            if (item == null || item.HasPropertyChanged("ExcludeFinrAsPricingSourceForBonds"))
            {
                writer.NamedBoolean("ExcludeFinrAsPricingSourceForBonds", value.ExcludeFinrAsPricingSourceForBonds);
            }

            if (item == null || item.HasPropertyChanged("UseExchangeCodeInsteadOfLipper"))
            {
                writer.NamedBoolean("UseExchangeCodeInsteadOfLipper", value.UseExchangeCodeInsteadOfLipper);
            }

            if (item == null || item.HasPropertyChanged("UseUsQuoteInsteadOfCanadian"))
            {
                writer.NamedBoolean("UseUsQuoteInsteadOfCanadian", value.UseUsQuoteInsteadOfCanadian);
            }

            if (item == null || item.HasPropertyChanged("UseConsolidatedQuoteSourceForUsa"))
            {
                writer.NamedBoolean("UseConsolidatedQuoteSourceForUsa", value.UseConsolidatedQuoteSourceForUsa);
            }

            if (item == null || item.HasPropertyChanged("UseConsolidatedQuoteSourceForCanada"))
            {
                writer.NamedBoolean("UseConsolidatedQuoteSourceForCanada", value.UseConsolidatedQuoteSourceForCanada);
            }

            if (item == null || item.HasPropertyChanged("UseDebtOverEquity"))
            {
                writer.NamedBoolean("UseDebtOverEquity", value.UseDebtOverEquity);
            }

            if (item == null || item.HasPropertyChanged("UseOtcPqSource"))
            {
                writer.NamedBoolean("UseOtcPqSource", value.UseOtcPqSource);
            }

            if (item == null || item.HasPropertyChanged("AllowSubclassImport"))
            {
                writer.NamedBoolean("AllowSubclassImport", value.AllowSubclassImport);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new InstrumentValidationOptionsObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Class to build and deserialize <see cref="ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationOptions"/>.
        /// </summary>
        public class InstrumentValidationOptionsObjectBuilder : JsonObjectBuilderBase<InstrumentValidationOptions>
        {
            public InstrumentValidationOptionsObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(InstrumentValidationOptions), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                base.Value = base.Value ?? new InstrumentValidationOptions();

                switch (name)
                {
                    case "AllowOpenAccessInstruments":
                        ((InstrumentValidationOptions)Value).AllowOpenAccessInstruments = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "AllowHistoricalInstruments":
                        ((InstrumentValidationOptions)Value).AllowHistoricalInstruments = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "AllowLimitedTermInstruments":
                        ((InstrumentValidationOptions)Value).AllowLimitedTermInstruments = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "AllowInactiveInstruments":
                        ((InstrumentValidationOptions)Value).AllowInactiveInstruments = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "AllowUnsupportedInstruments":
                        ((InstrumentValidationOptions)Value).AllowUnsupportedInstruments = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExcludeFinrAsPricingSourceForBonds":
                        ((InstrumentValidationOptions)Value).ExcludeFinrAsPricingSourceForBonds = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UseExchangeCodeInsteadOfLipper":
                        ((InstrumentValidationOptions)Value).UseExchangeCodeInsteadOfLipper = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UseUsQuoteInsteadOfCanadian":
                        ((InstrumentValidationOptions)Value).UseUsQuoteInsteadOfCanadian = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UseConsolidatedQuoteSourceForUsa":
                        ((InstrumentValidationOptions)Value).UseConsolidatedQuoteSourceForUsa = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UseConsolidatedQuoteSourceForCanada":
                        ((InstrumentValidationOptions)Value).UseConsolidatedQuoteSourceForCanada = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UseDebtOverEquity":
                        ((InstrumentValidationOptions)Value).UseDebtOverEquity = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UseOtcPqSource":
                        ((InstrumentValidationOptions)Value).UseOtcPqSource = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "AllowSubclassImport":
                        ((InstrumentValidationOptions)Value).AllowSubclassImport = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
