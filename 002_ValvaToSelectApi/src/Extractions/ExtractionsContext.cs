using System.Linq;

namespace ValvaTo.Select.Api.Extractions {
    /// <summary>
    /// Represents the DSS data service context.
    /// </summary>
    public sealed partial class ExtractionsContext : DssDataServiceContext, IExtractionsContext, IDssDataServiceContext {
        private abstract partial class GeneratedEdmModel {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static global::Microsoft.OData.Edm.IEdmModel ParsedModel = LoadModelFromString();
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            public static global::Microsoft.OData.Edm.IEdmModel GetInstance() {
                return ParsedModel;
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static global::Microsoft.OData.Edm.IEdmModel LoadModelFromString() {
                global::System.Xml.XmlReader reader = CreateXmlReader(Edmx);
                try {
                    return global::Microsoft.OData.Edm.Csdl.CsdlReader.Parse(reader);
                }
                finally {
                    ((global::System.IDisposable)(reader)).Dispose();
                }
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            private static global::System.Xml.XmlReader CreateXmlReader(string edmxToParse) {
                return global::System.Xml.XmlReader.Create(new global::System.IO.StringReader(edmxToParse));
            }
        }
    }

    public partial class ExtractionsContext
    {
        
        /// <summary>
        /// Runs an extraction and returns the extracted rows.
        /// </summary>
        /// <param name="extractionRequest">The extraction request to run.</param>
        /// <param name="cancellationToken">A token to cancel the request.</param>
        /// <param name="progress">
        /// Provide information about the status of long running requests, 
        /// if this parameter is left as default long running requests will not be reported.
        /// </param>
        public async global::System.Threading.Tasks.Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRow>> ExtractAsync(global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRequestBase extractionRequest, global::System.Threading.CancellationToken cancellationToken, global::System.IProgress<global::ValvaTo.Select.Api.Core.HttpAsyncStatus> progress)
        {
            global::Microsoft.OData.Client.OperationParameter[] operationParameters = new global::Microsoft.OData.Client.OperationParameter[] {
                    new global::Microsoft.OData.Client.BodyOperationParameter("ExtractionRequest", extractionRequest)};
            global::System.Uri requestUri = new global::System.Uri("Extract", global::System.UriKind.Relative);

            return (global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRow>)await base.ExecuteAsync<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRow>(requestUri, "POST", false, operationParameters, null, cancellationToken, progress);
        }
        
        /// <summary>
        /// Starts an extraction as an asynchronous job.
        /// </summary>
        /// <param name="extractionRequest">The extraction request to run.</param>
        /// <param name="cancellationToken">A token to cancel the request.</param>
        /// <param name="progress">
        /// Provide information about the status of long running requests, 
        /// if this parameter is left as default long running requests will not be reported.
        /// </param>
        public async global::System.Threading.Tasks.Task<global::ValvaTo.Select.Api.Core.ICollectionAsyncJob<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRow>> ExtractStartAsync(global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRequestBase extractionRequest, global::System.Threading.CancellationToken cancellationToken, global::System.IProgress<global::ValvaTo.Select.Api.Core.HttpAsyncStatus> progress)
        {
            global::Microsoft.OData.Client.OperationParameter[] operationParameters = new global::Microsoft.OData.Client.OperationParameter[] {
                    new global::Microsoft.OData.Client.BodyOperationParameter("ExtractionRequest", extractionRequest)};
            global::System.Uri requestUri = new global::System.Uri("Extract", global::System.UriKind.Relative);

            var taskResult = await base.ExecuteStartAsync<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRow>(requestUri, "POST", false, operationParameters, null, cancellationToken, progress);
            return taskResult;
        }
        
        /// <summary>
        /// Retrieves the rows of an earlier extraction.
        /// </summary>
        /// <param name="extractionId">The id of the extraction.</param>
        /// <param name="cancellationToken">A token to cancel the request.</param>
        /// <param name="progress">
        /// Provide information about the status of long running requests, 
        /// if this parameter is left as default long running requests will not be reported.
        /// </param>
        public async global::System.Threading.Tasks.Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRow>> ExtractResultAsync(string extractionId, global::System.Threading.CancellationToken cancellationToken, global::System.IProgress<global::ValvaTo.Select.Api.Core.HttpAsyncStatus> progress)
        {
            global::Microsoft.OData.Client.OperationParameter[] operationParameters = new global::Microsoft.OData.Client.OperationParameter[] {
                    new global::Microsoft.OData.Client.UriOperationParameter("ExtractionId", extractionId)};
            global::System.Uri requestUri = new global::System.Uri("ExtractResult", global::System.UriKind.Relative);

            return (global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRow>)await base.ExecuteAsync<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRow>(requestUri, "GET", false, operationParameters, null, cancellationToken, progress);
        }
        
        /// <summary>
        /// Starts retrieving the rows of an earlier extraction as an asynchronous job.
        /// </summary>
        /// <param name="extractionId">The id of the extraction.</param>
        /// <param name="cancellationToken">A token to cancel the request.</param>
        /// <param name="progress">
        /// Provide information about the status of long running requests, 
        /// if this parameter is left as default long running requests will not be reported.
        /// </param>
        public async global::System.Threading.Tasks.Task<global::ValvaTo.Select.Api.Core.ICollectionAsyncJob<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRow>> ExtractResultStartAsync(string extractionId, global::System.Threading.CancellationToken cancellationToken, global::System.IProgress<global::ValvaTo.Select.Api.Core.HttpAsyncStatus> progress)
        {
            global::Microsoft.OData.Client.OperationParameter[] operationParameters = new global::Microsoft.OData.Client.OperationParameter[] {
                    new global::Microsoft.OData.Client.UriOperationParameter("ExtractionId", extractionId)};
            global::System.Uri requestUri = new global::System.Uri("ExtractResult", global::System.UriKind.Relative);

            var taskResult = await base.ExecuteStartAsync<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRow>(requestUri, "GET", false, operationParameters, null, cancellationToken, progress);
            return taskResult;
        }
        
        /// <summary>
        /// Runs an extraction and returns its result together with the notes.
        /// </summary>
        /// <param name="extractionRequest">The extraction request to run.</param>
        /// <param name="cancellationToken">A token to cancel the request.</param>
        /// <param name="progress">
        /// Provide information about the status of long running requests, 
        /// if this parameter is left as default long running requests will not be reported.
        /// </param>
        public async global::System.Threading.Tasks.Task<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionResult> ExtractWithNotesAsync(global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRequestBase extractionRequest, global::System.Threading.CancellationToken cancellationToken, global::System.IProgress<global::ValvaTo.Select.Api.Core.HttpAsyncStatus> progress)
        {
            global::Microsoft.OData.Client.OperationParameter[] operationParameters = new global::Microsoft.OData.Client.OperationParameter[] {
                    new global::Microsoft.OData.Client.BodyOperationParameter("ExtractionRequest", extractionRequest)};
            global::System.Uri requestUri = new global::System.Uri("ExtractWithNotes", global::System.UriKind.Relative);

            var taskResult = await base.ExecuteAsync<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionResult>(requestUri, "POST", true, operationParameters, null, cancellationToken, progress);
            return taskResult != null ?
                    taskResult.FirstOrDefault() :
                    null;
        }
        
        /// <summary>
        /// Starts an extraction with notes as an asynchronous job.
        /// </summary>
        /// <param name="extractionRequest">The extraction request to run.</param>
        /// <param name="cancellationToken">A token to cancel the request.</param>
        /// <param name="progress">
        /// Provide information about the status of long running requests, 
        /// if this parameter is left as default long running requests will not be reported.
        /// </param>
        public async global::System.Threading.Tasks.Task<global::ValvaTo.Select.Api.Core.IAsyncJob<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionResult>> ExtractWithNotesStartAsync(global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRequestBase extractionRequest, global::System.Threading.CancellationToken cancellationToken, global::System.IProgress<global::ValvaTo.Select.Api.Core.HttpAsyncStatus> progress)
        {
            global::Microsoft.OData.Client.OperationParameter[] operationParameters = new global::Microsoft.OData.Client.OperationParameter[] {
                    new global::Microsoft.OData.Client.BodyOperationParameter("ExtractionRequest", extractionRequest)};
            global::System.Uri requestUri = new global::System.Uri("ExtractWithNotes", global::System.UriKind.Relative);

            var taskResult = await base.ExecuteStartAsync<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionResult>(requestUri, "POST", true, operationParameters, null, cancellationToken, progress);
            return taskResult != null ?
                    taskResult.FirstOrDefault() :
                    null;
        }
        
        /// <summary>
        /// Searches for instruments by identifier.
        /// </summary>
        /// <param name="identifierType">The type of the identifier to search for.</param>
        /// <param name="identifier">The identifier to search for.</param>
        /// <param name="instrumentTypeGroups">The instrument type groups to search in.</param>
        /// <param name="preferredIdentifierType">The identifier type preferred in the results.</param>
        /// <param name="maxSearchResult">The maximum number of results.</param>
        /// <param name="cancellationToken">A token to cancel the request.</param>
        /// <param name="progress">
        /// Provide information about the status of long running requests, 
        /// if this parameter is left as default long running requests will not be reported.
        /// </param>
        public async global::System.Threading.Tasks.Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.ValidatedInstrument>> InstrumentSearchAsync(global::ValvaTo.Select.Api.Content.IdentifierType identifierType, string identifier, global::System.Collections.Generic.IEnumerable<global::ValvaTo.Select.Api.Content.InstrumentTypeGroup> instrumentTypeGroups, global::ValvaTo.Select.Api.Content.IdentifierType preferredIdentifierType, int maxSearchResult, global::System.Threading.CancellationToken cancellationToken, global::System.IProgress<global::ValvaTo.Select.Api.Core.HttpAsyncStatus> progress)
        {
            global::Microsoft.OData.Client.OperationParameter[] operationParameters = new global::Microsoft.OData.Client.OperationParameter[] {
                    new global::Microsoft.OData.Client.BodyOperationParameter("IdentifierType", identifierType),
                    new global::Microsoft.OData.Client.BodyOperationParameter("Identifier", identifier),
                    new global::Microsoft.OData.Client.BodyOperationParameter("InstrumentTypeGroups", instrumentTypeGroups != null ? instrumentTypeGroups.ToArray() : instrumentTypeGroups),
                    new global::Microsoft.OData.Client.BodyOperationParameter("PreferredIdentifierType", preferredIdentifierType),
                    new global::Microsoft.OData.Client.BodyOperationParameter("MaxSearchResult", maxSearchResult)};
            global::System.Uri requestUri = new global::System.Uri("InstrumentSearch", global::System.UriKind.Relative);

            return (global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Content.ValidatedInstrument>)await base.ExecuteAsync<global::ValvaTo.Select.Api.Content.ValidatedInstrument>(requestUri, "POST", false, operationParameters, null, cancellationToken, progress);
        }
        
        /// <summary>
        /// Gets valid content field types for the report template type.
        /// </summary>
        /// <param name="reportTemplateType">Report template type.</param>
        /// <param name="cancellationToken">A token to cancel the request.</param>
        /// <param name="progress">
        /// Provide information about the status of long running requests, 
        /// if this parameter is left as default long running requests will not be reported.
        /// </param>
        public async global::System.Threading.Tasks.Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>> GetValidContentFieldTypesAsync(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateTypes reportTemplateType, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken), global::System.IProgress<global::ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null)
        {
            global::Microsoft.OData.Client.OperationParameter[] operationParameters = new global::Microsoft.OData.Client.OperationParameter[] {
                    new global::Microsoft.OData.Client.UriOperationParameter("ReportTemplateType", reportTemplateType)};
            global::System.Uri requestUri = new global::System.Uri("GetValidContentFieldTypes", global::System.UriKind.Relative);

            return (global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>)await base.ExecuteAsync<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>(requestUri, "GET", false, operationParameters, null, cancellationToken, progress);
        }
        
        /// <summary>
        /// Gets valid content field types for the specified ReportTemplateCode.
        /// </summary>
        /// <param name="reportTemplateCode">Report template code.</param>
        /// <param name="cancellationToken">A token to cancel the request.</param>
        /// <param name="progress">
        /// Provide information about the status of long running requests, 
        /// if this parameter is left as default long running requests will not be reported.
        /// </param>
        public async global::System.Threading.Tasks.Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>> GetValidContentFieldTypesForTemplateCodeAsync(string reportTemplateCode, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken), global::System.IProgress<global::ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null)
        {
            global::Microsoft.OData.Client.OperationParameter[] operationParameters = new global::Microsoft.OData.Client.OperationParameter[] {
                    new global::Microsoft.OData.Client.UriOperationParameter("ReportTemplateCode", reportTemplateCode)};
            global::System.Uri requestUri = new global::System.Uri("GetValidContentFieldTypesForTemplateCode", global::System.UriKind.Relative);

            return (global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>)await base.ExecuteAsync<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>(requestUri, "GET", false, operationParameters, null, cancellationToken, progress);
        }
        
        /// <summary>
        /// Gets valid content field types for the specified report template class or extraction request class name.
        /// </summary>
        /// <param name="reportTemplateOrExtractRequestClassName">Report template or extraction request class name.</param>
        /// <param name="cancellationToken">A token to cancel the request.</param>
        /// <param name="progress">
        /// Provide information about the status of long running requests, 
        /// if this parameter is left as default long running requests will not be reported.
        /// </param>
        public async global::System.Threading.Tasks.Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>> GetValidContentFieldTypesForClassAsync(string reportTemplateOrExtractRequestClassName, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken), global::System.IProgress<global::ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null)
        {
            global::Microsoft.OData.Client.OperationParameter[] operationParameters = new global::Microsoft.OData.Client.OperationParameter[] {
                    new global::Microsoft.OData.Client.UriOperationParameter("ReportTemplateOrExtractRequestClassName", reportTemplateOrExtractRequestClassName)};
            global::System.Uri requestUri = new global::System.Uri("GetValidContentFieldTypesForClass", global::System.UriKind.Relative);

            return (global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>)await base.ExecuteAsync<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>(requestUri, "GET", false, operationParameters, null, cancellationToken, progress);
        }
        
        /// <summary>
        /// Gets historical FID definitions.
        /// </summary>
        /// <param name="cancellationToken">A token to cancel the request.</param>
        /// <param name="progress">
        /// Provide information about the status of long running requests, 
        /// if this parameter is left as default long running requests will not be reported.
        /// </param>
        public async global::System.Threading.Tasks.Task<global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry>> GetHistoricalFidDefinitionsAsync(global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken), global::System.IProgress<global::ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null)
        {
            global::System.Uri requestUri = new global::System.Uri("GetHistoricalFidDefinitions", global::System.UriKind.Relative);

            return (global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry>)await base.ExecuteAsync<global::ValvaTo.Select.Api.Search.HistoricalLookupEntry>(requestUri, "GET", false, null, null, cancellationToken, progress);
        }
    }
}
