/*
 * Reads report template types and their content field types over an OData HTTP client, handing
 * each request to base-class helpers along with the shared extraction context. The code overload
 * of the content-field query wraps the code in a temporary entity and reuses the entity overload.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Newtonsoft.Json;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;


namespace ValvaTo.Select.Api.Extractions
{
    internal class ReportTemplateTypeOperations : OperationsBaseForHttpODataClient, IReportTemplateTypeOperations
    {
        // Private fields --------------------------------------------------
        private readonly ExtractionsContext _context;

        // Constructor(s) --------------------------------------------------
        public ReportTemplateTypeOperations(ExtractionsContext context)
        {
            // Rejecting null here lets every operation use _context without its own check.
            if (context == null) throw new ArgumentNullException("context");
            _context = context;
        }

        // Load operations through entity id -------------------------------
        public ReportTemplateType Get(String code)
        {
            return Get<ReportTemplateType>(_context, code);
        }

        // Read operations -------------------------------------------------
        public IDssEnumerable<ReportTemplateType> GetAll()
        {
            // The string cast is needed because a bare null would be ambiguous between the string
            // and ResourceLink overloads of the base GetAll.
            return GetAll<ReportTemplateType>(_context, (string) null);                    
        }

        public IDssEnumerable<ReportTemplateType> GetAll(ResourceLink<ReportTemplateType> nextPageLink)
        {
            return GetAll<ReportTemplateType>(_context, nextPageLink);
        }

        //  Actions -------------------------------------------------
        public IDssEnumerable<ContentFieldType> GetContentFieldTypes(ReportTemplateType reportTemplateType)
        {
            // For code "X" this builds
            // ReportTemplateTypes('X')/ValvaTo.Select.Api.Extractions.ReportTemplateTypeGetContentFieldTypes;
            // a null reportTemplateType throws NullReferenceException at the Code access.
            var sb = new StringBuilder("ReportTemplateTypes('");
            sb.Append(reportTemplateType.Code);
            sb.Append("')/ValvaTo.Select.Api.Extractions.ReportTemplateTypeGetContentFieldTypes");
            var requestUri = new Uri(sb.ToString(), UriKind.Relative);
            // Sends the relative URI as a GET and casts the result to the enumerable type.
            return (IDssEnumerable<ContentFieldType>)Execute<ContentFieldType>(_context, requestUri, "GET", false);
        }

        public IDssEnumerable<ContentFieldType> GetContentFieldTypes(String code)
        {
            // The lambda receives a ReportTemplateType built for this code and passes it to the
            // entity overload above.
            return UsingTemporaryEntity<ReportTemplateType, IDssEnumerable<ContentFieldType>>(_context, code, (tempEntity) => GetContentFieldTypes(tempEntity));
        }
    }
}
