using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// Synchronous lookups of report template types and the content fields each type offers. GetAll
    /// returns one page, and further pages are fetched by passing the next page link back in.
    /// </summary>
    public interface IReportTemplateTypeOperations
    {
        ///<summary>
        /// Get a report template type by Code
        ///</summary>
        ReportTemplateType Get(string code);
        ///<summary>
        /// Request all Report Template types.
        ///</summary>
        ///<returns>
        /// Enumerable collection of Report Template types
        ///</returns>
        IDssEnumerable<ReportTemplateType> GetAll();

        ///<summary>
        /// Request Report Template types from the next page resource link.
        ///</summary>
        ///<param name="nextPageLink">
        /// Resource link to a page of Report Template types
        ///</param>
        ///<returns>
        /// Enumerable collection of Report Template types
        ///</returns>
        IDssEnumerable<ReportTemplateType> GetAll(ResourceLink<ReportTemplateType> nextPageLink);

        ///<summary>
        /// Request all Report Template's Content Field types.
        ///</summary>
        IDssEnumerable<ContentFieldType> GetContentFieldTypes(ReportTemplateType reportTemplateType);

        ///<summary>
        /// Request all Content Field types of the Report Template type with the given Code.
        ///</summary>
        IDssEnumerable<ContentFieldType> GetContentFieldTypes(string code);

    }
    /// <summary>
    /// Async counterpart of IReportTemplateTypeOperations. Each method takes an optional
    /// cancellation token and an optional progress sink, and null progress means no status reports.
    /// </summary>
    public interface IReportTemplateTypeOperationsAsync
    {
        System.Threading.Tasks.Task<ReportTemplateType> GetAsync(string code, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<IDssEnumerable<ReportTemplateType>> GetAllAsync(System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<IDssEnumerable<ReportTemplateType>> GetAllAsync(ResourceLink<ReportTemplateType> nextPageLink, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);

        /// <summary>
        /// Overloads take either a type object or its code, so callers holding only the code need
        /// not fetch the type first.
        /// </summary>
        System.Threading.Tasks.Task<IDssEnumerable<ContentFieldType>> GetContentFieldTypesAsync(ReportTemplateType reportTemplateType, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
        System.Threading.Tasks.Task<IDssEnumerable<ContentFieldType>> GetContentFieldTypesAsync(string code, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken(), System.IProgress<ValvaTo.Select.Api.Core.HttpAsyncStatus> progress = null);
    }
}
