using System;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Search
{
    /// <summary> 
    /// There are no comments for UsMunicipalSearchRequest in the schema.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(global::ValvaTo.Select.Api.Search.UsMunicipalSearchRequestJsonSerializer), "json")]
    public class UsMunicipalSearchRequest : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// There are no comments for Property AssetStatuses in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Content.FixedIncome.UsMunicipal.UsMunicipalStatus> AssetStatuses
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
        private global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Content.FixedIncome.UsMunicipal.UsMunicipalStatus> _AssetStatuses = new global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Content.FixedIncome.UsMunicipal.UsMunicipalStatus>();
        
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
        /// There are no comments for Property Callable in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool Callable
        {
            get
            {
                return this._Callable;
            }
            set
            {
                this._Callable = value;
                this.OnPropertyChanged("Callable");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _Callable;
        
        /// <summary>
        /// There are no comments for Property Putable in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool Putable
        {
            get
            {
                return this._Putable;
            }
            set
            {
                this._Putable = value;
                this.OnPropertyChanged("Putable");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _Putable;
        
        /// <summary>
        /// There are no comments for Property Sinkable in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool Sinkable
        {
            get
            {
                return this._Sinkable;
            }
            set
            {
                this._Sinkable = value;
                this.OnPropertyChanged("Sinkable");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _Sinkable;
        
        /// <summary>
        /// There are no comments for Property IssuerDescription in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string IssuerDescription
        {
            get
            {
                return this._IssuerDescription;
            }
            set
            {
                this._IssuerDescription = value;
                this.OnPropertyChanged("IssuerDescription");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _IssuerDescription;
        
        /// <summary>
        /// There are no comments for Property MaturityDate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Search.DateComparison MaturityDate
        {
            get
            {
                return this._MaturityDate;
            }
            set
            {
                this._MaturityDate = value;
                this.OnPropertyChanged("MaturityDate");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Search.DateComparison _MaturityDate;
        
        /// <summary>
        /// There are no comments for Property MoodyRatingsCodes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Core.RestApi.DssCollection<string> MoodyRatingsCodes
        {
            get
            {
                return this._MoodyRatingsCodes;
            }
            set
            {
                this._MoodyRatingsCodes = value;
                this.OnPropertyChanged("MoodyRatingsCodes");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Core.RestApi.DssCollection<string> _MoodyRatingsCodes = new global::ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// There are no comments for Property StandardPoorsRatingsCodes in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Core.RestApi.DssCollection<string> StandardPoorsRatingsCodes
        {
            get
            {
                return this._StandardPoorsRatingsCodes;
            }
            set
            {
                this._StandardPoorsRatingsCodes = value;
                this.OnPropertyChanged("StandardPoorsRatingsCodes");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Core.RestApi.DssCollection<string> _StandardPoorsRatingsCodes = new global::ValvaTo.Select.Core.RestApi.DssCollection<string>();
        
        /// <summary>
        /// There are no comments for Property StateCode in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string StateCode
        {
            get
            {
                return this._StateCode;
            }
            set
            {
                this._StateCode = value;
                this.OnPropertyChanged("StateCode");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _StateCode;
        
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
