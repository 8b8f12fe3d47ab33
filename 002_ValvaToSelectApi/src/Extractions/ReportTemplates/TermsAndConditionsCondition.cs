namespace ValvaTo.Select.Api.Extractions.ReportTemplates {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Extractions.ReportTemplates.TermsAndConditionsCondition in the schema.
    /// </summary>
    [TypeSerializerAttribute(typeof(TermsAndConditionsConditionJsonSerializer), "json")]
    public class TermsAndConditionsCondition : ChangeTrackedResource {
        
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="excludeWarrants">Initial value of ExcludeWarrants.</param>
        /// <param name="daysAgo">Initial value of DaysAgo.</param>
        /// <param name="startDate">Initial value of StartDate.</param>
        /// <param name="issuerAssetClassType">Initial value of IssuerAssetClassType.</param>
        /// <param name="fixedIncomeRatingSources">Initial value of FixedIncomeRatingSources.</param>
        /// <param name="useRelativeAnalytics">Initial value of UseRelativeAnalytics.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static TermsAndConditionsCondition Create(IssuerAssetClassType issuerAssetClassType, bool excludeWarrants, Nullable<int> daysAgo, Nullable<System.DateTimeOffset> startDate, FixedIncomeRatingSource fixedIncomeRatingSources, bool useRelativeAnalytics) {
            TermsAndConditionsCondition termsAndConditionsCondition = new TermsAndConditionsCondition();
            termsAndConditionsCondition.IssuerAssetClassType = issuerAssetClassType;
            termsAndConditionsCondition.ExcludeWarrants = excludeWarrants;
            termsAndConditionsCondition.DaysAgo = daysAgo;
            termsAndConditionsCondition.StartDate = startDate;
            termsAndConditionsCondition.FixedIncomeRatingSources = fixedIncomeRatingSources;
            termsAndConditionsCondition.UseRelativeAnalytics = useRelativeAnalytics;
            return termsAndConditionsCondition;
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IssuerAssetClassType _IssuerAssetClassType;
        
        /// <summary>
        /// There are no comments for IssuerAssetClassType in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IssuerAssetClassType IssuerAssetClassType {
            get {
                return this._IssuerAssetClassType;
            }
            set {
                this._IssuerAssetClassType = value;
                this.OnPropertyChanged("IssuerAssetClassType");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ExcludeWarrants;
        
        /// <summary>
        /// There are no comments for ExcludeWarrants in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ExcludeWarrants {
            get {
                return this._ExcludeWarrants;
            }
            set {
                this._ExcludeWarrants = value;
                this.OnPropertyChanged("ExcludeWarrants");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<int> _DaysAgo;
        
        /// <summary>
        /// There are no comments for DaysAgo in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<int> DaysAgo {
            get {
                return this._DaysAgo;
            }
            set {
                this._DaysAgo = value;
                this.OnPropertyChanged("DaysAgo");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<System.DateTimeOffset> _StartDate;
        
        /// <summary>
        /// There are no comments for StartDate in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<System.DateTimeOffset> StartDate {
            get {
                return this._StartDate;
            }
            set {
                this._StartDate = value;
                this.OnPropertyChanged("StartDate");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private FixedIncomeRatingSource _FixedIncomeRatingSources;
        
        /// <summary>
        /// There are no comments for FixedIncomeRatingSources in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public FixedIncomeRatingSource FixedIncomeRatingSources {
            get {
                return this._FixedIncomeRatingSources;
            }
            set {
                this._FixedIncomeRatingSources = value;
                this.OnPropertyChanged("FixedIncomeRatingSources");
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _UseRelativeAnalytics;
        
        /// <summary>
        /// There are no comments for UseRelativeAnalytics in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool UseRelativeAnalytics {
            get {
                return this._UseRelativeAnalytics;
            }
            set {
                this._UseRelativeAnalytics = value;
                this.OnPropertyChanged("UseRelativeAnalytics");
            }
        }
    }
}
