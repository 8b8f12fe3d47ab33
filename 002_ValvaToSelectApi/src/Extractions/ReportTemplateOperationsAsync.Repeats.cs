// Members moved out of ReportTemplateOperationsAsync.cs: repeats kept out of the build. They call
// FunctionAsync, ActionAsync, UriPathSegment, QueryOption and _context.Entities<>(), which exist
// nowhere. The built copies: GetContentFieldsByReportTemplateIdAsync in ReportTemplateOperationsAsync.ImportAndCompositeTemplates.cs;
// GetByNameAsync, Update/Remove/AddContentFieldAsync and CopyAsync in ReportTemplateOperationsAsync.ContentFieldsAndCopy.cs;
// GetContentFieldsAsync, ExportAsync, GetMaxInstrumentsLimitAsync and
// GetMaxInstrumentsPostExpansionLimitAsync in ReportTemplateOperationsAsync.ExportAndInstrumentLimits.cs;
// GetMaxEntitiesLimitAsync and GetValidReportTemplateTypesAsync in ReportTemplateOperationsAsync.ValidTypesAndEntityLimits.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions
{
  internal partial class ReportTemplateOperationsAsync : OperationsBaseForHttpODataClient, IReportTemplateOperationsAsync
  {
    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetContentFieldsByReportTemplateIdAsync(string,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task<IDssEnumerable<ContentField>> GetContentFieldsByReportTemplateIdAsync(
      string reportTemplateId,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Addresses the template by id. It passes _context with the id string, and the
      // GetContentFields segment names the operation, while FunctionAsync's type argument fixes
      // the result as an enumerable of ContentField. The id is not checked here, so a null id is
      // passed on as given.
      return FunctionAsync<IDssEnumerable<ContentField>>(
        _context,
        reportTemplateId,
        cancellationToken,
        progress,
        new UriPathSegment("GetContentFields")
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetByNameAsync" />
    public Task<ReportTemplate> GetByNameAsync(
      string name,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Passes null where the other calls pass an id or a template, so the lookup is tied to no
      // single template. The name is sent unchanged, null included, as a query option keyed name
      // on the SearchByName segment.
      return FunctionAsync<ReportTemplate>(
        _context,
        null, 
        cancellationToken, 
        progress,
        new UriPathSegment("SearchByName", new QueryOption("name", name))
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.UpdateContentFieldAsync(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate,ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task UpdateContentFieldAsync(
      ReportTemplate reportTemplate,
      ContentField contentField,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // ActionAsync yields a Task with no result, unlike FunctionAsync. The template overloads
      // pass the ReportTemplate entity set from _context with the template object, and the string
      // overloads pass _context with the id. nameof(contentField) gives the text contentField, so
      // renaming the parameter changes the name paired with the value.
      return ActionAsync(
        _context.Entities<ReportTemplate>(), 
        reportTemplate, 
        cancellationToken, 
        progress,
        new UriPathSegment("UpdateContentField"),
        Tuple.Create(nameof(contentField), (object)contentField)
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.UpdateContentFieldAsync(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate,ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task UpdateContentFieldAsync(
      string reportTemplateId,
      ContentField contentField,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Id form of the same action: the segment and named value are the same, with _context and
      // the id string in place of the entity set and the template object.
      return ActionAsync(
        _context, 
        reportTemplateId, 
        cancellationToken, 
        progress,
        new UriPathSegment("UpdateContentField"),
        Tuple.Create(nameof(contentField), (object)contentField)
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.RemoveContentFieldAsync(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate,ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task RemoveContentFieldAsync(
      ReportTemplate reportTemplate,
      ContentField contentField,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // The (object) cast makes the tuple a Tuple<string, object>, the same shape as in the Update
      // and Add calls.
      return ActionAsync(
        _context.Entities<ReportTemplate>(), 
        reportTemplate, 
        cancellationToken, 
        progress,
        new UriPathSegment("RemoveContentField"),
        Tuple.Create(nameof(contentField), (object)contentField)
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.RemoveContentFieldAsync(string,ContentField,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task RemoveContentFieldAsync(
      string reportTemplateId,
      ContentField contentField,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Differs from the Update overload of the same shape only in the segment name,
      // RemoveContentField. The content field is passed whole, not by an id.
      return ActionAsync(
        _context, 
        reportTemplateId, 
        cancellationToken, 
        progress,
        new UriPathSegment("RemoveContentField"),
        Tuple.Create(nameof(contentField), (object)contentField)
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.AddContentFieldAsync(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate,ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task AddContentFieldAsync(
      ReportTemplate reportTemplate,
      ContentField contentField,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Uses the same target and tuple pair as Update and Remove, and only the segment name
      // decides which action runs.
      return ActionAsync(
        _context.Entities<ReportTemplate>(), 
        reportTemplate, 
        cancellationToken, 
        progress,
        new UriPathSegment("AddContentField"),
        Tuple.Create(nameof(contentField), (object)contentField)
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.AddContentFieldAsync(string,ContentField,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task AddContentFieldAsync(
      string reportTemplateId,
      ContentField contentField,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // The method is not marked async and returns ActionAsync's task directly. An exception that
      // ActionAsync throws before it returns its task therefore reaches the caller at the call
      // itself, not through the task.
      return ActionAsync(
        _context, 
        reportTemplateId, 
        cancellationToken, 
        progress,
        new UriPathSegment("AddContentField"),
        Tuple.Create(nameof(contentField), (object)contentField)
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.CopyAsync(ReportTemplate,string,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task<ReportTemplate> CopyAsync(
      ReportTemplate reportTemplate,
      string nameOfCopy,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // The new name goes as a query option keyed nameOfCopy on the Copy segment, and the method
      // returns the ReportTemplate that FunctionAsync yields. nameOfCopy is not checked here.
      return FunctionAsync<ReportTemplate>(
        _context.Entities<ReportTemplate>(), 
        reportTemplate, 
        cancellationToken, 
        progress,
        new UriPathSegment("Copy", new QueryOption("nameOfCopy", nameOfCopy))
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.CopyAsync(string,string,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task<ReportTemplate> CopyAsync(
      string reportTemplateId,
      string nameOfCopy,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // The same Copy call addressed by id: _context and reportTemplateId take the place of the
      // entity set and the template object.
      return FunctionAsync<ReportTemplate>(
        _context, 
        reportTemplateId, 
        cancellationToken, 
        progress,
        new UriPathSegment("Copy", new QueryOption("nameOfCopy", nameOfCopy))
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetContentFieldsAsync(ReportTemplate,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task<IDssEnumerable<ContentField>> GetContentFieldsAsync(
      ReportTemplate reportTemplate,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Template form of GetContentFields. The id form below uses the same segment.
      return FunctionAsync<IDssEnumerable<ContentField>>(
        _context.Entities<ReportTemplate>(), 
        reportTemplate, 
        cancellationToken, 
        progress,
        new UriPathSegment("GetContentFields")
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetContentFieldsAsync(string,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task<IDssEnumerable<ContentField>> GetContentFieldsAsync(
      string reportTemplateId,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Argument for argument, this is the same FunctionAsync call as in
      // GetContentFieldsByReportTemplateIdAsync, so both methods do the same thing for a given id.
      return FunctionAsync<IDssEnumerable<ContentField>>(
        _context,
        reportTemplateId,
        cancellationToken,
        progress,
        new UriPathSegment("GetContentFields")
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.ExportAsync(ReportTemplate,bool,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task<byte[]> ExportAsync(
      ReportTemplate reportTemplate,
      bool includeHeader,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // FunctionAsync<byte[]> fixes the export result as raw bytes. The bool includeHeader itself
      // is handed to QueryOption under the key includeHeader.
      return FunctionAsync<byte[]>(
        _context.Entities<ReportTemplate>(), 
        reportTemplate, 
        cancellationToken, 
        progress,
        new UriPathSegment("Export", new QueryOption("includeHeader", includeHeader))
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.ExportAsync(string,bool,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task<byte[]> ExportAsync(
      string reportTemplateId,
      bool includeHeader,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Id form of Export, with the same segment and the same query option.
      return FunctionAsync<byte[]>(
        _context, 
        reportTemplateId, 
        cancellationToken, 
        progress,
        new UriPathSegment("Export", new QueryOption("includeHeader", includeHeader))
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetMaxInstrumentsLimitAsync(ReportTemplate,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task<int?> GetMaxInstrumentsLimitAsync(
      ReportTemplate reportTemplate,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // The result type is int?, so the limit can come back as null rather than as a number.
      return FunctionAsync<int?>(
        _context.Entities<ReportTemplate>(), 
        reportTemplate, 
        cancellationToken, 
        progress,
        new UriPathSegment("GetMaxInstrumentsLimit")
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetMaxInstrumentsLimitAsync(string,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task<int?> GetMaxInstrumentsLimitAsync(
      string reportTemplateId,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      return FunctionAsync<int?>(
        _context, 
        reportTemplateId, 
        cancellationToken, 
        progress,
        new UriPathSegment("GetMaxInstrumentsLimit")
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetMaxInstrumentsPostExpansionLimitAsync(ReportTemplate,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task<int?> GetMaxInstrumentsPostExpansionLimitAsync(
      ReportTemplate reportTemplate,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Same pattern as GetMaxInstrumentsLimitAsync with a different segment name, so the two
      // limits are fetched by separate calls.
      return FunctionAsync<int?>(
        _context.Entities<ReportTemplate>(), 
        reportTemplate, 
        cancellationToken, 
        progress,
        new UriPathSegment("GetMaxInstrumentsPostExpansionLimit")
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetMaxInstrumentsPostExpansionLimitAsync(string,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task<int?> GetMaxInstrumentsPostExpansionLimitAsync(
      string reportTemplateId,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Id form, with no query option: only the segment name is passed.
      return FunctionAsync<int?>(
        _context, 
        reportTemplateId, 
        cancellationToken, 
        progress,
        new UriPathSegment("GetMaxInstrumentsPostExpansionLimit")
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetMaxEntitiesLimitAsync(ReportTemplate,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task<int?> GetMaxEntitiesLimitAsync(
      ReportTemplate reportTemplate,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Follows the same two-overload scheme: either the entity set with the template object, or
      // _context with the id.
      return FunctionAsync<int?>(
        _context.Entities<ReportTemplate>(), 
        reportTemplate, 
        cancellationToken, 
        progress,
        new UriPathSegment("GetMaxEntitiesLimit")
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetMaxEntitiesLimitAsync(string,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task<int?> GetMaxEntitiesLimitAsync(
      string reportTemplateId,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      return FunctionAsync<int?>(
        _context, 
        reportTemplateId, 
        cancellationToken, 
        progress,
        new UriPathSegment("GetMaxEntitiesLimit")
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetValidReportTemplateTypesAsync(ReportTemplate,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task<IDssEnumerable<ReportTemplateType>> GetValidReportTemplateTypesAsync(
      ReportTemplate reportTemplate,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // The result is taken as an enumerable of ReportTemplateType. No filtering is done here, so
      // the collection is whatever FunctionAsync produces.
      return FunctionAsync<IDssEnumerable<ReportTemplateType>>(
        _context.Entities<ReportTemplate>(), 
        reportTemplate, 
        cancellationToken, 
        progress,
        new UriPathSegment("GetValidReportTemplateTypes")
      );
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetValidReportTemplateTypesAsync(string,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task<IDssEnumerable<ReportTemplateType>> GetValidReportTemplateTypesAsync(
      string reportTemplateId,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Like the other id overloads, this passes no query option, only the
      // GetValidReportTemplateTypes segment.
      return FunctionAsync<IDssEnumerable<ReportTemplateType>>(
        _context, 
        reportTemplateId, 
        cancellationToken, 
        progress,
        new UriPathSegment("GetValidReportTemplateTypes")
      );
    }
  }
}
