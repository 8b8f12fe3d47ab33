namespace ValvaTo.Select.Api.Authentication
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using Microsoft.OData.Client;
    using Microsoft.OData.Edm;
    using Microsoft.OData.Edm.Csdl;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
        
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Authentication.AuthenticationContext in the schema.
    /// </summary>
    public sealed class AuthenticationContext : DssDataServiceContext, IAuthenticationContext
    {
        /// <summary>
        /// Initialize a new AuthenticationContext object.
        /// </summary>
        public AuthenticationContext(Uri serviceRoot, string sessionToken, Func<NetworkCredential> getCredentials, Action<string> tokenChanged, bool sampleMode = false, string clientSessionId = null) : base(new Uri(serviceRoot, "Authentication"), sessionToken, getCredentials, tokenChanged, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        /// <summary>
        /// Initialize a new AuthenticationContext object.
        /// </summary>
        public AuthenticationContext(Uri serviceRoot, string userName, string password, bool sampleMode = false, string clientSessionId = null) : base(new Uri(serviceRoot, "Authentication"), userName, password, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        /// <summary>
        /// Initialize a new AuthenticationContext object with token based authentication.
        /// </summary>
        public AuthenticationContext(Uri serviceRoot, string sessionToken, bool sampleMode = false, string clientSessionId = null) : base(new Uri(serviceRoot, "Authentication"), sessionToken, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        /// <summary>
        /// Initialize a new AuthenticationContext object with no credentials.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public AuthenticationContext(Uri serviceRoot, bool sampleMode = false, string clientSessionId = null) : base(new Uri(serviceRoot, "Authentication"), (string)null, sampleMode, clientSessionId)
        {
            this.Initialize();
        }

        private void Initialize()
        {
            this.Timeout = 1500;
            Format.LoadServiceModel = AuthenticationContext.GeneratedEdmModel.GetInstance;
            Format.UseJson();

        }
        /// <summary>
        /// Returns an authentication token that must be applied to all requests.
        /// </summary>
        public string RequestToken(Credentials credentials)
        {    
            OperationParameter[] parameters = new OperationParameter[] 
            {
                new BodyOperationParameter("Credentials", credentials)
            };
             
            Uri uri = new Uri("RequestToken", UriKind.Relative);
            IEnumerable<string> result = this.Execute<string>(uri, "POST", true, parameters, null);
            if ((result == null))
            {
                return default(string);
            }
            return result.FirstOrDefault();
        }    
        
        /// <summary>
        /// This method is deprecated.  Please do not use.  It will be removed at some point in the future. When using the toolkit, use the token to create a context.  There are parameters on the context to handle an invalid token. When you are using the REST API without the toolkit, pass the token on the request header.  If it is invalid, you will receive an authorization error.  At this point you can call the RequestToken method to retrieve a new token and try the request again.
        /// </summary>
        public ValidateTokenResult ValidateToken(string token)
        {    
            OperationParameter[] parameters = new OperationParameter[] 
            {
                new UriOperationParameter("Token", token)
            };
             
            Uri uri = new Uri("ValidateToken", UriKind.Relative);
            IEnumerable<ValidateTokenResult> result = this.Execute<ValidateTokenResult>(uri, "GET", true, parameters, null);
            if ((result == null))
            {
                return default(ValidateTokenResult);
            }
            return result.FirstOrDefault();
        }

        /// <summary>
        /// Returns an authentication token that must be applied to all requests.
        /// </summary>
        public async Task<string> RequestTokenAsync(Credentials credentials, CancellationToken cancellationToken = default(CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null)
        {
            OperationParameter[] parameters = new OperationParameter[] 
            {
                new BodyOperationParameter("Credentials", credentials)
            };
            
            Uri uri = new Uri("RequestToken", UriKind.Relative);
            IEnumerable<string> result = await this.ExecuteAsync<string>(uri, "POST", true, parameters, null, cancellationToken, progress);
            if ((result == null))
            {
                return default(string);
            }
            return result.FirstOrDefault();
        }
        
        /// <summary>
        /// This method is deprecated.  Please do not use.  It will be removed at some point in the future. When using the toolkit, use the token to create a context.  There are parameters on the context to handle an invalid token. When you are using the REST API without the toolkit, pass the token on the request header.  If it is invalid, you will receive an authorization error.  At this point you can call the RequestToken method to retrieve a new token and try the request again.
        /// </summary>
        public async Task<ValidateTokenResult> ValidateTokenAsync(string token, CancellationToken cancellationToken = default(CancellationToken), IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null)
        {
            OperationParameter[] parameters = new OperationParameter[] 
            {
                new UriOperationParameter("Token", token)
            };

            Uri uri = new Uri("ValidateToken", UriKind.Relative);
            IEnumerable<ValidateTokenResult> result = await this.ExecuteAsync<ValidateTokenResult>(uri, "GET", true, parameters, null, cancellationToken, progress);
            if ((result == null))
            {
                return default(ValidateTokenResult);
            }
            return result.FirstOrDefault();
        }
        
        /// <summary>
        /// There are no comments for the GeneratedEdmModel type in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private abstract class GeneratedEdmModel
        {
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private const string Edmx = "<edmx:Edmx Version=\"4.0\" xmlns:edmx=\"http://docs.oasis-open.org/odata/ns/edmx\">\r\n  <edmx:DataServices>\r\n    <Schema Namespace=\"ValvaTo.Select.Api.Authentication\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\r\n      <ComplexType Name=\"Credentials\">\r\n        <Property Name=\"Username\" Type=\"Edm.String\" />\r\n        <Property Name=\"Password\" Type=\"Edm.String\" />\r\n        <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Credentials for authentication.\" />\r\n        <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"Talk to your ValvaTo representative about getting ValvaTo credentials.  The API accepts the same credentials used for FTP and Web GUI.\" />\r\n      </ComplexType>\r\n      <ComplexType Name=\"ValidateTokenResult\">\r\n        <Property Name=\"IsValid\" Type=\"Edm.Boolean\" Nullable=\"false\" />\r\n        <Property Name=\"Expires\" Type=\"Edm.DateTimeOffset\" />\r\n      </ComplexType>\r\n      <Action Name=\"RequestToken\">\r\n        <Parameter Name=\"Credentials\" Type=\"ValvaTo.Select.Api.Authentication.Credentials\" />\r\n        <ReturnType Type=\"Edm.String\" Unicode=\"false\" />\r\n      </Action>\r\n      <Function Name=\"ValidateToken\">\r\n        <Parameter Name=\"Token\" Type=\"Edm.String\" Unicode=\"false\" />\r\n        <ReturnType Type=\"ValvaTo.Select.Api.Authentication.ValidateTokenResult\" />\r\n      </Function>\r\n      <EntityContainer Name=\"Authentication\">\r\n        <ActionImport Name=\"RequestToken\" Action=\"ValvaTo.Select.Api.Authentication.RequestToken\">\r\n          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"Returns an authentication token that must be applied to all requests.\" />\r\n          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n        </ActionImport>\r\n        <FunctionImport Name=\"ValidateToken\" Function=\"ValvaTo.Select.Api.Authentication.ValidateToken\" IncludeInServiceDocument=\"true\">\r\n          <Annotation Term=\"Org.OData.Core.V1.Description\" String=\"This method is deprecated.  Please do not use.  It will be removed at some point in the future. When using the toolkit, use the token to create a context.  There are parameters on the context to handle an invalid token. When you are using the REST API without the toolkit, pass the token on the request header.  If it is invalid, you will receive an authorization error.  At this point you can call the RequestToken method to retrieve a new token and try the request again.\" />\r\n          <Annotation Term=\"Org.OData.Core.V1.LongDescription\" String=\"\" />\r\n        </FunctionImport>\r\n      </EntityContainer>\r\n    </Schema>\r\n  </edmx:DataServices>\r\n</edmx:Edmx>";

            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static Microsoft.OData.Edm.IEdmModel ParsedModel = LoadModelFromString();
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            public static Microsoft.OData.Edm.IEdmModel GetInstance()
            {
                return AuthenticationContext.GeneratedEdmModel.ParsedModel;
            }

            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static Microsoft.OData.Edm.IEdmModel LoadModelFromString()
            {
                XmlReader reader = CreateXmlReader(AuthenticationContext.GeneratedEdmModel.Edmx);
                try
                {
                    return CsdlReader.Parse(reader);
                }
                finally
                {
                    ((IDisposable)(reader)).Dispose();
                }
            }
            
            [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static XmlReader CreateXmlReader(string edmxToParse)
            {
                return XmlReader.Create(new System.IO.StringReader(edmxToParse));
            }
        }
    }
}
namespace ValvaTo.Select.Api.Authentication
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    
    /// <summary>
    /// Credentials for authentication.
    /// <para>LongDescription: Talk to your ValvaTo representative about getting ValvaTo credentials.  The API accepts the same credentials used for FTP and Web GUI.</para>
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Authentication.CredentialsJsonSerializer), "json")]
    public class Credentials : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new Credentials object.
        /// </summary>
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static Credentials Create(string username, string password)
        {
            return new Credentials
            {
                Username = username,
                Password = password
            };
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Username;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Username
        {
            get
            {
                return this._Username;
            }
            set
            {
                this._Username = value;
                this.OnPropertyChanged("Username");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Password;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                this._Password = value;
                this.OnPropertyChanged("Password");
            }
        }
    }

    class CredentialsJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Authentication.Credentials>
    {
        protected override void SerializeProperties(ValvaTo.Select.Api.Authentication.Credentials value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var dssChangeTracked = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if (dssChangeTracked == null || dssChangeTracked.HasPropertyChanged("Username"))
            {
                writer.NamedString("Username", value.Username);
            }

            if (dssChangeTracked == null || dssChangeTracked.HasPropertyChanged("Password"))
            {
                writer.NamedString("Password", value.Password);
            }
        }

        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new CredentialsObjectBuilder(serializerContext, existingObject);
        }

        public class CredentialsObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Authentication.Credentials>
        {
            public CredentialsObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(ValvaTo.Select.Api.Authentication.Credentials), existingObject)
            {
            }

            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? (new ValvaTo.Select.Api.Authentication.Credentials());
                switch (name)
                {
                    case @"Username":
                        ((ValvaTo.Select.Api.Authentication.Credentials)this.Value).Username = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"Password":
                        ((ValvaTo.Select.Api.Authentication.Credentials)this.Value).Password = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    default: return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
namespace ValvaTo.Select.Api.Authentication
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Authentication.ValidateTokenResult in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Authentication.ValidateTokenResultJsonSerializer), "json")]
    public class ValidateTokenResult : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new ValidateTokenResult object.
        /// </summary>
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValidateTokenResult Create(bool isValid, DateTimeOffset? expires)
        {
            return new ValidateTokenResult
            {
                IsValid = isValid,
                Expires = expires
            };
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IsValid;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IsValid
        {
            get
            {
                return this._IsValid;
            }
            set
            {
                this._IsValid = value;
                this.OnPropertyChanged("IsValid");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<DateTimeOffset> _Expires;
        
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<DateTimeOffset> Expires
        {
            get
            {
                return this._Expires;
            }
            set
            {
                this._Expires = value;
                this.OnPropertyChanged("Expires");
            }
        }
    }

    class ValidateTokenResultJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Authentication.ValidateTokenResult>
    {
        protected override void SerializeProperties(ValvaTo.Select.Api.Authentication.ValidateTokenResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var dssChangeTracked = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if (dssChangeTracked == null || dssChangeTracked.HasPropertyChanged("IsValid"))
            {
                writer.NamedBoolean("IsValid", value.IsValid);
            }

            if (dssChangeTracked == null || dssChangeTracked.HasPropertyChanged("Expires"))
            {
                writer.NamedDateTimeOffset("Expires", value.Expires);
            }
        }

        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ValidateTokenResultObjectBuilder(serializerContext, existingObject);
        }

        public class ValidateTokenResultObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Authentication.ValidateTokenResult>
        {
            public ValidateTokenResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(ValvaTo.Select.Api.Authentication.ValidateTokenResult), existingObject)
            {
            }

            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? (new ValvaTo.Select.Api.Authentication.ValidateTokenResult());
                switch (name)
                {
                    case @"IsValid":
                        ((ValvaTo.Select.Api.Authentication.ValidateTokenResult)this.Value).IsValid = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"Expires":
                        ((ValvaTo.Select.Api.Authentication.ValidateTokenResult)this.Value).Expires = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    default: return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
