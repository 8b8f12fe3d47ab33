namespace ValvaTo.Select.Api.Jobs
{
    using Microsoft.OData.Client;
    using System;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Jobs.Job in the schema.
    /// </summary>
    /// <KeyProperties>
    /// JobId
    /// </KeyProperties>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(ValvaTo.Select.Api.Jobs.JobJsonSerializer), "json")]
    [Microsoft.OData.Client.KeyAttribute("JobId")]
    [Microsoft.OData.Client.HasStreamAttribute()]
    [Microsoft.OData.Client.EntitySetAttribute("Jobs")]
    public class Job : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// There are no comments for Property JobId in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _JobId;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                this._JobId = value;
                this.OnPropertyChanged("JobId");
            }
        }
        
        /// <summary>
        /// There are no comments for Property UserId in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _UserId;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
                this._UserId = value;
                this.OnPropertyChanged("UserId");
            }
        }
        
        /// <summary>
        /// There are no comments for Property Status in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Jobs.JobStatus _Status;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Jobs.JobStatus Status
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
        
        /// <summary>
        /// There are no comments for Property StatusMessage in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _StatusMessage;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string StatusMessage
        {
            get
            {
                return this._StatusMessage;
            }
            set
            {
                this._StatusMessage = value;
                this.OnPropertyChanged("StatusMessage");
            }
        }
        
        /// <summary>
        /// There are no comments for Property Description in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Description;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                this.OnPropertyChanged("Description");
            }
        }
        
        /// <summary>
        /// There are no comments for Property ProgressPercentage in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<int> _ProgressPercentage;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<int> ProgressPercentage
        {
            get
            {
                return this._ProgressPercentage;
            }
            set
            {
                this._ProgressPercentage = value;
                this.OnPropertyChanged("ProgressPercentage");
            }
        }
        
        /// <summary>
        /// There are no comments for Property CreateDate in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _CreateDate;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                this._CreateDate = value;
                this.OnPropertyChanged("CreateDate");
            }
        }
        
        /// <summary>
        /// There are no comments for Property StartedDate in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<System.DateTimeOffset> _StartedDate;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> StartedDate
        {
            get
            {
                return this._StartedDate;
            }
            set
            {
                this._StartedDate = value;
                this.OnPropertyChanged("StartedDate");
            }
        }
        
        /// <summary>
        /// There are no comments for Property CompletionDate in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<System.DateTimeOffset> _CompletionDate;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> CompletionDate
        {
            get
            {
                return this._CompletionDate;
            }
            set
            {
                this._CompletionDate = value;
                this.OnPropertyChanged("CompletionDate");
            }
        }
        
        /// <summary>
        /// There are no comments for Property MonitorUrl in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _MonitorUrl;
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string MonitorUrl
        {
            get
            {
                return this._MonitorUrl;
            }
            set
            {
                this._MonitorUrl = value;
                this.OnPropertyChanged("MonitorUrl");
            }
        }
    }
}
