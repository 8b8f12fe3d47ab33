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

    [HasStream]
    [Microsoft.OData.Client.EntitySet("ChallengeAttachments")]
    [Key("AttachmentId")]
    [TypeSerializer(typeof(ChallengeAttachmentJsonSerializer), "json")]
    public class ChallengeAttachment: ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _AttachmentId;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ChallengeId;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Name;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private long _Size;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _CreationTime;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ChallengeAttachmentSource _Source;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _ChallengeVersion;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string AttachmentId
        {
            get
            {
                return this._AttachmentId;
            }
            set
            {
                this._AttachmentId = value;
                this.OnPropertyChanged("AttachmentId");
            }
        }
        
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
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
                this.OnPropertyChanged("Name");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public long Size
        {
            get
            {
                return this._Size;
            }
            set
            {
                this._Size = value;
                this.OnPropertyChanged("Size");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset CreationTime
        {
            get
            {
                return this._CreationTime;
            }
            set
            {
                this._CreationTime = value;
                this.OnPropertyChanged("CreationTime");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ChallengeAttachmentSource Source
        {
            get
            {
                return this._Source;
            }
            set
            {
                this._Source = value;
                this.OnPropertyChanged("Source");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int ChallengeVersion
        {
            get
            {
                return this._ChallengeVersion;
            }
            set
            {
                this._ChallengeVersion = value;
                this.OnPropertyChanged("ChallengeVersion");
            }
        }
    }
}
