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

    [Microsoft.OData.Client.EntitySet("Challenges")]
    [Key("ChallengeId")]
    [TypeSerializer(typeof(ChallengeJsonSerializer), "json")]
    public class Challenge: ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ChallengeId;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _Version;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ChallengeType _Type;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ChallengeReason _Reason;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ChallengeStatus _Status;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Content.ValidatedInstrument _ValidatedBond;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Valuation _ChallengedValuation;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ChallengeDetails _Details;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ChallengeOutcome _Outcome;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _SubmissionTime;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private UserInfo _Submitter;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SubmitterComment;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ExcludeFromStatisticReport;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private BondPriceRecipe _BondPriceRecipe;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ChallengeId
        {
            get
            {
                return this._ChallengeId;
            }
            set
            {
                this._ChallengeId = value;
                this.OnPropertyChanged("ChallengeId");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int Version
        {
            get
            {
                return this._Version;
            }
            set
            {
                this._Version = value;
                this.OnPropertyChanged("Version");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ChallengeType Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this._Type = value;
                this.OnPropertyChanged("Type");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ChallengeReason Reason
        {
            get
            {
                return this._Reason;
            }
            set
            {
                this._Reason = value;
                this.OnPropertyChanged("Reason");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ChallengeStatus Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
                this.OnPropertyChanged("Status");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Content.ValidatedInstrument ValidatedBond
        {
            get
            {
                return this._ValidatedBond;
            }
            set
            {
                this._ValidatedBond = value;
                this.OnPropertyChanged("ValidatedBond");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Valuation ChallengedValuation
        {
            get
            {
                return this._ChallengedValuation;
            }
            set
            {
                this._ChallengedValuation = value;
                this.OnPropertyChanged("ChallengedValuation");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ChallengeDetails Details
        {
            get
            {
                return this._Details;
            }
            set
            {
                this._Details = value;
                this.OnPropertyChanged("Details");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ChallengeOutcome Outcome
        {
            get
            {
                return this._Outcome;
            }
            set
            {
                this._Outcome = value;
                this.OnPropertyChanged("Outcome");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset SubmissionTime
        {
            get
            {
                return this._SubmissionTime;
            }
            set
            {
                this._SubmissionTime = value;
                this.OnPropertyChanged("SubmissionTime");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public UserInfo Submitter
        {
            get
            {
                return this._Submitter;
            }
            set
            {
                this._Submitter = value;
                this.OnPropertyChanged("Submitter");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SubmitterComment
        {
            get
            {
                return this._SubmitterComment;
            }
            set
            {
                this._SubmitterComment = value;
                this.OnPropertyChanged("SubmitterComment");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ExcludeFromStatisticReport
        {
            get
            {
                return this._ExcludeFromStatisticReport;
            }
            set
            {
                this._ExcludeFromStatisticReport = value;
                this.OnPropertyChanged("ExcludeFromStatisticReport");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public BondPriceRecipe BondPriceRecipe
        {
            get
            {
                return this._BondPriceRecipe;
            }
            set
            {
                this._BondPriceRecipe = value;
                this.OnPropertyChanged("BondPriceRecipe");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssDataServiceCollection<ChallengeAttachment> _Attachments = new DssDataServiceCollection<ChallengeAttachment>(null, TrackingMode.None);

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssDataServiceCollection<ChallengeAttachment> Attachments
        {
            get
            {
                return this._Attachments;
            }
            set
            {
                this._Attachments = value;
                this.OnPropertyChanged("Attachments");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssDataServiceCollection<ChallengeHistoryItem> _History = new DssDataServiceCollection<ChallengeHistoryItem>(null, TrackingMode.None);

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssDataServiceCollection<ChallengeHistoryItem> History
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
}
