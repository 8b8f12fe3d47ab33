using System;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Search
{
    /// <summary> 
    /// There are no comments for MortgageSearchRequest in the schema.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(global::ValvaTo.Select.Api.Search.MortgageSearchRequestJsonSerializer), "json")]
    public class MortgageSearchRequest : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// There are no comments for Property AgencyCode in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string AgencyCode
        {
            get
            {
                return this._AgencyCode;
            }
            set
            {
                this._AgencyCode = value;
                this.OnPropertyChanged("AgencyCode");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _AgencyCode;
        
        /// <summary>
        /// There are no comments for Property PoolNumber in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string PoolNumber
        {
            get
            {
                return this._PoolNumber;
            }
            set
            {
                this._PoolNumber = value;
                this.OnPropertyChanged("PoolNumber");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _PoolNumber;
        
        /// <summary>
        /// There are no comments for Property PoolTypeCode in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string PoolTypeCode
        {
            get
            {
                return this._PoolTypeCode;
            }
            set
            {
                this._PoolTypeCode = value;
                this.OnPropertyChanged("PoolTypeCode");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _PoolTypeCode;
        
        /// <summary>
        /// There are no comments for Property CouponRate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Search.NumericComparison CouponRate
        {
            get
            {
                return this._CouponRate;
            }
            set
            {
                this._CouponRate = value;
                this.OnPropertyChanged("CouponRate");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Search.NumericComparison _CouponRate;
        
        /// <summary>
        /// There are no comments for Property AmortizationType in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageAmortizationType> AmortizationType
        {
            get
            {
                return this._AmortizationType;
            }
            set
            {
                this._AmortizationType = value;
                this.OnPropertyChanged("AmortizationType");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Nullable<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageAmortizationType> _AmortizationType;
        
        /// <summary>
        /// There are no comments for Property AssetStatuses in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageStatus> AssetStatuses
        {
            get
            {
                return this._AssetStatuses;
            }
            set
            {
                this._AssetStatuses = value;
                this.OnPropertyChanged("AssetStatuses");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageStatus> _AssetStatuses = new global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageStatus>();
        
        /// <summary>
        /// There are no comments for Property SecurityGroup in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageSecurityGroup> SecurityGroup
        {
            get
            {
                return this._SecurityGroup;
            }
            set
            {
                this._SecurityGroup = value;
                this.OnPropertyChanged("SecurityGroup");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Nullable<global::ValvaTo.Select.Api.Content.FixedIncome.Mortgage.MortgageSecurityGroup> _SecurityGroup;
        
        /// <summary>
        /// There are no comments for Property SettleMonth in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<global::ValvaTo.Select.Api.Content.Month> SettleMonth
        {
            get
            {
                return this._SettleMonth;
            }
            set
            {
                this._SettleMonth = value;
                this.OnPropertyChanged("SettleMonth");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Nullable<global::ValvaTo.Select.Api.Content.Month> _SettleMonth;
        
        /// <summary>
        /// There are no comments for Property IdentifierType in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Content.IdentifierType IdentifierType
        {
            get
            {
                return this._IdentifierType;
            }
            set
            {
                this._IdentifierType = value;
                this.OnPropertyChanged("IdentifierType");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Content.IdentifierType _IdentifierType;
        
        /// <summary>
        /// There are no comments for Property Identifier in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Identifier
        {
            get
            {
                return this._Identifier;
            }
            set
            {
                this._Identifier = value;
                this.OnPropertyChanged("Identifier");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Identifier;
        
        /// <summary>
        /// There are no comments for Property PreferredIdentifierType in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Content.IdentifierType PreferredIdentifierType
        {
            get
            {
                return this._PreferredIdentifierType;
            }
            set
            {
                this._PreferredIdentifierType = value;
                this.OnPropertyChanged("PreferredIdentifierType");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Content.IdentifierType _PreferredIdentifierType;
    }
}
