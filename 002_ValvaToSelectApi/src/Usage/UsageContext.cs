using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using Microsoft.OData.Client;
using Microsoft.OData.Edm;

// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantNameQualifier
// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
namespace ValvaTo.Select.Api.Usage
{
    /// <summary>
    /// Class UsageContext.
    /// </summary>
    public sealed class UsageContext : DssDataServiceContext, IUsageContext
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UsageContext" /> class.
        /// </summary>
        /// <param name="serviceRoot">The service root.</param>
        /// <param name="sessionToken">The session token.</param>
        /// <param name="getCredentials">The get credentials.</param>
        /// <param name="tokenChanged">The token changed.</param>
        /// <param name="sampleMode">if set to <c>true</c> [sample mode].</param>
        /// <param name="clientSessionId">Identifies the requesting client for tracing purposes</param>
        public UsageContext(Uri serviceRoot, string sessionToken, Func<System.Net.NetworkCredential> getCredentials, Action<string> tokenChanged, bool sampleMode = false, string clientSessionId = null)
            : base(new Uri(serviceRoot, "Usage"), sessionToken, getCredentials, tokenChanged, sampleMode, clientSessionId)
        {
            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UsageContext" /> class.
        /// </summary>
        /// <param name="serviceRoot">The service root.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <param name="sampleMode">if set to <c>true</c> [sample mode].</param>
        /// <param name="clientSessionId">Identifies the requesting client for tracing purposes</param>
        public UsageContext(Uri serviceRoot, string userName, string password, bool sampleMode = false, string clientSessionId = null)
            : base(new Uri(serviceRoot, "Usage"), userName, password, sampleMode, clientSessionId)
        {
            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UsageContext" /> class.
        /// </summary>
        /// <param name="serviceRoot">The service root.</param>
        /// <param name="sessionToken">The session token.</param>
        /// <param name="sampleMode">if set to <c>true</c> [sample mode].</param>
        /// <param name="clientSessionId">Identifies the requesting client for tracing purposes</param>
        public UsageContext(Uri serviceRoot, string sessionToken, bool sampleMode = false, string clientSessionId = null)
            : base(new Uri(serviceRoot, "Usage"), sessionToken, sampleMode, clientSessionId)
        {
            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UsageContext"/> class.
        /// </summary>
        /// <param name="serviceRoot">The service root.</param>
        /// <param name="sampleMode">if set to <c>true</c> [sample mode].</param>
        /// <param name="clientSessionId">Identifies the requesting client for tracing purposes</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public UsageContext(Uri serviceRoot, bool sampleMode = false, string clientSessionId = null)
            : base(new Uri(serviceRoot, "Usage"), null, sampleMode, clientSessionId)
        {
            Initialize();
        }
        
        private void Initialize()
        {
            #region Configure DataServiceContext

            Timeout = 1500;
            this.Format.LoadServiceModel = GeneratedEdmModel.GetInstance;
            this.Format.UseJson();

            #endregion
        }
        #endregion

        #region Methods
       
        /// <summary>
        /// Calls the GetExtractionUsageInstrumentSummary service method.
        /// </summary>
        /// <param name="extractionUsageCriteria">Parameter extractionUsageCriteria for service method GetExtractionUsageInstrumentSummary.</param>
        /// <returns>ExtractionUsageInstrumentSummaryResult object</returns>
        public ExtractionUsageInstrumentSummaryResult GetExtractionUsageInstrumentSummary(ExtractionUsageInstrumentSummaryCriteria extractionUsageCriteria)
        {
            BodyOperationParameter[] parameters = new BodyOperationParameter[1];
            parameters[0] = new BodyOperationParameter("ExtractionUsageCriteria", extractionUsageCriteria);
            Uri actionUri = new Uri("GetExtractionUsageInstrumentSummary", UriKind.Relative);
            return Execute<ExtractionUsageInstrumentSummaryResult>(actionUri, "POST", true, parameters, null)?.FirstOrDefault();
        }
           
        /// <summary>
        /// Calls the GetExtractionUsageLegalEntitySummary service method.
        /// </summary>
        /// <param name="extractionUsageCriteria">Parameter extractionUsageCriteria for service method GetExtractionUsageLegalEntitySummary.</param>
        /// <returns>ExtractionUsageLegalEntitySummaryResult object</returns>
        public ExtractionUsageLegalEntitySummaryResult GetExtractionUsageLegalEntitySummary(ExtractionUsageLegalEntitySummaryCriteria extractionUsageCriteria)
        {
            BodyOperationParameter[] parameters = new BodyOperationParameter[1];
            parameters[0] = new BodyOperationParameter("ExtractionUsageCriteria", extractionUsageCriteria);
            Uri actionUri = new Uri("GetExtractionUsageLegalEntitySummary", UriKind.Relative);
            return Execute<ExtractionUsageLegalEntitySummaryResult>(actionUri, "POST", true, parameters, null)?.FirstOrDefault();
        }
           
        /// <summary>
        /// Calls the GetRentalUsageInstrumentAsOfDateSummary service method.
        /// </summary>
        /// <param name="rentalUsageCriteria">Parameter rentalUsageCriteria for service method GetRentalUsageInstrumentAsOfDateSummary.</param>
        /// <returns>RentalUsageInstrumentAsOfDateSummaryResult object</returns>
        public RentalUsageInstrumentAsOfDateSummaryResult GetRentalUsageInstrumentAsOfDateSummary(RentalUsageInstrumentAsOfDateSummaryCriteria rentalUsageCriteria)
        {
            BodyOperationParameter[] parameters = new BodyOperationParameter[1];
            parameters[0] = new BodyOperationParameter("RentalUsageCriteria", rentalUsageCriteria);
            Uri actionUri = new Uri("GetRentalUsageInstrumentAsOfDateSummary", UriKind.Relative);
            return Execute<RentalUsageInstrumentAsOfDateSummaryResult>(actionUri, "POST", true, parameters, null)?.FirstOrDefault();
        }
           
        /// <summary>
        /// Calls the GetRentalUsageInstrumentNewDuringPeriodSummary service method.
        /// </summary>
        /// <param name="rentalUsageCriteria">Parameter rentalUsageCriteria for service method GetRentalUsageInstrumentNewDuringPeriodSummary.</param>
        /// <returns>RentalUsageInstrumentNewDuringPeriodSummaryResult object</returns>
        public RentalUsageInstrumentNewDuringPeriodSummaryResult GetRentalUsageInstrumentNewDuringPeriodSummary(RentalUsageInstrumentNewDuringPeriodSummaryCriteria rentalUsageCriteria)
        {
            BodyOperationParameter[] parameters = new BodyOperationParameter[1];
            parameters[0] = new BodyOperationParameter("RentalUsageCriteria", rentalUsageCriteria);
            Uri actionUri = new Uri("GetRentalUsageInstrumentNewDuringPeriodSummary", UriKind.Relative);
            return Execute<RentalUsageInstrumentNewDuringPeriodSummaryResult>(actionUri, "POST", true, parameters, null)?.FirstOrDefault();
        }
           
        /// <summary>
        /// Calls the GetRentalUsageLegalEntityAsOfDateSummary service method.
        /// </summary>
        /// <param name="rentalUsageCriteria">Parameter rentalUsageCriteria for service method GetRentalUsageLegalEntityAsOfDateSummary.</param>
        /// <returns>RentalUsageLegalEntityAsOfDateSummaryResult object</returns>
        public RentalUsageLegalEntityAsOfDateSummaryResult GetRentalUsageLegalEntityAsOfDateSummary(RentalUsageLegalEntityAsOfDateSummaryCriteria rentalUsageCriteria)
        {
            BodyOperationParameter[] parameters = new BodyOperationParameter[1];
            parameters[0] = new BodyOperationParameter("RentalUsageCriteria", rentalUsageCriteria);
            Uri actionUri = new Uri("GetRentalUsageLegalEntityAsOfDateSummary", UriKind.Relative);
            return Execute<RentalUsageLegalEntityAsOfDateSummaryResult>(actionUri, "POST", true, parameters, null)?.FirstOrDefault();
        }
           
        /// <summary>
        /// Calls the GetRentalUsageLegalEntityNewDuringPeriodSummary service method.
        /// </summary>
        /// <param name="rentalUsageCriteria">Parameter rentalUsageCriteria for service method GetRentalUsageLegalEntityNewDuringPeriodSummary.</param>
        /// <returns>RentalUsageLegalEntityNewDuringPeriodSummaryResult object</returns>
        public RentalUsageLegalEntityNewDuringPeriodSummaryResult GetRentalUsageLegalEntityNewDuringPeriodSummary(RentalUsageLegalEntityNewDuringPeriodSummaryCriteria rentalUsageCriteria)
        {
            BodyOperationParameter[] parameters = new BodyOperationParameter[1];
            parameters[0] = new BodyOperationParameter("RentalUsageCriteria", rentalUsageCriteria);
            Uri actionUri = new Uri("GetRentalUsageLegalEntityNewDuringPeriodSummary", UriKind.Relative);
            return Execute<RentalUsageLegalEntityNewDuringPeriodSummaryResult>(actionUri, "POST", true, parameters, null)?.FirstOrDefault();
        }
                
        /// <summary>
        /// Calls the GetExtractionUsageInstrumentSummary service method asynchronously.
        /// </summary>
        /// <param name="extractionUsageCriteria">Parameter extractionUsageCriteria for service method GetExtractionUsageInstrumentSummary.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress object.</param>
        /// <returns>ExtractionUsageInstrumentSummaryResult object</returns>
        public async Task<ExtractionUsageInstrumentSummaryResult> GetExtractionUsageInstrumentSummaryAsync(ExtractionUsageInstrumentSummaryCriteria extractionUsageCriteria, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            BodyOperationParameter[] parameters = new BodyOperationParameter[1];
            parameters[0] = new BodyOperationParameter("ExtractionUsageCriteria", extractionUsageCriteria);
            Uri actionUri = new Uri("GetExtractionUsageInstrumentSummary", UriKind.Relative);
            return (await ExecuteAsync<ExtractionUsageInstrumentSummaryResult>(actionUri, "POST", true, parameters, null, cancellationToken, progress))?.FirstOrDefault();
        }
           
        /// <summary>
        /// Calls the GetExtractionUsageLegalEntitySummary service method asynchronously.
        /// </summary>
        /// <param name="extractionUsageCriteria">Parameter extractionUsageCriteria for service method GetExtractionUsageLegalEntitySummary.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress object.</param>
        /// <returns>ExtractionUsageLegalEntitySummaryResult object</returns>
        public async Task<ExtractionUsageLegalEntitySummaryResult> GetExtractionUsageLegalEntitySummaryAsync(ExtractionUsageLegalEntitySummaryCriteria extractionUsageCriteria, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            BodyOperationParameter[] parameters = new BodyOperationParameter[1];
            parameters[0] = new BodyOperationParameter("ExtractionUsageCriteria", extractionUsageCriteria);
            Uri actionUri = new Uri("GetExtractionUsageLegalEntitySummary", UriKind.Relative);
            return (await ExecuteAsync<ExtractionUsageLegalEntitySummaryResult>(actionUri, "POST", true, parameters, null, cancellationToken, progress))?.FirstOrDefault();
        }
           
        /// <summary>
        /// Calls the GetRentalUsageInstrumentAsOfDateSummary service method asynchronously.
        /// </summary>
        /// <param name="rentalUsageCriteria">Parameter rentalUsageCriteria for service method GetRentalUsageInstrumentAsOfDateSummary.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress object.</param>
        /// <returns>RentalUsageInstrumentAsOfDateSummaryResult object</returns>
        public async Task<RentalUsageInstrumentAsOfDateSummaryResult> GetRentalUsageInstrumentAsOfDateSummaryAsync(RentalUsageInstrumentAsOfDateSummaryCriteria rentalUsageCriteria, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            BodyOperationParameter[] parameters = new BodyOperationParameter[1];
            parameters[0] = new BodyOperationParameter("RentalUsageCriteria", rentalUsageCriteria);
            Uri actionUri = new Uri("GetRentalUsageInstrumentAsOfDateSummary", UriKind.Relative);
            return (await ExecuteAsync<RentalUsageInstrumentAsOfDateSummaryResult>(actionUri, "POST", true, parameters, null, cancellationToken, progress))?.FirstOrDefault();
        }
           
        /// <summary>
        /// Calls the GetRentalUsageInstrumentNewDuringPeriodSummary service method asynchronously.
        /// </summary>
        /// <param name="rentalUsageCriteria">Parameter rentalUsageCriteria for service method GetRentalUsageInstrumentNewDuringPeriodSummary.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress object.</param>
        /// <returns>RentalUsageInstrumentNewDuringPeriodSummaryResult object</returns>
        public async Task<RentalUsageInstrumentNewDuringPeriodSummaryResult> GetRentalUsageInstrumentNewDuringPeriodSummaryAsync(RentalUsageInstrumentNewDuringPeriodSummaryCriteria rentalUsageCriteria, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            BodyOperationParameter[] parameters = new BodyOperationParameter[1];
            parameters[0] = new BodyOperationParameter("RentalUsageCriteria", rentalUsageCriteria);
            Uri actionUri = new Uri("GetRentalUsageInstrumentNewDuringPeriodSummary", UriKind.Relative);
            return (await ExecuteAsync<RentalUsageInstrumentNewDuringPeriodSummaryResult>(actionUri, "POST", true, parameters, null, cancellationToken, progress))?.FirstOrDefault();
        }
           
        /// <summary>
        /// Calls the GetRentalUsageLegalEntityAsOfDateSummary service method asynchronously.
        /// </summary>
        /// <param name="rentalUsageCriteria">Parameter rentalUsageCriteria for service method GetRentalUsageLegalEntityAsOfDateSummary.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress object.</param>
        /// <returns>RentalUsageLegalEntityAsOfDateSummaryResult object</returns>
        public async Task<RentalUsageLegalEntityAsOfDateSummaryResult> GetRentalUsageLegalEntityAsOfDateSummaryAsync(RentalUsageLegalEntityAsOfDateSummaryCriteria rentalUsageCriteria, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            BodyOperationParameter[] parameters = new BodyOperationParameter[1];
            parameters[0] = new BodyOperationParameter("RentalUsageCriteria", rentalUsageCriteria);
            Uri actionUri = new Uri("GetRentalUsageLegalEntityAsOfDateSummary", UriKind.Relative);
            return (await ExecuteAsync<RentalUsageLegalEntityAsOfDateSummaryResult>(actionUri, "POST", true, parameters, null, cancellationToken, progress))?.FirstOrDefault();
        }
           
        /// <summary>
        /// Calls the GetRentalUsageLegalEntityNewDuringPeriodSummary service method asynchronously.
        /// </summary>
        /// <param name="rentalUsageCriteria">Parameter rentalUsageCriteria for service method GetRentalUsageLegalEntityNewDuringPeriodSummary.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <param name="progress">The progress object.</param>
        /// <returns>RentalUsageLegalEntityNewDuringPeriodSummaryResult object</returns>
        public async Task<RentalUsageLegalEntityNewDuringPeriodSummaryResult> GetRentalUsageLegalEntityNewDuringPeriodSummaryAsync(RentalUsageLegalEntityNewDuringPeriodSummaryCriteria rentalUsageCriteria, CancellationToken cancellationToken = default(CancellationToken), IProgress<HttpAsyncStatus> progress = null)
        {
            BodyOperationParameter[] parameters = new BodyOperationParameter[1];
            parameters[0] = new BodyOperationParameter("RentalUsageCriteria", rentalUsageCriteria);
            Uri actionUri = new Uri("GetRentalUsageLegalEntityNewDuringPeriodSummary", UriKind.Relative);
            return (await ExecuteAsync<RentalUsageLegalEntityNewDuringPeriodSummaryResult>(actionUri, "POST", true, parameters, null, cancellationToken, progress))?.FirstOrDefault();
        }
                        #endregion
    }
}
