namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System;
    using System.CodeDom.Compiler;

    [TypeSerializer(typeof(ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListValidationOptionsJsonSerializer), "json")]
    public class InstrumentListValidationOptions : ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentValidationOptions
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _AllowDuplicateInstruments;
    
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
        /// <param name="allowDuplicateInstruments">Initial value of the AllowDuplicateInstruments property.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Extractions.SubjectLists.InstrumentListValidationOptions Create(bool allowOpenAccessInstruments, bool allowHistoricalInstruments, bool allowLimitedTermInstruments, global::System.Nullable<bool> allowInactiveInstruments, global::System.Nullable<bool> allowUnsupportedInstruments, bool excludeFinrAsPricingSourceForBonds, bool useExchangeCodeInsteadOfLipper, bool useUsQuoteInsteadOfCanadian, bool useConsolidatedQuoteSourceForUsa, bool useConsolidatedQuoteSourceForCanada, bool useDebtOverEquity, bool useOtcPqSource, bool allowSubclassImport, bool allowDuplicateInstruments)
        {
            return new InstrumentListValidationOptions()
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
        /// There are no comments for Property AllowDuplicateInstruments in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool AllowDuplicateInstruments
        {
            get
            {
                return this._AllowDuplicateInstruments;
            }
            set
            {
                this._AllowDuplicateInstruments = value;
                this.OnPropertyChanged("AllowDuplicateInstruments");
            }
        }
    }
}
