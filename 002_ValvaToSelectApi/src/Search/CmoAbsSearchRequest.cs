using System;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi;
using System.Diagnostics.CodeAnalysis;

namespace ValvaTo.Select.Api.Search
{
    /// <summary> 
    /// There are no comments for CmoAbsSearchRequest in the schema.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(global::ValvaTo.Select.Api.Search.CmoAbsSearchRequestJsonSerializer), "json")]
    public class CmoAbsSearchRequest : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="securityGroup">Initial value of SecurityGroup.</param>
        /// <param name="issue">Initial value of Issue.</param>
        /// <param name="tranche">Initial value of Tranche.</param>
        /// <param name="series">Initial value of Series.</param>
        /// <param name="couponRate">Initial value of CouponRate.</param>
        /// <param name="assetStatuses">Initial value of AssetStatuses.</param>
        /// <param name="currencyCodes">Initial value of CurrencyCodes.</param>
        /// <param name="identifierType">Initial value of IdentifierType.</param>
        /// <param name="identifier">Initial value of Identifier.</param>
        /// <param name="preferredIdentifierType">Initial value of PreferredIdentifierType.</param>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Search.CmoAbsSearchRequest Create(global::ValvaTo.Select.Api.Search.CmoAbsSecurityGroup securityGroup, string issue, string tranche, string series, global::ValvaTo.Select.Api.Search.NumericComparison couponRate, global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsStatus> assetStatuses, global::ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> currencyCodes, global::ValvaTo.Select.Api.Content.IdentifierType identifierType, string identifier, global::ValvaTo.Select.Api.Content.IdentifierType preferredIdentifierType)
        {
            return new global::ValvaTo.Select.Api.Search.CmoAbsSearchRequest()
            {
                SecurityGroup = securityGroup,
                Issue = issue,
                Tranche = tranche,
                Series = series,
                CouponRate = couponRate,
                AssetStatuses = assetStatuses,
                CurrencyCodes = currencyCodes,
                IdentifierType = identifierType,
                Identifier = identifier,
                PreferredIdentifierType = preferredIdentifierType
            };
		}

        /// <summary>
        /// There are no comments for Property SecurityGroup in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Search.CmoAbsSecurityGroup SecurityGroup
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
        private global::ValvaTo.Select.Api.Search.CmoAbsSecurityGroup _SecurityGroup;
        
        /// <summary>
        /// There are no comments for Property Issue in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Issue
        {
            get
            {
                return this._Issue;
            }
            set
            {
                this._Issue = value;
                this.OnPropertyChanged("Issue");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Issue;
        
        /// <summary>
        /// There are no comments for Property Tranche in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Tranche
        {
            get
            {
                return this._Tranche;
            }
            set
            {
                this._Tranche = value;
                this.OnPropertyChanged("Tranche");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Tranche;
        
        /// <summary>
        /// There are no comments for Property Series in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Series
        {
            get
            {
                return this._Series;
            }
            set
            {
                this._Series = value;
                this.OnPropertyChanged("Series");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Series;
        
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
        /// There are no comments for Property AssetStatuses in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsStatus> AssetStatuses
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
        private global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsStatus> _AssetStatuses = new global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Content.FixedIncome.CmoAbs.CmoAbsStatus>();
        
        /// <summary>
        /// There are no comments for Property CurrencyCodes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Core.RestApi.DssCollection<string> CurrencyCodes
        {
            get
            {
                return this._CurrencyCodes;
            }
            set
            {
                this._CurrencyCodes = value;
                this.OnPropertyChanged("CurrencyCodes");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Core.RestApi.DssCollection<string> _CurrencyCodes = new global::ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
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
