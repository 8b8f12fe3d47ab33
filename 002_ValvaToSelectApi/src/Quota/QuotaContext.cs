namespace ValvaTo.Select.Api.Quota
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using ValvaTo.Select.Core.RestApi;
    using System.Net;
    using Microsoft.OData.Client;
    
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Quota.Quota in the schema.
    /// </summary>
    public sealed class QuotaContext : DssDataServiceContext, IQuotaContext
    {
        /// <summary>
        /// Initializes a new QuotaContext object.
        /// </summary>
        public QuotaContext(global::System.Uri serviceRoot, string sessionToken, Func<NetworkCredential> getCredentials, Action<string> tokenChanged, bool sampleMode = false, string clientSessionId = null) :
                    base(new global::System.Uri(serviceRoot, "Quota"), sessionToken, getCredentials, tokenChanged, sampleMode, clientSessionId)
        {
            this.Initialize();
        }
        /// <summary>
        /// Initializes a new QuotaContext object.
        /// </summary>
        public QuotaContext(global::System.Uri serviceRoot, string userName, string password, bool sampleMode = false, string clientSessionId = null) :
                    base(new global::System.Uri(serviceRoot, "Quota"), userName, password , sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new QuotaContext object.
        /// </summary>
        public QuotaContext(global::System.Uri serviceRoot, string sessionToken, bool sampleMode = false, string clientSessionId = null) :
            base(new global::System.Uri(serviceRoot, "Quota"), sessionToken, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new QuotaContext object.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public QuotaContext(global::System.Uri serviceRoot, bool sampleMode = false, string clientSessionId = null) : 
                base(new global::System.Uri(serviceRoot, "Quota"), (string)null, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        /// <summary>
        /// Sets the timeout, the service model and the JSON format of the context.
        /// </summary>
        private void Initialize()
        {
            this.Timeout = 1500;
            this.Format.LoadServiceModel = GeneratedEdmModel.GetInstance;
            this.Format.UseJson();
        }

        /// <summary>
        /// Returns the quota summary for the logged in user.
        /// </summary>
        public IDssEnumerable<Quota> GetQuotaInformation()
        {
            Uri uri = new Uri("GetQuotaInformation", UriKind.Relative);
            return (IDssEnumerable<Quota>)Execute<Quota>(uri, "GET", false, null, null);
        }
    
        /// <summary>
        /// There are no comments for ValvaTo.Select.Api.Quota.GetAuthorizedRicList in the schema.
        /// </summary>
        /// <param name="categoryCode">Category for which the ric list is requested.</param>
        public IDssEnumerable<QuotaRecord> GetAuthorizedRicList(string categoryCode)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                new UriOperationParameter("CategoryCode", categoryCode)};
            Uri uri = new Uri("GetAuthorizedRicList", UriKind.Relative);
            return (IDssEnumerable<QuotaRecord>)Execute<QuotaRecord>(uri, "GET", false, parameters, null);
        }

        /// <summary>
        /// Returns a Task containing Get Quota Information after asynchronous execution
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <param name="progress"></param>
        public async Task<IDssEnumerable<Quota>> GetQuotaInformationAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<Core.HttpAsyncStatus> progress = null)
        {
            Uri uri = new Uri("GetQuotaInformation", UriKind.Relative);
            return (IDssEnumerable<Quota>)await ExecuteAsync<Quota>(uri, "GET", false, null, null, cancellationToken, progress);
        }
    
        /// <summary>
        /// Returns a Task containing Get Authorized Ric List after asynchronous execution
        /// </summary>
        /// <param name="categoryCode">Category for which the ric list is requested.</param>
        /// <param name="cancellationToken"></param>
        /// <param name="progress"></param>
        public async Task<IDssEnumerable<QuotaRecord>> GetAuthorizedRicListAsync(string categoryCode, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken), IProgress<Core.HttpAsyncStatus> progress = null)
        {
            OperationParameter[] parameters = new OperationParameter[] {
                new UriOperationParameter("CategoryCode", categoryCode)};
            Uri uri = new Uri("GetAuthorizedRicList", UriKind.Relative);
            return (IDssEnumerable<QuotaRecord>)await ExecuteAsync<QuotaRecord>(uri, "GET", false, parameters, null, cancellationToken, progress);
        }

        /// <summary>
        /// Represents the EDM model service, and loads its CSDL from an embedded XML resource.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private abstract class GeneratedEdmModel
        {
            /// <summary>
            /// Same as the Edmx string constant but split into multiple parts because C# doesn't allow really large string constants.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private const string Edmx = "<edmx:Edmx Version=\"4.0\" xmlns:edmx=\"http://docs.oasis-open.org/odata/ns/edmx\">\r\n" +
"  <edmx:DataServices>\r\n" +
"    <Schema Namespace=\"ValvaTo.Select.Api.Quota\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n" +
"      <ComplexType Name=\"Quota\">\r\n" +
"        <Property Name=\"Count\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
"        <Property Name=\"Limit\" Type=\"Edm.Int32\" />\r\n" +
"        <Property Name=\"Category\" Type=\"ValvaTo.Select.Api.Quota.QuotaCategory\" />\r\n" +
"      </ComplexType>\r\n" +
"      <ComplexType Name=\"QuotaRecord\">\r\n" +
"        <Property Name=\"AssetClass\" Type=\"Edm.String\" />\r\n" +
"        <Property Name=\"AuthorizedValue\" Type=\"Edm.String\" />\r\n" +
"        <Property Name=\"AuthorizationDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\r\n" +
"        <Property Name=\"AuthorizationDescription\" Type=\"Edm.String\" />\r\n" +
"        <Property Name=\"AuthorizationUserId\" Type=\"Edm.Int32\" Nullable=\"false\" />\r\n" +
"      </ComplexType>\r\n" +
"      <ComplexType Name=\"QuotaCategory\">\r\n" +
"        <Property Name=\"Code\" Type=\"Edm.String\" />\r\n" +
"        <Property Name=\"Name\" Type=\"Edm.String\" />\r\n" +
"      </ComplexType>\r\n" +
"      <Function Name=\"GetQuotaInformation\">\r\n" +
"        <ReturnType Type=\"Collection(ValvaTo.Select.Api.Quota.Quota)\" />\r\n" +
"      </Function>\r\n" +
"      <Function Name=\"GetAuthorizedRicList\">\r\n" +
"        <Parameter Name=\"CategoryCode\" Type=\"Edm.String\" Unicode=\"false\" />\r\n" +
"        <ReturnType Type=\"Collection(ValvaTo.Select.Api.Quota.QuotaRecord)\" />\r\n" +
"      </Function>\r\n" +
"      <EntityContainer Name=\"Quota\">\r\n" +
"        <FunctionImport Name=\"GetQuotaInformation\" Function=\"ValvaTo.Select.Api.Quota.GetQuotaInformation\" IncludeInServiceDocument=\"true\">\r\n" +
"          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Returns the quota summary for the logged in user. Quota limitations apply at the client level. All the users pertaining to a client have the same quota restrictions.\" />\r\n" +
"          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n" +
"        </FunctionImport>\r\n" +
"        <FunctionImport Name=\"GetAuthorizedRicList\" Function=\"ValvaTo.Select.Api.Quota.GetAuthorizedRicList\" IncludeInServiceDocument=\"true\">\r\n" +
"          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Returns the AuthorizedRicList that the user is authorized to use.\" />\r\n" +
"          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"If the quota service sees a new RIC it gets added to the authorized list unless the cumulative quota has be" +
"en reached for that asset class\" />\r\n" +
"        </FunctionImport>\r\n" +
"      </EntityContainer>\r\n" +
"    </Schema>\r\n" +
"  </edmx:DataServices>\r\n" +
"</edmx:Edmx>";
            
            /// <summary>
            /// Lazily initialized model containing the hard coded (or cached) services metadata
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            public static global::Microsoft.OData.Edm.IEdmModel GetInstance()
            { 
                return GeneratedEdmModel.ParsedModel;
            }
            
            /// <summary>
            /// Loads an EdmModel from a fragmented string
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static global::Microsoft.OData.Edm.IEdmModel LoadModelFromString()
            {
                System.Xml.XmlReader reader = GeneratedEdmModel.CreateXmlReader(Edmx);
                try
                {
                    return Microsoft.OData.Edm.Csdl.CsdlReader.Parse(reader);
                }
                finally
                {
                    ((System.IDisposable)(reader)).Dispose();
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static System.Xml.XmlReader CreateXmlReader(string edmxToParse)
            {
                return System.Xml.XmlReader.Create(new System.IO.StringReader(edmxToParse));
            }

            /// <summary>
            /// Because the T4 templating language doesn't support static cache variables, we use a static private inner class to store the model.
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static global::Microsoft.OData.Edm.IEdmModel ParsedModel = LoadModelFromString();
        }
    }
}
