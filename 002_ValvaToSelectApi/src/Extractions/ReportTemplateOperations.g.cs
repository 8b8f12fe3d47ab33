using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Core.RestApi;
using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using Microsoft.OData.Edm.Validation;
namespace ValvaTo.Select.Api.Extractions
{
    using System.Linq;

    internal class ReportTemplateOperations : OperationsBaseForHttpODataClient, IReportTemplateOperations
    {
        private readonly ExtractionsContext _context;

        public ReportTemplateOperations(ExtractionsContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            this._context = context;
        }

        /// <summary>
        /// Retreves entry in <see cref="Extractions.ReportTemplates.ReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key.
        /// </summary>
        /// <exception cref="ArgumentNullException">At least one required argument is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        public Extractions.ReportTemplates.ReportTemplate Get(System.String reportTemplateId)
        {
            return this.Get<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate>(this._context, reportTemplateId, null);
        }

        /// <summary>
        /// Retrieves all entries in <see cref="Extractions.ReportTemplates.ReportTemplate" /> entity set.
        /// Note: use biggish page size (let's say 500-1000+) by using DssQueryableExtensions.WithPageSize method.
        /// </summary>
        public IDssEnumerable<Extractions.ReportTemplates.ReportTemplate> GetAll()
        {
            return this.GetAll<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate>(this._context, (string)null);
        }

        /// <summary>
        /// Retrieves pages of <see cref="Extractions.ReportTemplates.ReportTemplate" /> based on <paramref name="nextPageLink" /> response's information.
        /// </summary>
        /// <exception cref="ArgumentNullException">At least one required argument is null.</exception>
        /// <param name="nextPageLink">The value of <see cref="IDssEnumerableOfTFeed.NextPageLink" /> returned from last response if any - otherwise, null.</param>
        public IDssEnumerable<Extractions.ReportTemplates.ReportTemplate> GetAll(ResourceLink<Extractions.ReportTemplates.ReportTemplate> nextPageLink)
        {
            return this.GetAll<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate>(this._context, nextPageLink);
        }

        /// <summary>
        /// Retreves entry in <typeparamref name="T" /> entity set by <paramref name="reportTemplateId" /> key.
        /// </summary>
        /// <exception cref="ArgumentNullException">At least one required argument is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        public T Get<T>(System.String reportTemplateId) where T : Extractions.ReportTemplates.ReportTemplate
        {
            return this.Get<T>(this._context, reportTemplateId, null);
        }

        /// <summary>
        /// Retrieves all entries in <typeparamref name="T" /> entity set.
        /// Note: use biggish page size (let's say 500-1000+) by using DssQueryableExtensions.WithPageSize method.
        /// </summary>
        public IDssEnumerable<T> GetAll<T>() where T : Extractions.ReportTemplates.ReportTemplate
        {
            return this.GetAll<T>(this._context, (string)null);
        }

        /// <summary>
        /// Retrieves pages of <typeparamref name="T" /> based on <paramref name="nextOrDeltaLink" /> response's information.
        /// </summary>
        /// <exception cref="ArgumentNullException">At least one required argument is null.</exception>
        /// <param name="nextOrDeltaLink">The value of <see cref="IDssEnumerableOfTFeed.NextPageLink" /> or <see cref="IDssEnumerableOfTFeed.NextPageLink" /> returned from last response if any - otherwise, null.</param>
        public IDssEnumerable<T> GetAll<T>(ResourceLink<T> nextOrDeltaLink) where T : Extractions.ReportTemplates.ReportTemplate
        {
            return this.GetAll<T>(this._context, nextOrDeltaLink);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.ReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key.
        /// </summary>
        /// <exception cref="ArgumentNullException">At least one required argument is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        public void Delete(System.String reportTemplateId)
        {
            this.Delete<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate>(this._context, reportTemplateId);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.ReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="reportTemplate" /> is null.</exception>
        /// <param name="reportTemplate">Instance of <see cref="Extractions.ReportTemplates.ReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.ReportTemplate reportTemplate)
        {
            this.Post(this._context, reportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.ReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="reportTemplate" /> is null.</exception>
        /// <param name="reportTemplate">Instance of <see cref="Extractions.ReportTemplates.ReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.ReportTemplate reportTemplate)
        {
            this.Put(this._context, reportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.ReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.ReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.ReportTemplate" /> entity set equals to value of <paramref name="reportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="reportTemplate" /> is null.</exception>
        /// <param name="reportTemplate">Instance of <see cref="Extractions.ReportTemplates.ReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.ReportTemplate reportTemplate)
        {
            this.Delete(this._context, reportTemplate);
        }

        /// <summary>
        /// ReportTemplateImport Function.
        /// </summary>
        public Extractions.ReportTemplates.ReportTemplatesImportResult Import(System.Byte[] fileBytes, Extractions.ReportTemplates.ReportTemplateImportSettings settings)
        {
            var parameters = new OperationParameter[2];
            parameters[0] = new BodyOperationParameter("FileBytes", fileBytes);
            parameters[1] = new BodyOperationParameter("Settings", settings);

            var operationUri = new Uri(@"ReportTemplateImport", UriKind.Relative);
            var result = this.Execute<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplatesImportResult>(this._context, operationUri, "POST", true, parameters);

            if (result == null)
            {
                return null;
            }

            return result.FirstOrDefault();
        }

        /// <summary>
        /// ReportTemplates.GetContentFieldsByReportTemplateId Function.
        /// </summary>
        public IDssEnumerable<Extractions.ReportTemplates.ContentField> GetContentFieldsByReportTemplateId(System.String reportTemplateId)
        {
            var parameters = new OperationParameter[1];
            parameters[0] = new UriOperationParameter("ReportTemplateId", reportTemplateId);

            var operationUri = new Uri(@"ReportTemplateGetContentFieldsByReportTemplateId", UriKind.Relative);
            return (IDssEnumerable<Extractions.ReportTemplates.ContentField>)this.Execute<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>(this._context, operationUri, "GET", false, parameters);
        }

        /// <summary>
        /// ReportTemplateGetByName Function.
        /// </summary>
        public Extractions.ReportTemplates.ReportTemplate GetByName(System.String name)
        {
            var parameters = new OperationParameter[1];
            parameters[0] = new UriOperationParameter("Name", name);

            var operationUri = new Uri(@"ReportTemplateGetByName", UriKind.Relative);
            var result = this.Execute<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate>(this._context, operationUri, "GET", true, parameters);

            if (result == null)
            {
                return null;
            }

            return result.FirstOrDefault();
        }

        /// <summary>
        /// ReportTemplate.UpdateContentField Action.
        /// </summary>
        public void UpdateContentField(Extractions.ReportTemplates.ReportTemplate reportTemplate, Extractions.ReportTemplates.ContentField contentField)
        {
            var parameters = new OperationParameter[1];
            parameters[0] = new BodyOperationParameter("ContentField", contentField);

            var operationUriBuilder = new StringBuilder(@"ReportTemplates");
            operationUriBuilder.Append(@"('");
            operationUriBuilder.Append(reportTemplate.ReportTemplateId);
            operationUriBuilder.Append(@"')");
            operationUriBuilder.Append(@"/ValvaTo.Select.Api.Extractions.ReportTemplateUpdateContentField");
            var operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            this.Execute(this._context, operationUri, "POST", parameters);
        }

        /// <summary>
        /// ReportTemplate.UpdateContentField Action.
        /// </summary>
        public void UpdateContentField(System.String reportTemplateId, Extractions.ReportTemplates.ContentField contentField)
        {
            this.UsingTemporaryEntity<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate>(this._context, reportTemplateId, tempEntity => this.UpdateContentField(tempEntity, contentField));
        }

        /// <summary>
        /// ReportTemplate.RemoveContentField Action.
        /// </summary>
        public void RemoveContentField(Extractions.ReportTemplates.ReportTemplate reportTemplate, Extractions.ReportTemplates.ContentField contentField)
        {
            var parameters = new OperationParameter[1];
            parameters[0] = new BodyOperationParameter("ContentField", contentField);

            var operationUriBuilder = new StringBuilder(@"ReportTemplates");
            operationUriBuilder.Append(@"('");
            operationUriBuilder.Append(reportTemplate.ReportTemplateId);
            operationUriBuilder.Append(@"')");
            operationUriBuilder.Append(@"/ValvaTo.Select.Api.Extractions.ReportTemplateRemoveContentField");
            var operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            this.Execute(this._context, operationUri, "POST", parameters);
        }

        /// <summary>
        /// ReportTemplate.RemoveContentField Action.
        /// </summary>
        public void RemoveContentField(System.String reportTemplateId, Extractions.ReportTemplates.ContentField contentField)
        {
            this.UsingTemporaryEntity<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate>(this._context, reportTemplateId, tempEntity => this.RemoveContentField(tempEntity, contentField));
        }

        /// <summary>
        /// ReportTemplate.AddContentField Action.
        /// </summary>
        public void AddContentField(Extractions.ReportTemplates.ReportTemplate reportTemplate, Extractions.ReportTemplates.ContentField contentField)
        {
            var parameters = new OperationParameter[1];
            parameters[0] = new BodyOperationParameter("ContentField", contentField);

            var operationUriBuilder = new StringBuilder(@"ReportTemplates");
            operationUriBuilder.Append(@"('");
            operationUriBuilder.Append(reportTemplate.ReportTemplateId);
            operationUriBuilder.Append(@"')");
            operationUriBuilder.Append(@"/ValvaTo.Select.Api.Extractions.ReportTemplateAddContentField");
            var operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            this.Execute(this._context, operationUri, "POST", parameters);
        }

        /// <summary>
        /// ReportTemplate.AddContentField Action.
        /// </summary>
        public void AddContentField(System.String reportTemplateId, Extractions.ReportTemplates.ContentField contentField)
        {
            this.UsingTemporaryEntity<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate>(this._context, reportTemplateId, tempEntity => this.AddContentField(tempEntity, contentField));
        }

        /// <summary>
        /// ReportTemplate.Copy Function.
        /// </summary>
        public Extractions.ReportTemplates.ReportTemplate Copy(Extractions.ReportTemplates.ReportTemplate reportTemplate, System.String nameOfCopy)
        {
            var parameters = new OperationParameter[1];
            parameters[0] = new BodyOperationParameter("NameOfCopy", nameOfCopy);

            var operationUriBuilder = new StringBuilder(@"ReportTemplates");
            operationUriBuilder.Append(@"('");
            operationUriBuilder.Append(reportTemplate.ReportTemplateId);
            operationUriBuilder.Append(@"')");
            operationUriBuilder.Append(@"/ValvaTo.Select.Api.Extractions.ReportTemplateCopy");
            var operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            var result = this.Execute<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate>(this._context, operationUri, "POST", true, parameters);

            if (result == null)
            {
                return null;
            }

            return result.FirstOrDefault();
        }

        /// <summary>
        /// ReportTemplate.Copy Function.
        /// </summary>
        public Extractions.ReportTemplates.ReportTemplate Copy(System.String reportTemplateId, System.String nameOfCopy)
        {
            return this.UsingTemporaryEntity<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate, ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate>(this._context, reportTemplateId, tempEntity => this.Copy(tempEntity, nameOfCopy));
        }

        /// <summary>
        /// ReportTemplate.GetContentFields Function.
        /// </summary>
        public IDssEnumerable<Extractions.ReportTemplates.ContentField> GetContentFields(Extractions.ReportTemplates.ReportTemplate reportTemplate)
        {
            var operationUriBuilder = new StringBuilder(@"ReportTemplates");
            operationUriBuilder.Append(@"('");
            operationUriBuilder.Append(reportTemplate.ReportTemplateId);
            operationUriBuilder.Append(@"')");
            operationUriBuilder.Append(@"/ValvaTo.Select.Api.Extractions.ReportTemplateGetContentFields");
            var operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            return (IDssEnumerable<Extractions.ReportTemplates.ContentField>)this.Execute<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>(this._context, operationUri, "GET", false);
        }

        /// <summary>
        /// ReportTemplate.GetContentFields Function.
        /// </summary>
        public IDssEnumerable<Extractions.ReportTemplates.ContentField> GetContentFields(System.String reportTemplateId)
        {
            return this.UsingTemporaryEntity<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate, IDssEnumerable<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>>(this._context, reportTemplateId, tempEntity => this.GetContentFields(tempEntity));
        }

        /// <summary>
        /// ReportTemplate.Export Function.
        /// </summary>
        public System.Byte[] Export(Extractions.ReportTemplates.ReportTemplate reportTemplate, System.Boolean includeHeader)
        {
            var parameters = new OperationParameter[1];
            parameters[0] = new UriOperationParameter("IncludeHeader", includeHeader);

            var operationUriBuilder = new StringBuilder(@"ReportTemplates");
            operationUriBuilder.Append(@"('");
            operationUriBuilder.Append(reportTemplate.ReportTemplateId);
            operationUriBuilder.Append(@"')");
            operationUriBuilder.Append(@"/ValvaTo.Select.Api.Extractions.ReportTemplateExport");
            var operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            var result = this.Execute<System.Byte[]>(this._context, operationUri, "GET", true, parameters);

            if (result == null)
            {
                return null;
            }

            return result.FirstOrDefault();
        }

        /// <summary>
        /// ReportTemplate.Export Function.
        /// </summary>
        public System.Byte[] Export(System.String reportTemplateId, System.Boolean includeHeader)
        {
            return this.UsingTemporaryEntity<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate, System.Byte[]>(this._context, reportTemplateId, tempEntity => this.Export(tempEntity, includeHeader));
        }

        /// <summary>
        /// ReportTemplate.GetMaxInstrumentsLimit Function.
        /// </summary>
        public System.Nullable<System.Int32> GetMaxInstrumentsLimit(Extractions.ReportTemplates.ReportTemplate reportTemplate)
        {
            var operationUriBuilder = new StringBuilder(@"ReportTemplates");
            operationUriBuilder.Append(@"('");
            operationUriBuilder.Append(reportTemplate.ReportTemplateId);
            operationUriBuilder.Append(@"')");
            operationUriBuilder.Append(@"/ValvaTo.Select.Api.Extractions.ReportTemplateGetMaxInstrumentsLimit");
            var operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            var result = this.Execute<System.Nullable<System.Int32>>(this._context, operationUri, "GET", true);

            if (result == null)
            {
                return null;
            }

            return result.FirstOrDefault();
        }

        /// <summary>
        /// ReportTemplate.GetMaxInstrumentsLimit Function.
        /// </summary>
        public System.Nullable<System.Int32> GetMaxInstrumentsLimit(System.String reportTemplateId)
        {
            return this.UsingTemporaryEntity<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate, System.Nullable<System.Int32>>(this._context, reportTemplateId, tempEntity => this.GetMaxInstrumentsLimit(tempEntity));
        }

        /// <summary>
        /// ReportTemplate.GetMaxInstrumentsPostExpansionLimit Function.
        /// </summary>
        public System.Nullable<System.Int32> GetMaxInstrumentsPostExpansionLimit(Extractions.ReportTemplates.ReportTemplate reportTemplate)
        {
            var operationUriBuilder = new StringBuilder(@"ReportTemplates");
            operationUriBuilder.Append(@"('");
            operationUriBuilder.Append(reportTemplate.ReportTemplateId);
            operationUriBuilder.Append(@"')");
            operationUriBuilder.Append(@"/ValvaTo.Select.Api.Extractions.ReportTemplateGetMaxInstrumentsPostExpansionLimit");
            var operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            var result = this.Execute<System.Nullable<System.Int32>>(this._context, operationUri, "GET", true);

            if (result == null)
            {
                return null;
            }

            return result.FirstOrDefault();
        }

        /// <summary>
        /// ReportTemplate.GetMaxInstrumentsPostExpansionLimit Function.
        /// </summary>
        public System.Nullable<System.Int32> GetMaxInstrumentsPostExpansionLimit(System.String reportTemplateId)
        {
            return this.UsingTemporaryEntity<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate, System.Nullable<System.Int32>>(this._context, reportTemplateId, tempEntity => this.GetMaxInstrumentsPostExpansionLimit(tempEntity));
        }

        /// <summary>
        /// ReportTemplate.GetMaxEntitiesLimit Function.
        /// </summary>
        public System.Nullable<System.Int32> GetMaxEntitiesLimit(Extractions.ReportTemplates.ReportTemplate reportTemplate)
        {
            var operationUriBuilder = new StringBuilder(@"ReportTemplates");
            operationUriBuilder.Append(@"('");
            operationUriBuilder.Append(reportTemplate.ReportTemplateId);
            operationUriBuilder.Append(@"')");
            operationUriBuilder.Append(@"/ValvaTo.Select.Api.Extractions.ReportTemplateGetMaxEntitiesLimit");
            var operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            var result = this.Execute<System.Nullable<System.Int32>>(this._context, operationUri, "GET", true);

            if (result == null)
            {
                return null;
            }

            return result.FirstOrDefault();
        }

        /// <summary>
        /// ReportTemplate.GetMaxEntitiesLimit Function.
        /// </summary>
        public System.Nullable<System.Int32> GetMaxEntitiesLimit(System.String reportTemplateId)
        {
            return this.UsingTemporaryEntity<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate, System.Nullable<System.Int32>>(this._context, reportTemplateId, tempEntity => this.GetMaxEntitiesLimit(tempEntity));
        }

        /// <summary>
        /// ReportTemplate.GetValidReportTemplateTypes Function.
        /// </summary>
        public IDssEnumerable<Extractions.ReportTemplates.ReportTemplateType> GetValidReportTemplateTypes(Extractions.ReportTemplates.ReportTemplate reportTemplate)
        {
            var operationUriBuilder = new StringBuilder(@"ReportTemplates");
            operationUriBuilder.Append(@"('");
            operationUriBuilder.Append(reportTemplate.ReportTemplateId);
            operationUriBuilder.Append(@"')");
            operationUriBuilder.Append(@"/ValvaTo.Select.Api.Extractions.ReportTemplateGetValidReportTemplateTypes");
            var operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            return (IDssEnumerable<Extractions.ReportTemplates.ReportTemplateType>)this.Execute<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType>(this._context, operationUri, "GET", false);
        }

        /// <summary>
        /// ReportTemplate.GetValidReportTemplateTypes Function.
        /// </summary>
        public IDssEnumerable<Extractions.ReportTemplates.ReportTemplateType> GetValidReportTemplateTypes(System.String reportTemplateId)
        {
            return this.UsingTemporaryEntity<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate, IDssEnumerable<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType>>(this._context, reportTemplateId, tempEntity => this.GetValidReportTemplateTypes(tempEntity));
        }

        /// <summary>
        /// ReportTemplate.GetValidFields Function.
        /// </summary>
        public IDssEnumerable<Extractions.ReportTemplates.ContentFieldType> GetValidFields(Extractions.ReportTemplates.ReportTemplate reportTemplate)
        {
            var operationUriBuilder = new StringBuilder(@"ReportTemplates");
            operationUriBuilder.Append(@"('");
            operationUriBuilder.Append(reportTemplate.ReportTemplateId);
            operationUriBuilder.Append(@"')");
            operationUriBuilder.Append(@"/ValvaTo.Select.Api.Extractions.ReportTemplateGetValidFields");
            var operationUri = new Uri(operationUriBuilder.ToString(), UriKind.Relative);
            return (IDssEnumerable<Extractions.ReportTemplates.ContentFieldType>)this.Execute<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>(this._context, operationUri, "GET", false);
        }

        /// <summary>
        /// ReportTemplate.GetValidFields Function.
        /// </summary>
        public IDssEnumerable<Extractions.ReportTemplates.ContentFieldType> GetValidFields(System.String reportTemplateId)
        {
            return this.UsingTemporaryEntity<ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate, IDssEnumerable<ValvaTo.Select.Api.Extractions.ReportTemplates.ContentFieldType>>(this._context, reportTemplateId, tempEntity => this.GetValidFields(tempEntity));
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="commoditiesCorrectionsHistoryReportTemplate" /> is null.</exception>
        /// <param name="commoditiesCorrectionsHistoryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate commoditiesCorrectionsHistoryReportTemplate)
        {
            this.Post(this._context, commoditiesCorrectionsHistoryReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="commoditiesCorrectionsHistoryReportTemplate" /> is null.</exception>
        /// <param name="commoditiesCorrectionsHistoryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate commoditiesCorrectionsHistoryReportTemplate)
        {
            this.Put(this._context, commoditiesCorrectionsHistoryReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate" /> entity set equals to value of <paramref name="commoditiesCorrectionsHistoryReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="commoditiesCorrectionsHistoryReportTemplate" /> is null.</exception>
        /// <param name="commoditiesCorrectionsHistoryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.CommoditiesCorrectionsHistoryReportTemplate commoditiesCorrectionsHistoryReportTemplate)
        {
            this.Delete(this._context, commoditiesCorrectionsHistoryReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.DebtCorporateActionsIsoReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="debtCorporateActionsIsoReportTemplate" /> is null.</exception>
        /// <param name="debtCorporateActionsIsoReportTemplate">Instance of <see cref="Extractions.ReportTemplates.DebtCorporateActionsIsoReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.DebtCorporateActionsIsoReportTemplate debtCorporateActionsIsoReportTemplate)
        {
            this.Post(this._context, debtCorporateActionsIsoReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.DebtCorporateActionsIsoReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="debtCorporateActionsIsoReportTemplate" /> is null.</exception>
        /// <param name="debtCorporateActionsIsoReportTemplate">Instance of <see cref="Extractions.ReportTemplates.DebtCorporateActionsIsoReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.DebtCorporateActionsIsoReportTemplate debtCorporateActionsIsoReportTemplate)
        {
            this.Put(this._context, debtCorporateActionsIsoReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.DebtCorporateActionsIsoReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.DebtCorporateActionsIsoReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsIsoReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.DebtCorporateActionsIsoReportTemplate" /> entity set equals to value of <paramref name="debtCorporateActionsIsoReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="debtCorporateActionsIsoReportTemplate" /> is null.</exception>
        /// <param name="debtCorporateActionsIsoReportTemplate">Instance of <see cref="Extractions.ReportTemplates.DebtCorporateActionsIsoReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.DebtCorporateActionsIsoReportTemplate debtCorporateActionsIsoReportTemplate)
        {
            this.Delete(this._context, debtCorporateActionsIsoReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="debtCorporateActionsStandardReportTemplate" /> is null.</exception>
        /// <param name="debtCorporateActionsStandardReportTemplate">Instance of <see cref="Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate debtCorporateActionsStandardReportTemplate)
        {
            this.Post(this._context, debtCorporateActionsStandardReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="debtCorporateActionsStandardReportTemplate" /> is null.</exception>
        /// <param name="debtCorporateActionsStandardReportTemplate">Instance of <see cref="Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate debtCorporateActionsStandardReportTemplate)
        {
            this.Put(this._context, debtCorporateActionsStandardReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate" /> entity set equals to value of <paramref name="debtCorporateActionsStandardReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="debtCorporateActionsStandardReportTemplate" /> is null.</exception>
        /// <param name="debtCorporateActionsStandardReportTemplate">Instance of <see cref="Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.DebtCorporateActionsStandardReportTemplate debtCorporateActionsStandardReportTemplate)
        {
            this.Delete(this._context, debtCorporateActionsStandardReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.ElektronEndOfDayPricingReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="elektronEndOfDayPricingReportTemplate" /> is null.</exception>
        /// <param name="elektronEndOfDayPricingReportTemplate">Instance of <see cref="Extractions.ReportTemplates.ElektronEndOfDayPricingReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.ElektronEndOfDayPricingReportTemplate elektronEndOfDayPricingReportTemplate)
        {
            this.Post(this._context, elektronEndOfDayPricingReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.ElektronEndOfDayPricingReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="elektronEndOfDayPricingReportTemplate" /> is null.</exception>
        /// <param name="elektronEndOfDayPricingReportTemplate">Instance of <see cref="Extractions.ReportTemplates.ElektronEndOfDayPricingReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.ElektronEndOfDayPricingReportTemplate elektronEndOfDayPricingReportTemplate)
        {
            this.Put(this._context, elektronEndOfDayPricingReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.ElektronEndOfDayPricingReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.ElektronEndOfDayPricingReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.ElektronEndOfDayPricingReportTemplate" /> entity set equals to value of <paramref name="elektronEndOfDayPricingReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="elektronEndOfDayPricingReportTemplate" /> is null.</exception>
        /// <param name="elektronEndOfDayPricingReportTemplate">Instance of <see cref="Extractions.ReportTemplates.ElektronEndOfDayPricingReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.ElektronEndOfDayPricingReportTemplate elektronEndOfDayPricingReportTemplate)
        {
            this.Delete(this._context, elektronEndOfDayPricingReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.SinglePriceHistoryReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="singlePriceHistoryReportTemplate" /> is null.</exception>
        /// <param name="singlePriceHistoryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.SinglePriceHistoryReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.SinglePriceHistoryReportTemplate singlePriceHistoryReportTemplate)
        {
            this.Post(this._context, singlePriceHistoryReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.SinglePriceHistoryReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="singlePriceHistoryReportTemplate" /> is null.</exception>
        /// <param name="singlePriceHistoryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.SinglePriceHistoryReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.SinglePriceHistoryReportTemplate singlePriceHistoryReportTemplate)
        {
            this.Put(this._context, singlePriceHistoryReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.SinglePriceHistoryReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.SinglePriceHistoryReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.SinglePriceHistoryReportTemplate" /> entity set equals to value of <paramref name="singlePriceHistoryReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="singlePriceHistoryReportTemplate" /> is null.</exception>
        /// <param name="singlePriceHistoryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.SinglePriceHistoryReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.SinglePriceHistoryReportTemplate singlePriceHistoryReportTemplate)
        {
            this.Delete(this._context, singlePriceHistoryReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.PriceHistoryReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="priceHistoryReportTemplate" /> is null.</exception>
        /// <param name="priceHistoryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.PriceHistoryReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.PriceHistoryReportTemplate priceHistoryReportTemplate)
        {
            this.Post(this._context, priceHistoryReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.PriceHistoryReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="priceHistoryReportTemplate" /> is null.</exception>
        /// <param name="priceHistoryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.PriceHistoryReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.PriceHistoryReportTemplate priceHistoryReportTemplate)
        {
            this.Put(this._context, priceHistoryReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.PriceHistoryReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.PriceHistoryReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.PriceHistoryReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.PriceHistoryReportTemplate" /> entity set equals to value of <paramref name="priceHistoryReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="priceHistoryReportTemplate" /> is null.</exception>
        /// <param name="priceHistoryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.PriceHistoryReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.PriceHistoryReportTemplate priceHistoryReportTemplate)
        {
            this.Delete(this._context, priceHistoryReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.ElektronTimeseriesReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="elektronTimeseriesReportTemplate" /> is null.</exception>
        /// <param name="elektronTimeseriesReportTemplate">Instance of <see cref="Extractions.ReportTemplates.ElektronTimeseriesReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.ElektronTimeseriesReportTemplate elektronTimeseriesReportTemplate)
        {
            this.Post(this._context, elektronTimeseriesReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.ElektronTimeseriesReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="elektronTimeseriesReportTemplate" /> is null.</exception>
        /// <param name="elektronTimeseriesReportTemplate">Instance of <see cref="Extractions.ReportTemplates.ElektronTimeseriesReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.ElektronTimeseriesReportTemplate elektronTimeseriesReportTemplate)
        {
            this.Put(this._context, elektronTimeseriesReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.ElektronTimeseriesReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.ElektronTimeseriesReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronTimeseriesReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.ElektronTimeseriesReportTemplate" /> entity set equals to value of <paramref name="elektronTimeseriesReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="elektronTimeseriesReportTemplate" /> is null.</exception>
        /// <param name="elektronTimeseriesReportTemplate">Instance of <see cref="Extractions.ReportTemplates.ElektronTimeseriesReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.ElektronTimeseriesReportTemplate elektronTimeseriesReportTemplate)
        {
            this.Delete(this._context, elektronTimeseriesReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.HistoricalReferenceReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="historicalReferenceReportTemplate" /> is null.</exception>
        /// <param name="historicalReferenceReportTemplate">Instance of <see cref="Extractions.ReportTemplates.HistoricalReferenceReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.HistoricalReferenceReportTemplate historicalReferenceReportTemplate)
        {
            this.Post(this._context, historicalReferenceReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.HistoricalReferenceReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="historicalReferenceReportTemplate" /> is null.</exception>
        /// <param name="historicalReferenceReportTemplate">Instance of <see cref="Extractions.ReportTemplates.HistoricalReferenceReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.HistoricalReferenceReportTemplate historicalReferenceReportTemplate)
        {
            this.Put(this._context, historicalReferenceReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.HistoricalReferenceReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.HistoricalReferenceReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalReferenceReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.HistoricalReferenceReportTemplate" /> entity set equals to value of <paramref name="historicalReferenceReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="historicalReferenceReportTemplate" /> is null.</exception>
        /// <param name="historicalReferenceReportTemplate">Instance of <see cref="Extractions.ReportTemplates.HistoricalReferenceReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.HistoricalReferenceReportTemplate historicalReferenceReportTemplate)
        {
            this.Delete(this._context, historicalReferenceReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.TickHistoryIntradaySummariesReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="tickHistoryIntradaySummariesReportTemplate" /> is null.</exception>
        /// <param name="tickHistoryIntradaySummariesReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TickHistoryIntradaySummariesReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.TickHistoryIntradaySummariesReportTemplate tickHistoryIntradaySummariesReportTemplate)
        {
            this.Post(this._context, tickHistoryIntradaySummariesReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.TickHistoryIntradaySummariesReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="tickHistoryIntradaySummariesReportTemplate" /> is null.</exception>
        /// <param name="tickHistoryIntradaySummariesReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TickHistoryIntradaySummariesReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.TickHistoryIntradaySummariesReportTemplate tickHistoryIntradaySummariesReportTemplate)
        {
            this.Put(this._context, tickHistoryIntradaySummariesReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.TickHistoryIntradaySummariesReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.TickHistoryIntradaySummariesReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.TickHistoryIntradaySummariesReportTemplate" /> entity set equals to value of <paramref name="tickHistoryIntradaySummariesReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="tickHistoryIntradaySummariesReportTemplate" /> is null.</exception>
        /// <param name="tickHistoryIntradaySummariesReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TickHistoryIntradaySummariesReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.TickHistoryIntradaySummariesReportTemplate tickHistoryIntradaySummariesReportTemplate)
        {
            this.Delete(this._context, tickHistoryIntradaySummariesReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.TickHistoryRawReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="tickHistoryRawReportTemplate" /> is null.</exception>
        /// <param name="tickHistoryRawReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TickHistoryRawReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.TickHistoryRawReportTemplate tickHistoryRawReportTemplate)
        {
            this.Post(this._context, tickHistoryRawReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.TickHistoryRawReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="tickHistoryRawReportTemplate" /> is null.</exception>
        /// <param name="tickHistoryRawReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TickHistoryRawReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.TickHistoryRawReportTemplate tickHistoryRawReportTemplate)
        {
            this.Put(this._context, tickHistoryRawReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.TickHistoryRawReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.TickHistoryRawReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.TickHistoryRawReportTemplate" /> entity set equals to value of <paramref name="tickHistoryRawReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="tickHistoryRawReportTemplate" /> is null.</exception>
        /// <param name="tickHistoryRawReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TickHistoryRawReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.TickHistoryRawReportTemplate tickHistoryRawReportTemplate)
        {
            this.Delete(this._context, tickHistoryRawReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="tickHistoryTimeAndSalesReportTemplate" /> is null.</exception>
        /// <param name="tickHistoryTimeAndSalesReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate tickHistoryTimeAndSalesReportTemplate)
        {
            this.Post(this._context, tickHistoryTimeAndSalesReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="tickHistoryTimeAndSalesReportTemplate" /> is null.</exception>
        /// <param name="tickHistoryTimeAndSalesReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate tickHistoryTimeAndSalesReportTemplate)
        {
            this.Put(this._context, tickHistoryTimeAndSalesReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate" /> entity set equals to value of <paramref name="tickHistoryTimeAndSalesReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="tickHistoryTimeAndSalesReportTemplate" /> is null.</exception>
        /// <param name="tickHistoryTimeAndSalesReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplate tickHistoryTimeAndSalesReportTemplate)
        {
            this.Delete(this._context, tickHistoryTimeAndSalesReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="tickHistoryMarketDepthReportTemplate" /> is null.</exception>
        /// <param name="tickHistoryMarketDepthReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate tickHistoryMarketDepthReportTemplate)
        {
            this.Post(this._context, tickHistoryMarketDepthReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="tickHistoryMarketDepthReportTemplate" /> is null.</exception>
        /// <param name="tickHistoryMarketDepthReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate tickHistoryMarketDepthReportTemplate)
        {
            this.Put(this._context, tickHistoryMarketDepthReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate" /> entity set equals to value of <paramref name="tickHistoryMarketDepthReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="tickHistoryMarketDepthReportTemplate" /> is null.</exception>
        /// <param name="tickHistoryMarketDepthReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.TickHistoryMarketDepthReportTemplate tickHistoryMarketDepthReportTemplate)
        {
            this.Delete(this._context, tickHistoryMarketDepthReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.BondScheduleReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="bondScheduleReportTemplate" /> is null.</exception>
        /// <param name="bondScheduleReportTemplate">Instance of <see cref="Extractions.ReportTemplates.BondScheduleReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.BondScheduleReportTemplate bondScheduleReportTemplate)
        {
            this.Post(this._context, bondScheduleReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.BondScheduleReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="bondScheduleReportTemplate" /> is null.</exception>
        /// <param name="bondScheduleReportTemplate">Instance of <see cref="Extractions.ReportTemplates.BondScheduleReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.BondScheduleReportTemplate bondScheduleReportTemplate)
        {
            this.Put(this._context, bondScheduleReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.BondScheduleReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.BondScheduleReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.BondScheduleReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.BondScheduleReportTemplate" /> entity set equals to value of <paramref name="bondScheduleReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="bondScheduleReportTemplate" /> is null.</exception>
        /// <param name="bondScheduleReportTemplate">Instance of <see cref="Extractions.ReportTemplates.BondScheduleReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.BondScheduleReportTemplate bondScheduleReportTemplate)
        {
            this.Delete(this._context, bondScheduleReportTemplate);
        }

        /// <summary>
        /// BondScheduleReportTemplate.GetBondScheduleTypes Function.
        /// </summary>
        public IDssEnumerable<Extractions.ReportTemplates.BondScheduleType> GetBondScheduleTypes()
        {
            var operationUri = new Uri(@"BondScheduleReportTemplateGetBondScheduleTypes", UriKind.Relative);
            return (IDssEnumerable<Extractions.ReportTemplates.BondScheduleType>)this.Execute<ValvaTo.Select.Api.Extractions.ReportTemplates.BondScheduleType>(this._context, operationUri, "GET", false);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.CorporateActionsIpoReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="corporateActionsIpoReportTemplate" /> is null.</exception>
        /// <param name="corporateActionsIpoReportTemplate">Instance of <see cref="Extractions.ReportTemplates.CorporateActionsIpoReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.CorporateActionsIpoReportTemplate corporateActionsIpoReportTemplate)
        {
            this.Post(this._context, corporateActionsIpoReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.CorporateActionsIpoReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="corporateActionsIpoReportTemplate" /> is null.</exception>
        /// <param name="corporateActionsIpoReportTemplate">Instance of <see cref="Extractions.ReportTemplates.CorporateActionsIpoReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.CorporateActionsIpoReportTemplate corporateActionsIpoReportTemplate)
        {
            this.Put(this._context, corporateActionsIpoReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.CorporateActionsIpoReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.CorporateActionsIpoReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsIpoReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.CorporateActionsIpoReportTemplate" /> entity set equals to value of <paramref name="corporateActionsIpoReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="corporateActionsIpoReportTemplate" /> is null.</exception>
        /// <param name="corporateActionsIpoReportTemplate">Instance of <see cref="Extractions.ReportTemplates.CorporateActionsIpoReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.CorporateActionsIpoReportTemplate corporateActionsIpoReportTemplate)
        {
            this.Delete(this._context, corporateActionsIpoReportTemplate);
        }

        /// <summary>
        /// CorporateActionsIpoReportTemplate.GetExchangeTypes Function.
        /// </summary>
        public IDssEnumerable<Extractions.ReportTemplates.ExchangeType> GetExchangeTypes()
        {
            var operationUri = new Uri(@"CorporateActionsIpoReportTemplateGetExchangeTypes", UriKind.Relative);
            return (IDssEnumerable<Extractions.ReportTemplates.ExchangeType>)this.Execute<ValvaTo.Select.Api.Extractions.ReportTemplates.ExchangeType>(this._context, operationUri, "GET", false);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.CorporateActionsIsoReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="corporateActionsIsoReportTemplate" /> is null.</exception>
        /// <param name="corporateActionsIsoReportTemplate">Instance of <see cref="Extractions.ReportTemplates.CorporateActionsIsoReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.CorporateActionsIsoReportTemplate corporateActionsIsoReportTemplate)
        {
            this.Post(this._context, corporateActionsIsoReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.CorporateActionsIsoReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="corporateActionsIsoReportTemplate" /> is null.</exception>
        /// <param name="corporateActionsIsoReportTemplate">Instance of <see cref="Extractions.ReportTemplates.CorporateActionsIsoReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.CorporateActionsIsoReportTemplate corporateActionsIsoReportTemplate)
        {
            this.Put(this._context, corporateActionsIsoReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.CorporateActionsIsoReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.CorporateActionsIsoReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsIsoReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.CorporateActionsIsoReportTemplate" /> entity set equals to value of <paramref name="corporateActionsIsoReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="corporateActionsIsoReportTemplate" /> is null.</exception>
        /// <param name="corporateActionsIsoReportTemplate">Instance of <see cref="Extractions.ReportTemplates.CorporateActionsIsoReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.CorporateActionsIsoReportTemplate corporateActionsIsoReportTemplate)
        {
            this.Delete(this._context, corporateActionsIsoReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.CorporateActionsStandardReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="corporateActionsStandardReportTemplate" /> is null.</exception>
        /// <param name="corporateActionsStandardReportTemplate">Instance of <see cref="Extractions.ReportTemplates.CorporateActionsStandardReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.CorporateActionsStandardReportTemplate corporateActionsStandardReportTemplate)
        {
            this.Post(this._context, corporateActionsStandardReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.CorporateActionsStandardReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="corporateActionsStandardReportTemplate" /> is null.</exception>
        /// <param name="corporateActionsStandardReportTemplate">Instance of <see cref="Extractions.ReportTemplates.CorporateActionsStandardReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.CorporateActionsStandardReportTemplate corporateActionsStandardReportTemplate)
        {
            this.Put(this._context, corporateActionsStandardReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.CorporateActionsStandardReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.CorporateActionsStandardReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsStandardReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.CorporateActionsStandardReportTemplate" /> entity set equals to value of <paramref name="corporateActionsStandardReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="corporateActionsStandardReportTemplate" /> is null.</exception>
        /// <param name="corporateActionsStandardReportTemplate">Instance of <see cref="Extractions.ReportTemplates.CorporateActionsStandardReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.CorporateActionsStandardReportTemplate corporateActionsStandardReportTemplate)
        {
            this.Delete(this._context, corporateActionsStandardReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.EstimatesActualReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="estimatesActualReportTemplate" /> is null.</exception>
        /// <param name="estimatesActualReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EstimatesActualReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.EstimatesActualReportTemplate estimatesActualReportTemplate)
        {
            this.Post(this._context, estimatesActualReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.EstimatesActualReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="estimatesActualReportTemplate" /> is null.</exception>
        /// <param name="estimatesActualReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EstimatesActualReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.EstimatesActualReportTemplate estimatesActualReportTemplate)
        {
            this.Put(this._context, estimatesActualReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.EstimatesActualReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.EstimatesActualReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesActualReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.EstimatesActualReportTemplate" /> entity set equals to value of <paramref name="estimatesActualReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="estimatesActualReportTemplate" /> is null.</exception>
        /// <param name="estimatesActualReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EstimatesActualReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.EstimatesActualReportTemplate estimatesActualReportTemplate)
        {
            this.Delete(this._context, estimatesActualReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.EstimatesDetailReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="estimatesDetailReportTemplate" /> is null.</exception>
        /// <param name="estimatesDetailReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EstimatesDetailReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.EstimatesDetailReportTemplate estimatesDetailReportTemplate)
        {
            this.Post(this._context, estimatesDetailReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.EstimatesDetailReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="estimatesDetailReportTemplate" /> is null.</exception>
        /// <param name="estimatesDetailReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EstimatesDetailReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.EstimatesDetailReportTemplate estimatesDetailReportTemplate)
        {
            this.Put(this._context, estimatesDetailReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.EstimatesDetailReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.EstimatesDetailReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesDetailReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.EstimatesDetailReportTemplate" /> entity set equals to value of <paramref name="estimatesDetailReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="estimatesDetailReportTemplate" /> is null.</exception>
        /// <param name="estimatesDetailReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EstimatesDetailReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.EstimatesDetailReportTemplate estimatesDetailReportTemplate)
        {
            this.Delete(this._context, estimatesDetailReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.EstimatesFootnotesCompanyReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="estimatesFootnotesCompanyReportTemplate" /> is null.</exception>
        /// <param name="estimatesFootnotesCompanyReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EstimatesFootnotesCompanyReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.EstimatesFootnotesCompanyReportTemplate estimatesFootnotesCompanyReportTemplate)
        {
            this.Post(this._context, estimatesFootnotesCompanyReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.EstimatesFootnotesCompanyReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="estimatesFootnotesCompanyReportTemplate" /> is null.</exception>
        /// <param name="estimatesFootnotesCompanyReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EstimatesFootnotesCompanyReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.EstimatesFootnotesCompanyReportTemplate estimatesFootnotesCompanyReportTemplate)
        {
            this.Put(this._context, estimatesFootnotesCompanyReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.EstimatesFootnotesCompanyReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.EstimatesFootnotesCompanyReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesCompanyReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.EstimatesFootnotesCompanyReportTemplate" /> entity set equals to value of <paramref name="estimatesFootnotesCompanyReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="estimatesFootnotesCompanyReportTemplate" /> is null.</exception>
        /// <param name="estimatesFootnotesCompanyReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EstimatesFootnotesCompanyReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.EstimatesFootnotesCompanyReportTemplate estimatesFootnotesCompanyReportTemplate)
        {
            this.Delete(this._context, estimatesFootnotesCompanyReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="estimatesFootnotesDetailReportTemplate" /> is null.</exception>
        /// <param name="estimatesFootnotesDetailReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate estimatesFootnotesDetailReportTemplate)
        {
            this.Post(this._context, estimatesFootnotesDetailReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="estimatesFootnotesDetailReportTemplate" /> is null.</exception>
        /// <param name="estimatesFootnotesDetailReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate estimatesFootnotesDetailReportTemplate)
        {
            this.Put(this._context, estimatesFootnotesDetailReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate" /> entity set equals to value of <paramref name="estimatesFootnotesDetailReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="estimatesFootnotesDetailReportTemplate" /> is null.</exception>
        /// <param name="estimatesFootnotesDetailReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.EstimatesFootnotesDetailReportTemplate estimatesFootnotesDetailReportTemplate)
        {
            this.Delete(this._context, estimatesFootnotesDetailReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.EstimatesSummaryReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="estimatesSummaryReportTemplate" /> is null.</exception>
        /// <param name="estimatesSummaryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EstimatesSummaryReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.EstimatesSummaryReportTemplate estimatesSummaryReportTemplate)
        {
            this.Post(this._context, estimatesSummaryReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.EstimatesSummaryReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="estimatesSummaryReportTemplate" /> is null.</exception>
        /// <param name="estimatesSummaryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EstimatesSummaryReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.EstimatesSummaryReportTemplate estimatesSummaryReportTemplate)
        {
            this.Put(this._context, estimatesSummaryReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.EstimatesSummaryReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.EstimatesSummaryReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.EstimatesSummaryReportTemplate" /> entity set equals to value of <paramref name="estimatesSummaryReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="estimatesSummaryReportTemplate" /> is null.</exception>
        /// <param name="estimatesSummaryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EstimatesSummaryReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.EstimatesSummaryReportTemplate estimatesSummaryReportTemplate)
        {
            this.Delete(this._context, estimatesSummaryReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.FundAllocationReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="fundAllocationReportTemplate" /> is null.</exception>
        /// <param name="fundAllocationReportTemplate">Instance of <see cref="Extractions.ReportTemplates.FundAllocationReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.FundAllocationReportTemplate fundAllocationReportTemplate)
        {
            this.Post(this._context, fundAllocationReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.FundAllocationReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="fundAllocationReportTemplate" /> is null.</exception>
        /// <param name="fundAllocationReportTemplate">Instance of <see cref="Extractions.ReportTemplates.FundAllocationReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.FundAllocationReportTemplate fundAllocationReportTemplate)
        {
            this.Put(this._context, fundAllocationReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.FundAllocationReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.FundAllocationReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.FundAllocationReportTemplate" /> entity set equals to value of <paramref name="fundAllocationReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="fundAllocationReportTemplate" /> is null.</exception>
        /// <param name="fundAllocationReportTemplate">Instance of <see cref="Extractions.ReportTemplates.FundAllocationReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.FundAllocationReportTemplate fundAllocationReportTemplate)
        {
            this.Delete(this._context, fundAllocationReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.LegalEntityDetailReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="legalEntityDetailReportTemplate" /> is null.</exception>
        /// <param name="legalEntityDetailReportTemplate">Instance of <see cref="Extractions.ReportTemplates.LegalEntityDetailReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.LegalEntityDetailReportTemplate legalEntityDetailReportTemplate)
        {
            this.Post(this._context, legalEntityDetailReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.LegalEntityDetailReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="legalEntityDetailReportTemplate" /> is null.</exception>
        /// <param name="legalEntityDetailReportTemplate">Instance of <see cref="Extractions.ReportTemplates.LegalEntityDetailReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.LegalEntityDetailReportTemplate legalEntityDetailReportTemplate)
        {
            this.Put(this._context, legalEntityDetailReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.LegalEntityDetailReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.LegalEntityDetailReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityDetailReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.LegalEntityDetailReportTemplate" /> entity set equals to value of <paramref name="legalEntityDetailReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="legalEntityDetailReportTemplate" /> is null.</exception>
        /// <param name="legalEntityDetailReportTemplate">Instance of <see cref="Extractions.ReportTemplates.LegalEntityDetailReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.LegalEntityDetailReportTemplate legalEntityDetailReportTemplate)
        {
            this.Delete(this._context, legalEntityDetailReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.LegalEntityHierarchyReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="legalEntityHierarchyReportTemplate" /> is null.</exception>
        /// <param name="legalEntityHierarchyReportTemplate">Instance of <see cref="Extractions.ReportTemplates.LegalEntityHierarchyReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.LegalEntityHierarchyReportTemplate legalEntityHierarchyReportTemplate)
        {
            this.Post(this._context, legalEntityHierarchyReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.LegalEntityHierarchyReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="legalEntityHierarchyReportTemplate" /> is null.</exception>
        /// <param name="legalEntityHierarchyReportTemplate">Instance of <see cref="Extractions.ReportTemplates.LegalEntityHierarchyReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.LegalEntityHierarchyReportTemplate legalEntityHierarchyReportTemplate)
        {
            this.Put(this._context, legalEntityHierarchyReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.LegalEntityHierarchyReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.LegalEntityHierarchyReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityHierarchyReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.LegalEntityHierarchyReportTemplate" /> entity set equals to value of <paramref name="legalEntityHierarchyReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="legalEntityHierarchyReportTemplate" /> is null.</exception>
        /// <param name="legalEntityHierarchyReportTemplate">Instance of <see cref="Extractions.ReportTemplates.LegalEntityHierarchyReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.LegalEntityHierarchyReportTemplate legalEntityHierarchyReportTemplate)
        {
            this.Delete(this._context, legalEntityHierarchyReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.PremiumEndOfDayPricingReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="premiumEndOfDayPricingReportTemplate" /> is null.</exception>
        /// <param name="premiumEndOfDayPricingReportTemplate">Instance of <see cref="Extractions.ReportTemplates.PremiumEndOfDayPricingReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.PremiumEndOfDayPricingReportTemplate premiumEndOfDayPricingReportTemplate)
        {
            this.Post(this._context, premiumEndOfDayPricingReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.PremiumEndOfDayPricingReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="premiumEndOfDayPricingReportTemplate" /> is null.</exception>
        /// <param name="premiumEndOfDayPricingReportTemplate">Instance of <see cref="Extractions.ReportTemplates.PremiumEndOfDayPricingReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.PremiumEndOfDayPricingReportTemplate premiumEndOfDayPricingReportTemplate)
        {
            this.Put(this._context, premiumEndOfDayPricingReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.PremiumEndOfDayPricingReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.PremiumEndOfDayPricingReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumEndOfDayPricingReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.PremiumEndOfDayPricingReportTemplate" /> entity set equals to value of <paramref name="premiumEndOfDayPricingReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="premiumEndOfDayPricingReportTemplate" /> is null.</exception>
        /// <param name="premiumEndOfDayPricingReportTemplate">Instance of <see cref="Extractions.ReportTemplates.PremiumEndOfDayPricingReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.PremiumEndOfDayPricingReportTemplate premiumEndOfDayPricingReportTemplate)
        {
            this.Delete(this._context, premiumEndOfDayPricingReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.PremiumPricingReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="premiumPricingReportTemplate" /> is null.</exception>
        /// <param name="premiumPricingReportTemplate">Instance of <see cref="Extractions.ReportTemplates.PremiumPricingReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.PremiumPricingReportTemplate premiumPricingReportTemplate)
        {
            this.Post(this._context, premiumPricingReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.PremiumPricingReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="premiumPricingReportTemplate" /> is null.</exception>
        /// <param name="premiumPricingReportTemplate">Instance of <see cref="Extractions.ReportTemplates.PremiumPricingReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.PremiumPricingReportTemplate premiumPricingReportTemplate)
        {
            this.Put(this._context, premiumPricingReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.PremiumPricingReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.PremiumPricingReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.PremiumPricingReportTemplate" /> entity set equals to value of <paramref name="premiumPricingReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="premiumPricingReportTemplate" /> is null.</exception>
        /// <param name="premiumPricingReportTemplate">Instance of <see cref="Extractions.ReportTemplates.PremiumPricingReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.PremiumPricingReportTemplate premiumPricingReportTemplate)
        {
            this.Delete(this._context, premiumPricingReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.RatingsReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="ratingsReportTemplate" /> is null.</exception>
        /// <param name="ratingsReportTemplate">Instance of <see cref="Extractions.ReportTemplates.RatingsReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.RatingsReportTemplate ratingsReportTemplate)
        {
            this.Post(this._context, ratingsReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.RatingsReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="ratingsReportTemplate" /> is null.</exception>
        /// <param name="ratingsReportTemplate">Instance of <see cref="Extractions.ReportTemplates.RatingsReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.RatingsReportTemplate ratingsReportTemplate)
        {
            this.Put(this._context, ratingsReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.RatingsReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.RatingsReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.RatingsReportTemplate" /> entity set equals to value of <paramref name="ratingsReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="ratingsReportTemplate" /> is null.</exception>
        /// <param name="ratingsReportTemplate">Instance of <see cref="Extractions.ReportTemplates.RatingsReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.RatingsReportTemplate ratingsReportTemplate)
        {
            this.Delete(this._context, ratingsReportTemplate);
        }

        /// <summary>
        /// RatingsReportTemplate.GetRatingsSourceTypes Function.
        /// </summary>
        public IDssEnumerable<Extractions.ReportTemplates.RatingSourceType> GetRatingsSourceTypes()
        {
            var operationUri = new Uri(@"RatingsReportTemplateGetRatingsSourceTypes", UriKind.Relative);
            return (IDssEnumerable<Extractions.ReportTemplates.RatingSourceType>)this.Execute<ValvaTo.Select.Api.Extractions.ReportTemplates.RatingSourceType>(this._context, operationUri, "GET", false);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="singleHistoricalPriceReportTemplate" /> is null.</exception>
        /// <param name="singleHistoricalPriceReportTemplate">Instance of <see cref="Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate singleHistoricalPriceReportTemplate)
        {
            this.Post(this._context, singleHistoricalPriceReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="singleHistoricalPriceReportTemplate" /> is null.</exception>
        /// <param name="singleHistoricalPriceReportTemplate">Instance of <see cref="Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate singleHistoricalPriceReportTemplate)
        {
            this.Put(this._context, singleHistoricalPriceReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate" /> entity set equals to value of <paramref name="singleHistoricalPriceReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="singleHistoricalPriceReportTemplate" /> is null.</exception>
        /// <param name="singleHistoricalPriceReportTemplate">Instance of <see cref="Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.SingleHistoricalPriceReportTemplate singleHistoricalPriceReportTemplate)
        {
            this.Delete(this._context, singleHistoricalPriceReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.StarmineReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="starmineReportTemplate" /> is null.</exception>
        /// <param name="starmineReportTemplate">Instance of <see cref="Extractions.ReportTemplates.StarmineReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.StarmineReportTemplate starmineReportTemplate)
        {
            this.Post(this._context, starmineReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.StarmineReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="starmineReportTemplate" /> is null.</exception>
        /// <param name="starmineReportTemplate">Instance of <see cref="Extractions.ReportTemplates.StarmineReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.StarmineReportTemplate starmineReportTemplate)
        {
            this.Put(this._context, starmineReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.StarmineReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.StarmineReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.StarmineReportTemplate" /> entity set equals to value of <paramref name="starmineReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="starmineReportTemplate" /> is null.</exception>
        /// <param name="starmineReportTemplate">Instance of <see cref="Extractions.ReportTemplates.StarmineReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.StarmineReportTemplate starmineReportTemplate)
        {
            this.Delete(this._context, starmineReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.SymbolCrossReferenceReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="symbolCrossReferenceReportTemplate" /> is null.</exception>
        /// <param name="symbolCrossReferenceReportTemplate">Instance of <see cref="Extractions.ReportTemplates.SymbolCrossReferenceReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.SymbolCrossReferenceReportTemplate symbolCrossReferenceReportTemplate)
        {
            this.Post(this._context, symbolCrossReferenceReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.SymbolCrossReferenceReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="symbolCrossReferenceReportTemplate" /> is null.</exception>
        /// <param name="symbolCrossReferenceReportTemplate">Instance of <see cref="Extractions.ReportTemplates.SymbolCrossReferenceReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.SymbolCrossReferenceReportTemplate symbolCrossReferenceReportTemplate)
        {
            this.Put(this._context, symbolCrossReferenceReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.SymbolCrossReferenceReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.SymbolCrossReferenceReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.SymbolCrossReferenceReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.SymbolCrossReferenceReportTemplate" /> entity set equals to value of <paramref name="symbolCrossReferenceReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="symbolCrossReferenceReportTemplate" /> is null.</exception>
        /// <param name="symbolCrossReferenceReportTemplate">Instance of <see cref="Extractions.ReportTemplates.SymbolCrossReferenceReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.SymbolCrossReferenceReportTemplate symbolCrossReferenceReportTemplate)
        {
            this.Delete(this._context, symbolCrossReferenceReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.CompositeReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="compositeReportTemplate" /> is null.</exception>
        /// <param name="compositeReportTemplate">Instance of <see cref="Extractions.ReportTemplates.CompositeReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.CompositeReportTemplate compositeReportTemplate)
        {
            this.Post(this._context, compositeReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.CompositeReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="compositeReportTemplate" /> is null.</exception>
        /// <param name="compositeReportTemplate">Instance of <see cref="Extractions.ReportTemplates.CompositeReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.CompositeReportTemplate compositeReportTemplate)
        {
            this.Put(this._context, compositeReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.CompositeReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.CompositeReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.CompositeReportTemplate" /> entity set equals to value of <paramref name="compositeReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="compositeReportTemplate" /> is null.</exception>
        /// <param name="compositeReportTemplate">Instance of <see cref="Extractions.ReportTemplates.CompositeReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.CompositeReportTemplate compositeReportTemplate)
        {
            this.Delete(this._context, compositeReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.OwnershipReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="ownershipReportTemplate" /> is null.</exception>
        /// <param name="ownershipReportTemplate">Instance of <see cref="Extractions.ReportTemplates.OwnershipReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.OwnershipReportTemplate ownershipReportTemplate)
        {
            this.Post(this._context, ownershipReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.OwnershipReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="ownershipReportTemplate" /> is null.</exception>
        /// <param name="ownershipReportTemplate">Instance of <see cref="Extractions.ReportTemplates.OwnershipReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.OwnershipReportTemplate ownershipReportTemplate)
        {
            this.Put(this._context, ownershipReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.OwnershipReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.OwnershipReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.OwnershipReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.OwnershipReportTemplate" /> entity set equals to value of <paramref name="ownershipReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="ownershipReportTemplate" /> is null.</exception>
        /// <param name="ownershipReportTemplate">Instance of <see cref="Extractions.ReportTemplates.OwnershipReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.OwnershipReportTemplate ownershipReportTemplate)
        {
            this.Delete(this._context, ownershipReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.TrancheFactorHistoryReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="trancheFactorHistoryReportTemplate" /> is null.</exception>
        /// <param name="trancheFactorHistoryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TrancheFactorHistoryReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.TrancheFactorHistoryReportTemplate trancheFactorHistoryReportTemplate)
        {
            this.Post(this._context, trancheFactorHistoryReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.TrancheFactorHistoryReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="trancheFactorHistoryReportTemplate" /> is null.</exception>
        /// <param name="trancheFactorHistoryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TrancheFactorHistoryReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.TrancheFactorHistoryReportTemplate trancheFactorHistoryReportTemplate)
        {
            this.Put(this._context, trancheFactorHistoryReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.TrancheFactorHistoryReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.TrancheFactorHistoryReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.TrancheFactorHistoryReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.TrancheFactorHistoryReportTemplate" /> entity set equals to value of <paramref name="trancheFactorHistoryReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="trancheFactorHistoryReportTemplate" /> is null.</exception>
        /// <param name="trancheFactorHistoryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TrancheFactorHistoryReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.TrancheFactorHistoryReportTemplate trancheFactorHistoryReportTemplate)
        {
            this.Delete(this._context, trancheFactorHistoryReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.MBSFactorHistoryReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="mBSFactorHistoryReportTemplate" /> is null.</exception>
        /// <param name="mBSFactorHistoryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.MBSFactorHistoryReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.MBSFactorHistoryReportTemplate mBSFactorHistoryReportTemplate)
        {
            this.Post(this._context, mBSFactorHistoryReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.MBSFactorHistoryReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="mBSFactorHistoryReportTemplate" /> is null.</exception>
        /// <param name="mBSFactorHistoryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.MBSFactorHistoryReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.MBSFactorHistoryReportTemplate mBSFactorHistoryReportTemplate)
        {
            this.Put(this._context, mBSFactorHistoryReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.MBSFactorHistoryReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.MBSFactorHistoryReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.MBSFactorHistoryReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.MBSFactorHistoryReportTemplate" /> entity set equals to value of <paramref name="mBSFactorHistoryReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="mBSFactorHistoryReportTemplate" /> is null.</exception>
        /// <param name="mBSFactorHistoryReportTemplate">Instance of <see cref="Extractions.ReportTemplates.MBSFactorHistoryReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.MBSFactorHistoryReportTemplate mBSFactorHistoryReportTemplate)
        {
            this.Delete(this._context, mBSFactorHistoryReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.LegalEntityAuditReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="legalEntityAuditReportTemplate" /> is null.</exception>
        /// <param name="legalEntityAuditReportTemplate">Instance of <see cref="Extractions.ReportTemplates.LegalEntityAuditReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.LegalEntityAuditReportTemplate legalEntityAuditReportTemplate)
        {
            this.Post(this._context, legalEntityAuditReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.LegalEntityAuditReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="legalEntityAuditReportTemplate" /> is null.</exception>
        /// <param name="legalEntityAuditReportTemplate">Instance of <see cref="Extractions.ReportTemplates.LegalEntityAuditReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.LegalEntityAuditReportTemplate legalEntityAuditReportTemplate)
        {
            this.Put(this._context, legalEntityAuditReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.LegalEntityAuditReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.LegalEntityAuditReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityAuditReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.LegalEntityAuditReportTemplate" /> entity set equals to value of <paramref name="legalEntityAuditReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="legalEntityAuditReportTemplate" /> is null.</exception>
        /// <param name="legalEntityAuditReportTemplate">Instance of <see cref="Extractions.ReportTemplates.LegalEntityAuditReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.LegalEntityAuditReportTemplate legalEntityAuditReportTemplate)
        {
            this.Delete(this._context, legalEntityAuditReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.TechnicalIndicatorsReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="technicalIndicatorsReportTemplate" /> is null.</exception>
        /// <param name="technicalIndicatorsReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TechnicalIndicatorsReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.TechnicalIndicatorsReportTemplate technicalIndicatorsReportTemplate)
        {
            this.Post(this._context, technicalIndicatorsReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.TechnicalIndicatorsReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="technicalIndicatorsReportTemplate" /> is null.</exception>
        /// <param name="technicalIndicatorsReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TechnicalIndicatorsReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.TechnicalIndicatorsReportTemplate technicalIndicatorsReportTemplate)
        {
            this.Put(this._context, technicalIndicatorsReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.TechnicalIndicatorsReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.TechnicalIndicatorsReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.TechnicalIndicatorsReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.TechnicalIndicatorsReportTemplate" /> entity set equals to value of <paramref name="technicalIndicatorsReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="technicalIndicatorsReportTemplate" /> is null.</exception>
        /// <param name="technicalIndicatorsReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TechnicalIndicatorsReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.TechnicalIndicatorsReportTemplate technicalIndicatorsReportTemplate)
        {
            this.Delete(this._context, technicalIndicatorsReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="fixedIncomeAnalyticsReportTemplate" /> is null.</exception>
        /// <param name="fixedIncomeAnalyticsReportTemplate">Instance of <see cref="Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplate fixedIncomeAnalyticsReportTemplate)
        {
            this.Post(this._context, fixedIncomeAnalyticsReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="fixedIncomeAnalyticsReportTemplate" /> is null.</exception>
        /// <param name="fixedIncomeAnalyticsReportTemplate">Instance of <see cref="Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplate fixedIncomeAnalyticsReportTemplate)
        {
            this.Put(this._context, fixedIncomeAnalyticsReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplate" /> entity set equals to value of <paramref name="fixedIncomeAnalyticsReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="fixedIncomeAnalyticsReportTemplate" /> is null.</exception>
        /// <param name="fixedIncomeAnalyticsReportTemplate">Instance of <see cref="Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.FixedIncomeAnalyticsReportTemplate fixedIncomeAnalyticsReportTemplate)
        {
            this.Delete(this._context, fixedIncomeAnalyticsReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.IntradayPricingReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="intradayPricingReportTemplate" /> is null.</exception>
        /// <param name="intradayPricingReportTemplate">Instance of <see cref="Extractions.ReportTemplates.IntradayPricingReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.IntradayPricingReportTemplate intradayPricingReportTemplate)
        {
            this.Post(this._context, intradayPricingReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.IntradayPricingReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="intradayPricingReportTemplate" /> is null.</exception>
        /// <param name="intradayPricingReportTemplate">Instance of <see cref="Extractions.ReportTemplates.IntradayPricingReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.IntradayPricingReportTemplate intradayPricingReportTemplate)
        {
            this.Put(this._context, intradayPricingReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.IntradayPricingReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.IntradayPricingReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.IntradayPricingReportTemplate" /> entity set equals to value of <paramref name="intradayPricingReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="intradayPricingReportTemplate" /> is null.</exception>
        /// <param name="intradayPricingReportTemplate">Instance of <see cref="Extractions.ReportTemplates.IntradayPricingReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.IntradayPricingReportTemplate intradayPricingReportTemplate)
        {
            this.Delete(this._context, intradayPricingReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.EndOfDayPricingReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="endOfDayPricingReportTemplate" /> is null.</exception>
        /// <param name="endOfDayPricingReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EndOfDayPricingReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.EndOfDayPricingReportTemplate endOfDayPricingReportTemplate)
        {
            this.Post(this._context, endOfDayPricingReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.EndOfDayPricingReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="endOfDayPricingReportTemplate" /> is null.</exception>
        /// <param name="endOfDayPricingReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EndOfDayPricingReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.EndOfDayPricingReportTemplate endOfDayPricingReportTemplate)
        {
            this.Put(this._context, endOfDayPricingReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.EndOfDayPricingReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.EndOfDayPricingReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.EndOfDayPricingReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.EndOfDayPricingReportTemplate" /> entity set equals to value of <paramref name="endOfDayPricingReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="endOfDayPricingReportTemplate" /> is null.</exception>
        /// <param name="endOfDayPricingReportTemplate">Instance of <see cref="Extractions.ReportTemplates.EndOfDayPricingReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.EndOfDayPricingReportTemplate endOfDayPricingReportTemplate)
        {
            this.Delete(this._context, endOfDayPricingReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.TermsAndConditionsReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="termsAndConditionsReportTemplate" /> is null.</exception>
        /// <param name="termsAndConditionsReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TermsAndConditionsReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.TermsAndConditionsReportTemplate termsAndConditionsReportTemplate)
        {
            this.Post(this._context, termsAndConditionsReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.TermsAndConditionsReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="termsAndConditionsReportTemplate" /> is null.</exception>
        /// <param name="termsAndConditionsReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TermsAndConditionsReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.TermsAndConditionsReportTemplate termsAndConditionsReportTemplate)
        {
            this.Put(this._context, termsAndConditionsReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.TermsAndConditionsReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.TermsAndConditionsReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.TermsAndConditionsReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.TermsAndConditionsReportTemplate" /> entity set equals to value of <paramref name="termsAndConditionsReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="termsAndConditionsReportTemplate" /> is null.</exception>
        /// <param name="termsAndConditionsReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TermsAndConditionsReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.TermsAndConditionsReportTemplate termsAndConditionsReportTemplate)
        {
            this.Delete(this._context, termsAndConditionsReportTemplate);
        }

        /// <summary>
        /// Creates new entry in <see cref="Extractions.ReportTemplates.TimeSeriesReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="timeSeriesReportTemplate" /> is null.</exception>
        /// <param name="timeSeriesReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TimeSeriesReportTemplate" /> to create.</param>
        public void Create(Extractions.ReportTemplates.TimeSeriesReportTemplate timeSeriesReportTemplate)
        {
            this.Post(this._context, timeSeriesReportTemplate);
        }

        /// <summary>
        /// Updates entry in <see cref="Extractions.ReportTemplates.TimeSeriesReportTemplate" /> entity set.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="timeSeriesReportTemplate" /> is null.</exception>
        /// <param name="timeSeriesReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TimeSeriesReportTemplate" /> to update.</param>
        public void Update(Extractions.ReportTemplates.TimeSeriesReportTemplate timeSeriesReportTemplate)
        {
            this.Put(this._context, timeSeriesReportTemplate);
        }

        /// <summary>
        /// Gets entry in <see cref="Extractions.ReportTemplates.TimeSeriesReportTemplate" /> entity set by <paramref name="reportTemplateId" /> key, patches and saves it.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="patchMethod" /> is null.</exception>
        /// <param name="reportTemplateId">Key.</param>
        /// <param name="patchMethod">Method where entry retrieved with GetModel will be modified.</param>
        public void Patch(System.String reportTemplateId, Action<Extractions.ReportTemplates.TimeSeriesReportTemplate> patchMethod)
        {
            this.Patch<ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesReportTemplate>(this._context, reportTemplateId, patchMethod);
        }

        /// <summary>
        /// Deletes entry in <see cref="Extractions.ReportTemplates.TimeSeriesReportTemplate" /> entity set equals to value of <paramref name="timeSeriesReportTemplate" />.
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of argument <paramref name="timeSeriesReportTemplate" /> is null.</exception>
        /// <param name="timeSeriesReportTemplate">Instance of <see cref="Extractions.ReportTemplates.TimeSeriesReportTemplate" /> for deletion.</param>
        public void Delete(Extractions.ReportTemplates.TimeSeriesReportTemplate timeSeriesReportTemplate)
        {
            this.Delete(this._context, timeSeriesReportTemplate);
        }

        /// <summary>
        /// TimeSeriesReportTemplate.GetLookBackPeriods Function.
        /// </summary>
        public IDssEnumerable<ValvaTo.Select.Api.Extractions.ExtractionConditions.ExtractionConditionSelectionItem> GetLookBackPeriods()
        {
            var operationUri = new Uri(@"TimeSeriesReportTemplateGetLookBackPeriods", UriKind.Relative);
            return (IDssEnumerable<ValvaTo.Select.Api.Extractions.ExtractionConditions.ExtractionConditionSelectionItem>)this.Execute<ValvaTo.Select.Api.Extractions.ExtractionConditions.ExtractionConditionSelectionItem>(this._context, operationUri, "GET", false);
        }
    }
}
