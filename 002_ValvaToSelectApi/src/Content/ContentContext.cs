using System;
using System.CodeDom.Compiler;
using System.Net;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Content
{
    public sealed partial class ContentContext : DssDataServiceContext, IContentContext
    {
        public ContentContext(Uri serviceRoot, string sessionToken, Func<NetworkCredential> getCredentials, Action<string> tokenChanged, bool sampleMode = false, string clientSessionId = null) :
                base(new Uri(serviceRoot, @"Content"), sessionToken, getCredentials, tokenChanged, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        public ContentContext(Uri serviceRoot, string userName, string password, bool sampleMode = false,string clientSessionId = null) : 
            base(new Uri(serviceRoot, @"Content"), userName, password, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        public ContentContext(Uri serviceRoot, string sessionToken, bool sampleMode = false, string clientSessionId = null) :
            base(new Uri(serviceRoot, @"Content"), sessionToken, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ContentContext(Uri serviceRoot, bool sampleMode = false, string clientSessionId = null) :
                base(new Uri(serviceRoot, @"Content"), null, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        private void Initialize()
        {
            this.Timeout = 1500;
            this.ResolveName = new Func<Type, string>(this.ResolveNameFromType);
            this.Format.LoadServiceModel = ContentContext.GeneratedEdmModel.GetInstance;
            this.Format.UseJson();
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string ResolveNameFromType(Type clientType)
        {
            return clientType.FullName;
        }
    }
}
