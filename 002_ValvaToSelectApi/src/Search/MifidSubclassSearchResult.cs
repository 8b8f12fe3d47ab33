using System;
using System.CodeDom.Compiler;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Search
{
    [TypeSerializer(typeof(MifidSubclassSearchResultJsonSerializer), "json")]
    public class MifidSubclassSearchResult : ValidatedInstrument
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _AssetClassCode;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _AssetClassDescription;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SubAssetClassCode;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SubAssetClassDescription;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SubAssetClassPermId;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SubClassPermId;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _CdsSubClass;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _DeliveryCashSettleLocation;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _FreightType;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _FreightSubType;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _FreightSize;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _LoadType;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _MifidContractType;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _MifidLiquidityFlagEsma;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DateTimeOffset? _ThresholdEffectiveDate;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DateTimeOffset? _ThresholdEndDate;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _NotionalCurrency;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _NotionalCurrencyPair;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Parameter;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private long? _PostTradeLisThresholdValue;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private long? _PostTradeSstiThresholdValue;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private long? _PreTradeLisThresholdValue;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private long? _PreTradeSstiThresholdValue;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SettlementType;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SpecificRouteOrTimeCharterAverage;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UnderlyingAssetType;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UnderlyingCommodity;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _TermOfTheUnderlyingInterestRate;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _TermOfTheUnderlyingBond;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _TimeToMaturityBucket;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _TimeToMaturityBucketOfTheOption;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _MifidUnderlyingIndexName;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UnderlyingInterestRate;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UnderlyingIsin;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UnderlyingIssuerLei;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UnderlyingReferenceEntityType;

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string AssetClassCode
        {
            get
            {
                return this._AssetClassCode;
            }
            set
            {
                this._AssetClassCode = value;
                this.OnPropertyChanged("AssetClassCode");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string AssetClassDescription
        {
            get
            {
                return this._AssetClassDescription;
            }
            set
            {
                this._AssetClassDescription = value;
                this.OnPropertyChanged("AssetClassDescription");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SubAssetClassCode
        {
            get
            {
                return this._SubAssetClassCode;
            }
            set
            {
                this._SubAssetClassCode = value;
                this.OnPropertyChanged("SubAssetClassCode");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SubAssetClassDescription
        {
            get
            {
                return this._SubAssetClassDescription;
            }
            set
            {
                this._SubAssetClassDescription = value;
                this.OnPropertyChanged("SubAssetClassDescription");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SubAssetClassPermId
        {
            get
            {
                return this._SubAssetClassPermId;
            }
            set
            {
                this._SubAssetClassPermId = value;
                this.OnPropertyChanged("SubAssetClassPermId");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SubClassPermId
        {
            get
            {
                return this._SubClassPermId;
            }
            set
            {
                this._SubClassPermId = value;
                this.OnPropertyChanged("SubClassPermId");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string CdsSubClass
        {
            get
            {
                return this._CdsSubClass;
            }
            set
            {
                this._CdsSubClass = value;
                this.OnPropertyChanged("CdsSubClass");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string DeliveryCashSettleLocation
        {
            get
            {
                return this._DeliveryCashSettleLocation;
            }
            set
            {
                this._DeliveryCashSettleLocation = value;
                this.OnPropertyChanged("DeliveryCashSettleLocation");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string FreightType
        {
            get
            {
                return this._FreightType;
            }
            set
            {
                this._FreightType = value;
                this.OnPropertyChanged("FreightType");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string FreightSubType
        {
            get
            {
                return this._FreightSubType;
            }
            set
            {
                this._FreightSubType = value;
                this.OnPropertyChanged("FreightSubType");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string FreightSize
        {
            get
            {
                return this._FreightSize;
            }
            set
            {
                this._FreightSize = value;
                this.OnPropertyChanged("FreightSize");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string LoadType
        {
            get
            {
                return this._LoadType;
            }
            set
            {
                this._LoadType = value;
                this.OnPropertyChanged("LoadType");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string MifidContractType
        {
            get
            {
                return this._MifidContractType;
            }
            set
            {
                this._MifidContractType = value;
                this.OnPropertyChanged("MifidContractType");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string MifidLiquidityFlagEsma
        {
            get
            {
                return this._MifidLiquidityFlagEsma;
            }
            set
            {
                this._MifidLiquidityFlagEsma = value;
                this.OnPropertyChanged("MifidLiquidityFlagEsma");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> ThresholdEffectiveDate
        {
            get
            {
                return this._ThresholdEffectiveDate;
            }
            set
            {
                this._ThresholdEffectiveDate = value;
                this.OnPropertyChanged("ThresholdEffectiveDate");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> ThresholdEndDate
        {
            get
            {
                return this._ThresholdEndDate;
            }
            set
            {
                this._ThresholdEndDate = value;
                this.OnPropertyChanged("ThresholdEndDate");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string NotionalCurrency
        {
            get
            {
                return this._NotionalCurrency;
            }
            set
            {
                this._NotionalCurrency = value;
                this.OnPropertyChanged("NotionalCurrency");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string NotionalCurrencyPair
        {
            get
            {
                return this._NotionalCurrencyPair;
            }
            set
            {
                this._NotionalCurrencyPair = value;
                this.OnPropertyChanged("NotionalCurrencyPair");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Parameter
        {
            get
            {
                return this._Parameter;
            }
            set
            {
                this._Parameter = value;
                this.OnPropertyChanged("Parameter");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<long> PostTradeLisThresholdValue
        {
            get
            {
                return this._PostTradeLisThresholdValue;
            }
            set
            {
                this._PostTradeLisThresholdValue = value;
                this.OnPropertyChanged("PostTradeLisThresholdValue");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<long> PostTradeSstiThresholdValue
        {
            get
            {
                return this._PostTradeSstiThresholdValue;
            }
            set
            {
                this._PostTradeSstiThresholdValue = value;
                this.OnPropertyChanged("PostTradeSstiThresholdValue");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<long> PreTradeLisThresholdValue
        {
            get
            {
                return this._PreTradeLisThresholdValue;
            }
            set
            {
                this._PreTradeLisThresholdValue = value;
                this.OnPropertyChanged("PreTradeLisThresholdValue");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<long> PreTradeSstiThresholdValue
        {
            get
            {
                return this._PreTradeSstiThresholdValue;
            }
            set
            {
                this._PreTradeSstiThresholdValue = value;
                this.OnPropertyChanged("PreTradeSstiThresholdValue");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SettlementType
        {
            get
            {
                return this._SettlementType;
            }
            set
            {
                this._SettlementType = value;
                this.OnPropertyChanged("SettlementType");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SpecificRouteOrTimeCharterAverage
        {
            get
            {
                return this._SpecificRouteOrTimeCharterAverage;
            }
            set
            {
                this._SpecificRouteOrTimeCharterAverage = value;
                this.OnPropertyChanged("SpecificRouteOrTimeCharterAverage");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UnderlyingAssetType
        {
            get
            {
                return this._UnderlyingAssetType;
            }
            set
            {
                this._UnderlyingAssetType = value;
                this.OnPropertyChanged("UnderlyingAssetType");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UnderlyingCommodity
        {
            get
            {
                return this._UnderlyingCommodity;
            }
            set
            {
                this._UnderlyingCommodity = value;
                this.OnPropertyChanged("UnderlyingCommodity");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string TermOfTheUnderlyingInterestRate
        {
            get
            {
                return this._TermOfTheUnderlyingInterestRate;
            }
            set
            {
                this._TermOfTheUnderlyingInterestRate = value;
                this.OnPropertyChanged("TermOfTheUnderlyingInterestRate");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string TermOfTheUnderlyingBond
        {
            get
            {
                return this._TermOfTheUnderlyingBond;
            }
            set
            {
                this._TermOfTheUnderlyingBond = value;
                this.OnPropertyChanged("TermOfTheUnderlyingBond");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string TimeToMaturityBucket
        {
            get
            {
                return this._TimeToMaturityBucket;
            }
            set
            {
                this._TimeToMaturityBucket = value;
                this.OnPropertyChanged("TimeToMaturityBucket");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string TimeToMaturityBucketOfTheOption
        {
            get
            {
                return this._TimeToMaturityBucketOfTheOption;
            }
            set
            {
                this._TimeToMaturityBucketOfTheOption = value;
                this.OnPropertyChanged("TimeToMaturityBucketOfTheOption");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string MifidUnderlyingIndexName
        {
            get
            {
                return this._MifidUnderlyingIndexName;
            }
            set
            {
                this._MifidUnderlyingIndexName = value;
                this.OnPropertyChanged("MifidUnderlyingIndexName");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UnderlyingInterestRate
        {
            get
            {
                return this._UnderlyingInterestRate;
            }
            set
            {
                this._UnderlyingInterestRate = value;
                this.OnPropertyChanged("UnderlyingInterestRate");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UnderlyingIsin
        {
            get
            {
                return this._UnderlyingIsin;
            }
            set
            {
                this._UnderlyingIsin = value;
                this.OnPropertyChanged("UnderlyingIsin");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UnderlyingIssuerLei
        {
            get
            {
                return this._UnderlyingIssuerLei;
            }
            set
            {
                this._UnderlyingIssuerLei = value;
                this.OnPropertyChanged("UnderlyingIssuerLei");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UnderlyingReferenceEntityType
        {
            get
            {
                return this._UnderlyingReferenceEntityType;
            }
            set
            {
                this._UnderlyingReferenceEntityType = value;
                this.OnPropertyChanged("UnderlyingReferenceEntityType");
            }
        }
    }
}
