/*
 * Exposes the extraction service's operations as typed async methods on the partial
 * ExtractionsContext. Each operation has a short overload that passes a null progress reporter to
 * a full overload. The full overload wraps its single argument in an OperationParameter, builds a
 * relative Uri naming the operation and hands both to an inherited execute helper, together with
 * the HTTP verb, cancellation token and progress. Field-name lookups and result fetches send a URI
 * parameter over GET, while extraction requests send a body parameter over POST. The Start
 * variants call ExecuteStartAsync on the same operation names and return the first job handle
 * instead of the first result.
 */
namespace ValvaTo.Select.Api.Extractions
{
    using System.Threading.Tasks;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Api.Extractions.ReportTemplates;
    using ValvaTo.Select.Api.Extractions.ExtractionRequests;
    using ValvaTo.Select.Api.Core.HttpOData;
    using ValvaTo.Select.Api.Core;
    using System.Threading;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using Microsoft.OData.Client;
    

    public sealed partial class ExtractionsContext : DssDataServiceContext, IExtractionsContext
    {
        /// <summary>Invokes the GetValidExtractionFieldNames operation.</summary>
        public System.Threading.Tasks.Task<IDssEnumerable<string>> GetValidExtractionFieldNames(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateTypes reportTemplateType, System.Threading.CancellationToken cancellationToken) {
            // Passes null for progress, which the full overload hands unchanged to ExecuteAsync.
            return this.GetValidExtractionFieldNames(reportTemplateType, cancellationToken, null);
        }
        
        /// <summary>Invokes the GetValidExtractionFieldNames operation.</summary>
        public async System.Threading.Tasks.Task<IDssEnumerable<string>> GetValidExtractionFieldNames(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateTypes reportTemplateType, System.Threading.CancellationToken cancellationToken, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress) {
            // UriOperationParameter from Microsoft.OData.Client places the enum value in the
            // request URI rather than the body, which suits the GET verb used below; the value is
            // sent under the name ReportTemplateType.
            OperationParameter[] operationParameters = new OperationParameter[] {
                    new UriOperationParameter("ReportTemplateType", reportTemplateType)};
            // A relative Uri holding only the operation name; changing this string changes which
            // service operation is called.
            System.Uri resourceUri = new System.Uri("GetValidExtractionFieldNames", System.UriKind.Relative);
            // The third argument is false here and in the template-code lookup, and true for every
            // extraction call in this file.
            System.Collections.Generic.IEnumerable<System.String> result = await this.ExecuteAsync<System.String>(resourceUri, "GET", false, operationParameters, null, cancellationToken, progress);
            // An explicit reference cast: a null result stays null, but a non-null sequence that
            // does not implement IDssEnumerable<string> throws InvalidCastException at run time.
            return ((ValvaTo.Select.Core.RestApi.IDssEnumerable<string>)(result));
        }
        
        /// <summary>Invokes the GetValidExtractionFieldNamesForTemplateCode operation.</summary>
        public async System.Threading.Tasks.Task<IDssEnumerable<string>> GetValidExtractionFieldNamesForTemplateCode(string reportTemplateCode, System.Threading.CancellationToken cancellationToken, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress) {
            // Same shape as the enum-based lookup, but keyed by a template code string sent under
            // ReportTemplateCode. This operation has no two-argument overload, so callers always
            // pass a progress argument, even if it is null.
            OperationParameter[] operationParameters = new OperationParameter[] {
                    new UriOperationParameter("ReportTemplateCode", reportTemplateCode)};
            System.Uri resourceUri = new System.Uri("GetValidExtractionFieldNamesForTemplateCode", System.UriKind.Relative);
            System.Collections.Generic.IEnumerable<System.String> result = await this.ExecuteAsync<System.String>(resourceUri, "GET", false, operationParameters, null, cancellationToken, progress);
            // Same cast as the enum-based lookup, with the same null and InvalidCastException
            // behaviour.
            return ((ValvaTo.Select.Core.RestApi.IDssEnumerable<string>)(result));
        }
        
        /// <summary>Invokes the ExtractRaw operation.</summary>
        public System.Threading.Tasks.Task<RawExtractionResult> ExtractRaw(ExtractionRequestBase extractionRequest, System.Threading.CancellationToken cancellationToken) {
            // Passes null for progress, which the full overload hands on unchanged.
            return this.ExtractRaw(extractionRequest, cancellationToken, null);
        }
        
        /// <summary>Invokes the ExtractRaw operation.</summary>
        public async System.Threading.Tasks.Task<RawExtractionResult> ExtractRaw(ExtractionRequestBase extractionRequest, System.Threading.CancellationToken cancellationToken, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress) {
            // BodyOperationParameter carries the request in the POST body instead of the URI; the
            // declared type is ExtractionRequestBase, so any subtype of it can be passed.
            OperationParameter[] operationParameters = new OperationParameter[] {
                    new BodyOperationParameter("ExtractionRequest", extractionRequest)};
            System.Uri resourceUri = new System.Uri("ExtractRaw", System.UriKind.Relative);
            // The helper returns a sequence even though the method returns a single result.
            System.Collections.Generic.IEnumerable<RawExtractionResult> result = await this.ExecuteAsync<RawExtractionResult>(resourceUri, "POST", true, operationParameters, null, cancellationToken, progress);
            // Checks for a null sequence before calling FirstOrDefault, so both a null and an
            // empty sequence yield null. For a sequence of two results, the first is returned and
            // the second is discarded. Callers must null-check the value.
            return result==null ? null : result.FirstOrDefault();
        }
        
        /// <summary>Invokes the ExtractWithNotes operation.</summary>
        public System.Threading.Tasks.Task<ExtractionResult> ExtractWithNotes(ExtractionRequestBase extractionRequest, System.Threading.CancellationToken cancellationToken) {
            // Passes null for progress to the full overload.
            return this.ExtractWithNotes(extractionRequest, cancellationToken, null);
        }
        
        /// <summary>Invokes the ExtractWithNotes operation.</summary>
        public async System.Threading.Tasks.Task<ExtractionResult> ExtractWithNotes(ExtractionRequestBase extractionRequest, System.Threading.CancellationToken cancellationToken, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress) {
            // The request goes in the POST body under ExtractionRequest, exactly as in ExtractRaw.
            OperationParameter[] operationParameters = new OperationParameter[] {
                    new BodyOperationParameter("ExtractionRequest", extractionRequest)};
            System.Uri resourceUri = new System.Uri("ExtractWithNotes", System.UriKind.Relative);
            // Differs from ExtractRaw only in the operation name and in the element type,
            // ExtractionResult.
            System.Collections.Generic.IEnumerable<ExtractionResult> result = await this.ExecuteAsync<ExtractionResult>(resourceUri, "POST", true, operationParameters, null, cancellationToken, progress);
            // Null or empty sequences give null; otherwise only the first ExtractionResult is
            // kept.
            return result==null ? null : result.FirstOrDefault();
        }
        
        /// <summary>Invokes the ExtractRaw operation.</summary>
        public System.Threading.Tasks.Task<IAsyncJob<RawExtractionResult>> ExtractRawStart(ExtractionRequestBase extractionRequest, System.Threading.CancellationToken cancellationToken) {
            // Passes null for progress to the full Start overload.
            return this.ExtractRawStart(extractionRequest, cancellationToken, null);
        }
        
        /// <summary>Invokes the ExtractRaw operation.</summary>
        public async System.Threading.Tasks.Task<IAsyncJob<RawExtractionResult>> ExtractRawStart(ExtractionRequestBase extractionRequest, System.Threading.CancellationToken cancellationToken, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress) {
            OperationParameter[] operationParameters = new OperationParameter[] {
                    new BodyOperationParameter("ExtractionRequest", extractionRequest)};
            // Uses the same operation name and verb as ExtractRaw. Only the execute helper
            // differs, so both entry points reach the same server operation.
            System.Uri resourceUri = new System.Uri("ExtractRaw", System.UriKind.Relative);
            // ExecuteStartAsync returns an AsyncJobCollectionResult whose elements are IAsyncJob
            // handles, not finished results.
            AsyncJobCollectionResult<RawExtractionResult> result = await this.ExecuteStartAsync<RawExtractionResult>(resourceUri, "POST", true, operationParameters, null, cancellationToken, progress);
            // Takes the first job handle, or null when the collection is null or empty.
            return result==null ? null : result.FirstOrDefault();
        }
        
        /// <summary>Invokes the ExtractWithNotes operation.</summary>
        public System.Threading.Tasks.Task<IAsyncJob<ExtractionResult>> ExtractWithNotesStart(ExtractionRequestBase extractionRequest, System.Threading.CancellationToken cancellationToken) {
            // Passes null for progress to the full Start overload.
            return this.ExtractWithNotesStart(extractionRequest, cancellationToken, null);
        }
        
        /// <summary>Invokes the ExtractWithNotes operation.</summary>
        public async System.Threading.Tasks.Task<IAsyncJob<ExtractionResult>> ExtractWithNotesStart(ExtractionRequestBase extractionRequest, System.Threading.CancellationToken cancellationToken, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress) {
            OperationParameter[] operationParameters = new OperationParameter[] {
                    new BodyOperationParameter("ExtractionRequest", extractionRequest)};
            // Uses the same operation name as ExtractWithNotes, so this method differs from it
            // only in the helper that is called.
            System.Uri resourceUri = new System.Uri("ExtractWithNotes", System.UriKind.Relative);
            // Returns job handles typed to ExtractionResult rather than RawExtractionResult.
            AsyncJobCollectionResult<ExtractionResult> result = await this.ExecuteStartAsync<ExtractionResult>(resourceUri, "POST", true, operationParameters, null, cancellationToken, progress);
            // Null or empty collections give null; any handles after the first are dropped.
            return result==null ? null : result.FirstOrDefault();
        }
        
        /// <summary>Invokes the ExtractRawResult operation.</summary>
        public System.Threading.Tasks.Task<RawExtractionResult> ExtractRawResult(string extractionId, System.Threading.CancellationToken cancellationToken) {
            // Passes null for progress to the full overload.
            return this.ExtractRawResult(extractionId, cancellationToken, null);
        }
        
        /// <summary>Invokes the ExtractRawResult operation.</summary>
        public async System.Threading.Tasks.Task<RawExtractionResult> ExtractRawResult(string extractionId, System.Threading.CancellationToken cancellationToken, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress) {
            // The extraction identifier is sent in the URI under ExtractionId over GET, unlike the
            // extraction calls, which POST a whole request body.
            OperationParameter[] operationParameters = new OperationParameter[] {
                    new UriOperationParameter("ExtractionId", extractionId)};
            System.Uri resourceUri = new System.Uri("ExtractRawResult", System.UriKind.Relative);
            // This GET passes true as the third argument, like the extraction POSTs and unlike the
            // field-name lookups.
            System.Collections.Generic.IEnumerable<RawExtractionResult> result = await this.ExecuteAsync<RawExtractionResult>(resourceUri, "GET", true, operationParameters, null, cancellationToken, progress);
            // Null or empty sequences give null; otherwise the first RawExtractionResult is
            // returned.
            return result==null ? null : result.FirstOrDefault();
        }
        
        /// <summary>Invokes the ExtractWithNotesResult operation.</summary>
        public System.Threading.Tasks.Task<ExtractionResult> ExtractWithNotesResult(string extractionId, System.Threading.CancellationToken cancellationToken) {
            // Passes null for progress to the full overload.
            return this.ExtractWithNotesResult(extractionId, cancellationToken, null);
        }
        
        /// <summary>Invokes the ExtractWithNotesResult operation.</summary>
        public async System.Threading.Tasks.Task<ExtractionResult> ExtractWithNotesResult(string extractionId, System.Threading.CancellationToken cancellationToken, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress) {
            // Same URI parameter name as ExtractRawResult; only the operation name and result type
            // differ.
            OperationParameter[] operationParameters = new OperationParameter[] {
                    new UriOperationParameter("ExtractionId", extractionId)};
            System.Uri resourceUri = new System.Uri("ExtractWithNotesResult", System.UriKind.Relative);
            // Deserializes into ExtractionResult, the type that ExtractWithNotes also returns.
            System.Collections.Generic.IEnumerable<ExtractionResult> result = await this.ExecuteAsync<ExtractionResult>(resourceUri, "GET", true, operationParameters, null, cancellationToken, progress);
            // Null or empty sequences give null; otherwise the first result is returned.
            return result==null ? null : result.FirstOrDefault();
        }
        
        /// <summary>Invokes the ExtractRawResult operation.</summary>
        public System.Threading.Tasks.Task<IAsyncJob<RawExtractionResult>> ExtractRawResultStart(string extractionId, System.Threading.CancellationToken cancellationToken) {
            // Passes null for progress to the full Start overload.
            return this.ExtractRawResultStart(extractionId, cancellationToken, null);
        }
        
        /// <summary>Invokes the ExtractRawResult operation.</summary>
        public async System.Threading.Tasks.Task<IAsyncJob<RawExtractionResult>> ExtractRawResultStart(string extractionId, System.Threading.CancellationToken cancellationToken, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress) {
            // Same ExtractionId URI parameter as ExtractRawResult.
            OperationParameter[] operationParameters = new OperationParameter[] {
                    new UriOperationParameter("ExtractionId", extractionId)};
            System.Uri resourceUri = new System.Uri("ExtractRawResult", System.UriKind.Relative);
            // A GET sent through ExecuteStartAsync, so this result fetch returns a job handle
            // rather than the result itself.
            AsyncJobCollectionResult<RawExtractionResult> result = await this.ExecuteStartAsync<RawExtractionResult>(resourceUri, "GET", true, operationParameters, null, cancellationToken, progress);
            // The first handle, or null when the collection is null or empty.
            return result==null ? null : result.FirstOrDefault();
        }
        
        /// <summary>Invokes the ExtractWithNotesResult operation.</summary>
        public System.Threading.Tasks.Task<IAsyncJob<ExtractionResult>> ExtractWithNotesResultStart(string extractionId, System.Threading.CancellationToken cancellationToken) {
            // Passes null for progress to the full Start overload.
            return this.ExtractWithNotesResultStart(extractionId, cancellationToken, null);
        }
        
        /// <summary>Invokes the ExtractWithNotesResult operation.</summary>
        public async System.Threading.Tasks.Task<IAsyncJob<ExtractionResult>> ExtractWithNotesResultStart(string extractionId, System.Threading.CancellationToken cancellationToken, System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress) {
            // Same ExtractionId URI parameter as the other result fetches.
            OperationParameter[] operationParameters = new OperationParameter[] {
                    new UriOperationParameter("ExtractionId", extractionId)};
            System.Uri resourceUri = new System.Uri("ExtractWithNotesResult", System.UriKind.Relative);
            // GET through ExecuteStartAsync with job handles typed to ExtractionResult.
            AsyncJobCollectionResult<ExtractionResult> result = await this.ExecuteStartAsync<ExtractionResult>(resourceUri, "GET", true, operationParameters, null, cancellationToken, progress);
            // Null or empty collections give null; otherwise the first handle is returned.
            return result==null ? null : result.FirstOrDefault();
        }
    }
}
