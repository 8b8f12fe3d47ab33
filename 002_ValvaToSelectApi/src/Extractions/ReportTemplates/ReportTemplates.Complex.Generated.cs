namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using Microsoft.OData.Client;
    using System;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateImportSettings in the schema.
    /// Original name: ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateImportSettings
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ReportTemplateImportSettingsJsonSerializer), "json")]
    public class ReportTemplateImportSettings : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="replace">Initial value of Replace.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ReportTemplateImportSettings Create(System.Nullable<bool> replace)
        {
            return new ReportTemplateImportSettings
            {
                Replace = replace,
            };
        }
        /// <summary>
        /// There are no comments for Replace in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<bool> _Replace;
        /// <summary>
        /// There are no comments for Property Replace in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<bool> Replace
        {
            get
            {
                return this._Replace;
            }
            set
            {
                this._Replace = value;
                this.OnPropertyChanged("Replace");
            }
        }
    }
}
