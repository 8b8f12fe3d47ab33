/*
 * Exposes asynchronous report-template operations by forwarding each call, together with one
 * shared ExtractionsContext, to helpers inherited from OperationsBaseForHttpODataClient. Fetching,
 * listing, paging, creating, replacing, patching and deleting are each a single delegation with no
 * local logic. ImportAsync is the exception: it builds a multipart form from the file bytes and
 * serialized settings, posts it to a fixed path, and deserializes the reply. Every method passes
 * the caller's cancellation token and progress reporter through unchanged.
 */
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
    /// <summary>
    /// Set once in the constructor and passed as the first argument to every inherited helper, so
    /// all operations in this class share the same context.
    /// </summary>
    private readonly ExtractionsContext _context;

    /// <summary>
    /// Initialize a new instance of <see cref="ReportTemplateOperationsAsync"/>.
    /// </summary>
    public ReportTemplateOperationsAsync(ExtractionsContext context)
    {
      // Rejecting null here means no method below has to check the context again.
      if (context == null)
      {
        throw new ArgumentNullException(nameof(context));
      }

      _context = context;
    }

    #region Get

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetAsync" />
    public Task<ReportTemplate> GetAsync(
      string reportTemplateId,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // The non-generic form fixes the type to ReportTemplate and reuses the same helper as the
      // generic overload, passing null for the third argument in both.
      return GetAsync<ReportTemplate>(_context, reportTemplateId, null, cancellationToken, progress);
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetAllAsync" />
    public Task<IDssEnumerable<ReportTemplate>> GetAllAsync(
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Named arguments skip the helper's optional parameters between the context and the token,
      // leaving those at their defaults.
      return GetAllAsync<ReportTemplate>(_context, cancellationToken: cancellationToken, progress: progress);
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetAllAsync" />
    public Task<IDssEnumerable<ReportTemplate>> GetAllAsync(
      ResourceLink<ReportTemplate> nextPageLink,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Continues a listing from a link returned by an earlier page; the type comes from the
      // link's ReportTemplate parameter.
      return GetAllAsync(_context, nextPageLink, cancellationToken, progress);
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetAsync" />
    public Task<T> GetAsync<T>(
      string reportTemplateId,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
      where T : ReportTemplate
    {
      // The constraint lets callers request a ReportTemplate subtype and get that subtype back.
      return GetAsync<T>(_context, reportTemplateId, null, cancellationToken, progress);
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetAllAsync{T}(System.Threading.CancellationToken,System.IProgress{ValvaTo.Select.Api.Core.HttpAsyncStatus})" />
    public Task<IDssEnumerable<T>> GetAllAsync<T>(
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
      where T : ReportTemplate
    {
      return GetAllAsync<T>(_context, cancellationToken: cancellationToken, progress: progress);
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.GetAllAsync{T}(ValvaTo.Select.Core.RestApi.ResourceLink{T},System.Threading.CancellationToken,System.IProgress{ValvaTo.Select.Api.Core.HttpAsyncStatus})" />
    public Task<IDssEnumerable<T>> GetAllAsync<T>(
      ResourceLink<T> nextOrDeltaLink,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
      where T : ReportTemplate
    {
      // Same paging path as the non-generic overload, but the link's type argument carries the
      // caller's subtype through to the result.
      return GetAllAsync(_context, nextOrDeltaLink, cancellationToken, progress);
    }

    #endregion Get

    #region Delete

    /// <inheritdoc cref="IReportTemplateOperationsAsync.DeleteAsync(string,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task DeleteAsync(
      string reportTemplateId,
      CancellationToken cancellationToken = default(CancellationToken),
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Deletes by identifier only, so the type argument tells the helper which resource set the
      // identifier belongs to.
      return DeleteAsync<ReportTemplate>(_context, reportTemplateId, cancellationToken, progress);
    }

    #endregion

    #region Create

    /// <inheritdoc cref="IReportTemplateOperationsAsync.CreateAsync(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate,System.Threading.CancellationToken,System.IProgress{ValvaTo.Select.Api.Core.HttpAsyncStatus})" />
    public Task CreateAsync(
      ReportTemplate reportTemplate,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Hands the whole template object to the inherited PostAsync helper; nothing is returned to
      // the caller.
      return PostAsync(_context, reportTemplate, cancellationToken, progress);
    }

    #endregion

    #region Update

    /// <inheritdoc cref="IReportTemplateOperationsAsync.UpdateAsync(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate,System.Threading.CancellationToken,System.IProgress{ValvaTo.Select.Api.Core.HttpAsyncStatus})" />
    public Task UpdateAsync(
      ReportTemplate reportTemplate,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Same shape as CreateAsync but routed through the inherited PutAsync helper.
      return PutAsync(_context, reportTemplate, cancellationToken, progress);
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.PatchAsync" />
    public Task PatchAsync(
      string reportTemplateId,
      Action<ReportTemplate> patchMethod,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // The caller's patchMethod is passed on unchanged, together with the template identifier,
      // for the helper to apply.
      return PatchAsync(_context, reportTemplateId, patchMethod, cancellationToken, progress);
    }

    #endregion

    /// <inheritdoc cref="IReportTemplateOperationsAsync.DeleteAsync(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate,CancellationToken,IProgress{HttpAsyncStatus})" />
    public Task DeleteAsync(
      ReportTemplate reportTemplate,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Deletes using the template object itself rather than its identifier.
      return DeleteAsync(_context, reportTemplate, cancellationToken, progress);
    }

    /// <inheritdoc cref="IReportTemplateOperationsAsync.ImportAsync"/> 
    public async Task<ReportTemplatesImportResult> ImportAsync(
      byte[] fileBytes,
      ReportTemplateImportSettings settings,
      CancellationToken cancellationToken = default,
      IProgress<HttpAsyncStatus> progress = null)
    {
      // Multipart form content lets the file bytes and the settings JSON travel in one request as
      // separately named parts.
      var multipartContent = new MultipartFormDataContent();

      // ByteArrayContent throws ArgumentNullException when fileBytes is null, so a null file fails
      // here before any request is sent.
      var byteArrayContent = new ByteArrayContent(fileBytes);
      // StringContent uses its default text/plain UTF-8 encoding for the serialized settings.
      var stringContent = new StringContent(JsonHelper.SerializeObject(settings));

      // Ensures the file part carries no Content-Type header of its own.
      byteArrayContent.Headers.Remove("Content-Type");
      // The part is named "file" and given the file name "webconfig", regardless of where the
      // bytes came from.
      multipartContent.Add(byteArrayContent, "file", "webconfig");
      // Added without a file name, so the settings go as an ordinary form field named "settings".
      multipartContent.Add(stringContent, "settings");

      // Posts to a fixed action path under ReportTemplates; ConfigureAwait(false) means the
      // continuation does not need the caller's synchronization context.
      var response = await PostRawAsync(
                        _context,
                        "ReportTemplates/ValvaTo.Select.Extractions.Import",
                        multipartContent,
                        cancellationToken,
                        progress)
                      .ConfigureAwait(false);

      // The raw reply is deserialized into the import result that is returned to the caller.
      return JsonHelper.DeserializeObject<ReportTemplatesImportResult>(response);
    }
  }
}
