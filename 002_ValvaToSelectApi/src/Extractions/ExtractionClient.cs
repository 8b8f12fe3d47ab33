/*
 * Three internal operation classes give access to extraction resources over an OData HTTP client.
 * Raw extraction results can only be read, listed or streamed. The two file kinds can also be
 * deleted one at a time or in a batch, and extracted files can additionally be uploaded and listed
 * for a job. Each class keeps the single ExtractionsContext it was built with and hands it to
 * inherited helpers on every call, so all operations on one instance share that context. Batch
 * deletes and the job listing build their own operation parameters and a relative operation URI,
 * then go through Execute instead of the generic entity helpers.
 */
namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// There are no comments for RawExtractionResultOperations in the schema.
    /// </summary>
    /// <exclude/>
    internal class RawExtractionResultOperations : global::ValvaTo.Select.Api.Core.OperationsBaseForHttpODataClient, global::ValvaTo.Select.Api.Extractions.IRawExtractionResultOperations
    {
        /// <summary>
        /// Set once in the constructor and never replaced; every method below forwards it as the
        /// first argument to an inherited helper.
        /// </summary>
        private readonly global::ValvaTo.Select.Api.Extractions.ExtractionsContext _context;


        public RawExtractionResultOperations(global::ValvaTo.Select.Api.Extractions.ExtractionsContext context)
        {
            // Rejecting null here lets every method use _context without checking it again.
            if (context == null)
            {
                throw new global::System.ArgumentNullException("context");
            }
            this._context = context;
        }

        public global::ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult Get(string jobId)
        {
            return this.Get<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult>(this._context, jobId, null);
        }

        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult> GetAll()
        {
            return this.GetAll<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult>(this._context);
        }

        /// <summary>
        /// Same element type as the parameterless overload; the page link comes from the caller and
        /// is passed through unchanged.
        /// </summary>
        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult> GetAll(global::ValvaTo.Select.Core.RestApi.ResourceLink<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult> nextPageLink)
        {
            return this.GetAll<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult>(this._context, nextPageLink);
        }

        /// <summary>
        /// byteOffset defaults to null and is forwarded unchanged. This overload passes the entity
        /// object to GetStream, while the id overload below passes the key and names the type as a
        /// type argument.
        /// </summary>
        public global::ValvaTo.Select.Api.Core.DssStreamResponse GetReadStream(global::ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult rawExtractionResult, long? byteOffset = null)
        {
            return this.GetStream(this._context, rawExtractionResult, byteOffset);
        }

        public global::ValvaTo.Select.Api.Core.DssStreamResponse GetReadStream(string jobId, long? byteOffset = null)
        {
            return this.GetStream<global::ValvaTo.Select.Api.Extractions.ExtractionRequests.RawExtractionResult>(this._context, jobId, byteOffset);
        }
    }
}

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// There are no comments for OtherFileOperations in the schema.
    /// </summary>
    /// <exclude/>
    internal class OtherFileOperations : global::ValvaTo.Select.Api.Core.OperationsBaseForHttpODataClient, global::ValvaTo.Select.Api.Extractions.IOtherFileOperations
    {
        private readonly global::ValvaTo.Select.Api.Extractions.ExtractionsContext _context;


        public OtherFileOperations(global::ValvaTo.Select.Api.Extractions.ExtractionsContext context)
        {
            if (context == null)
            {
                throw new global::System.ArgumentNullException("context");
            }
            this._context = context;
        }

        public global::ValvaTo.Select.Api.Extractions.ReportExtractions.OtherFile Get(string otherFileId)
        {
            return this.Get<global::ValvaTo.Select.Api.Extractions.ReportExtractions.OtherFile>(this._context, otherFileId, null);
        }

        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ReportExtractions.OtherFile> GetAll()
        {
            return this.GetAll<global::ValvaTo.Select.Api.Extractions.ReportExtractions.OtherFile>(this._context);
        }

        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ReportExtractions.OtherFile> GetAll(global::ValvaTo.Select.Core.RestApi.ResourceLink<global::ValvaTo.Select.Api.Extractions.ReportExtractions.OtherFile> nextPageLink)
        {
            return this.GetAll<global::ValvaTo.Select.Api.Extractions.ReportExtractions.OtherFile>(this._context, nextPageLink);
        }

        public void Delete(string otherFileId)
        {
            // The id overload names the entity type as a type argument, because a bare string
            // carries no type; the entity overload below lets the compiler infer it.
            this.Delete<global::ValvaTo.Select.Api.Extractions.ReportExtractions.OtherFile>(this._context, otherFileId);
        }

        public void Delete(global::ValvaTo.Select.Api.Extractions.ReportExtractions.OtherFile otherFile)
        {
            this.Delete(this._context, otherFile);
        }

        public global::ValvaTo.Select.Api.Core.DssStreamResponse GetReadStream(global::ValvaTo.Select.Api.Extractions.ReportExtractions.OtherFile otherFile, long? byteOffset = null)
        {
            return this.GetStream(this._context, otherFile, byteOffset);
        }

        public global::ValvaTo.Select.Api.Core.DssStreamResponse GetReadStream(string otherFileId, long? byteOffset = null)
        {
            return this.GetStream<global::ValvaTo.Select.Api.Extractions.ReportExtractions.OtherFile>(this._context, otherFileId, byteOffset);
        }

        public void DeleteMultiple(global::System.Collections.Generic.IEnumerable<string> fileIds)
        {
            // A null argument is passed through as null; any other sequence is copied with
            // ToArray, so a lazy query runs exactly once, here, before the request is built. For
            // example, a Where over ids that matches three entries becomes a three-element array
            // under the body parameter FileIds.
            global::Microsoft.OData.Client.OperationParameter[] operationParameters = new global::Microsoft.OData.Client.OperationParameter[] {
            new global::Microsoft.OData.Client.BodyOperationParameter("FileIds", fileIds == null ? fileIds : global::System.Linq.Enumerable.ToArray(fileIds))};
            // The relative URI names the operation, and the ids travel in the body of a single
            // POST instead of one Delete call per file.
            global::System.Uri operationUrl = new global::System.Uri("OtherFileDeleteMultiple", global::System.UriKind.Relative);
            this.Execute(this._context, operationUrl, "POST", operationParameters);
        }
    }
}

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// There are no comments for ExtractedFileOperations in the schema.
    /// </summary>
    /// <exclude/>
    internal class ExtractedFileOperations : global::ValvaTo.Select.Api.Core.OperationsBaseForHttpODataClient, global::ValvaTo.Select.Api.Extractions.IExtractedFileOperations
    {
        private readonly global::ValvaTo.Select.Api.Extractions.ExtractionsContext _context;


        public ExtractedFileOperations(global::ValvaTo.Select.Api.Extractions.ExtractionsContext context)
        {
            if (context == null)
            {
                throw new global::System.ArgumentNullException("context");
            }
            this._context = context;
        }

        public global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile Get(string extractedFileId)
        {
            return this.Get<global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile>(this._context, extractedFileId, null);
        }

        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile> GetAll()
        {
            return this.GetAll<global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile>(this._context);
        }

        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile> GetAll(global::ValvaTo.Select.Core.RestApi.ResourceLink<global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile> nextPageLink)
        {
            return this.GetAll<global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile>(this._context, nextPageLink);
        }

        public void Delete(string extractedFileId)
        {
            this.Delete<global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile>(this._context, extractedFileId);
        }

        public void Delete(global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile extractedFile)
        {
            this.Delete(this._context, extractedFile);
        }

        public global::ValvaTo.Select.Api.Core.DssStreamResponse GetReadStream(global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile extractedFile, long? byteOffset = null)
        {
            return this.GetStream(this._context, extractedFile, byteOffset);
        }

        public global::ValvaTo.Select.Api.Core.DssStreamResponse GetReadStream(string extractedFileId, long? byteOffset = null)
        {
            return this.GetStream<global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile>(this._context, extractedFileId, byteOffset);
        }

        public void SetSaveStream(string extractedFileId, global::System.IO.Stream stream)
        {
            // Only the id is at hand, so a temporary entity for that id is passed to the callback,
            // which reuses the entity overload; the upload and SaveChanges therefore both happen
            // inside the callback.
            this.UsingTemporaryEntity<global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile>(this._context, extractedFileId, (global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile tempEntity) =>
            {
                this.SetSaveStream(tempEntity, stream);
            });
        }

        public void SetSaveStream(global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile extractedFile, global::System.IO.Stream stream)
        {
            // The stream is registered with the flag true and a fixed text/plain content type
            // whatever the stream holds, and SaveChanges follows on the same context.
            this._context.SetSaveStream(extractedFile, stream, true, "text/plain");
            this._context.SaveChanges();
        }

        public void DeleteMultiple(global::System.Collections.Generic.IEnumerable<string> extractedFileIds)
        {
            // Same null passthrough and ToArray copy as the other batch delete, but the body
            // parameter is named ExtractedFileIds and the operation URI differs, so the two
            // requests are not interchangeable.
            global::Microsoft.OData.Client.OperationParameter[] operationParameters = new global::Microsoft.OData.Client.OperationParameter[] {
            new global::Microsoft.OData.Client.BodyOperationParameter("ExtractedFileIds", extractedFileIds == null ? extractedFileIds : global::System.Linq.Enumerable.ToArray(extractedFileIds))};
            global::System.Uri operationUrl = new global::System.Uri("ExtractedFileDeleteMultiple", global::System.UriKind.Relative);
            this.Execute(this._context, operationUrl, "POST", operationParameters);
        }

        public global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFileInformation> ByJobId(string jobId)
        {
            // JobId is a URI parameter, so it goes into the request URL of this GET rather than a
            // body; a null jobId is passed as is.
            global::Microsoft.OData.Client.OperationParameter[] operationParameters = new global::Microsoft.OData.Client.OperationParameter[] {
            new global::Microsoft.OData.Client.UriOperationParameter("JobId", jobId)};
            global::System.Uri operationUrl = new global::System.Uri("ExtractedFileByJobId", global::System.UriKind.Relative);
            // The result of Execute is cast to IDssEnumerable; if it were some other type, the
            // cast would throw InvalidCastException rather than yield null.
            return ((global::ValvaTo.Select.Core.RestApi.IDssEnumerable<global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFileInformation>)(this.Execute<global::ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFileInformation>(this._context, operationUrl, "GET", false, operationParameters)));
        }
    }
}
