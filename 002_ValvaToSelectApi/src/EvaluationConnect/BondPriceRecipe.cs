namespace ValvaTo.Select.Api.EvaluationConnect
{
    using ValvaTo.Select.Core.RestApi;
    using Microsoft.OData.Client;
    using Microsoft.OData.Edm;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using System;
    using Newtonsoft.Json;

    [Microsoft.OData.Client.EntitySet("BondPriceRecipes")]
    [Key("BondPriceRecipeId")]
    [TypeSerializer(typeof(BondPriceRecipeJsonSerializer), "json")]
    public class BondPriceRecipe: ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _BondPriceRecipeId;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _PricingMethodCode;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<decimal> _PricingMethodValue;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<System.DateTimeOffset> _RedemptionDate;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _RedemptionEvent;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _RedemptionType;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Benchmark;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _BenchmarkType;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<decimal> _BenchmarkTerm;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<decimal> _BenchmarkValue;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string BondPriceRecipeId
        {
            get
            {
                return this._BondPriceRecipeId;
            }
            set
            {
                this._BondPriceRecipeId = value;
                this.OnPropertyChanged("BondPriceRecipeId");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string PricingMethodCode
        {
            get
            {
                return this._PricingMethodCode;
            }
            set
            {
                this._PricingMethodCode = value;
                this.OnPropertyChanged("PricingMethodCode");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<decimal> PricingMethodValue
        {
            get
            {
                return this._PricingMethodValue;
            }
            set
            {
                this._PricingMethodValue = value;
                this.OnPropertyChanged("PricingMethodValue");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<System.DateTimeOffset> RedemptionDate
        {
            get
            {
                return this._RedemptionDate;
            }
            set
            {
                this._RedemptionDate = value;
                this.OnPropertyChanged("RedemptionDate");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string RedemptionEvent
        {
            get
            {
                return this._RedemptionEvent;
            }
            set
            {
                this._RedemptionEvent = value;
                this.OnPropertyChanged("RedemptionEvent");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string RedemptionType
        {
            get
            {
                return this._RedemptionType;
            }
            set
            {
                this._RedemptionType = value;
                this.OnPropertyChanged("RedemptionType");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Benchmark
        {
            get
            {
                return this._Benchmark;
            }
            set
            {
                this._Benchmark = value;
                this.OnPropertyChanged("Benchmark");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string BenchmarkType
        {
            get
            {
                return this._BenchmarkType;
            }
            set
            {
                this._BenchmarkType = value;
                this.OnPropertyChanged("BenchmarkType");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<decimal> BenchmarkTerm
        {
            get
            {
                return this._BenchmarkTerm;
            }
            set
            {
                this._BenchmarkTerm = value;
                this.OnPropertyChanged("BenchmarkTerm");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<decimal> BenchmarkValue
        {
            get
            {
                return this._BenchmarkValue;
            }
            set
            {
                this._BenchmarkValue = value;
                this.OnPropertyChanged("BenchmarkValue");
            }
        }
    }
}
