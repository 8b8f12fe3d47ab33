namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Api.Extractions;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    
    internal class ReportTemplateImportSettingsJsonSerializer : OdataJsonTypeSerializerBase<ReportTemplateImportSettings>
    {
        protected override void SerializeProperties(ReportTemplateImportSettings value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracking = serializerContext.IsPatch ? ((ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking)(value)) : null;
            if (((changeTracking == null) || changeTracking.HasPropertyChanged("Replace")))
            {
                writer.NamedBoolean("Replace", value.Replace);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ReportTemplateImportSettingsObjectBuilder(serializerContext, existingObject);
        }

        public class ReportTemplateImportSettingsObjectBuilder : JsonObjectBuilderBase<ReportTemplateImportSettings>
        {
            public ReportTemplateImportSettingsObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) :
            base(serializerContext, typeof(ReportTemplateImportSettings), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = (this.Value ?? new ReportTemplateImportSettings());
                switch (name)
                {
                    case "Replace":
                        ((ReportTemplateImportSettings)(this.Value)).Replace = new System.Nullable<bool>(this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value));
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }

    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplatesImportResult in the schema.
    /// Original name: ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplatesImportResult
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ReportTemplatesImportResultJsonSerializer), "json")]
    public class ReportTemplatesImportResult : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="errorMessages">Initial value of ErrorMessages.</param>
        /// <param name="warningMessages">Initial value of WarningMessages.</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ReportTemplatesImportResult Create(ValvaTo.Select.Core.RestApi.DssCollection<string> errorMessages, ValvaTo.Select.Core.RestApi.DssCollection<string> warningMessages)
        {
            return new ReportTemplatesImportResult
            {
                ErrorMessages = errorMessages,
                WarningMessages = warningMessages,
            };
        }
        /// <summary>
        /// There are no comments for ErrorMessages in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _ErrorMessages = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        /// <summary>
        /// There are no comments for Property ErrorMessages in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> ErrorMessages
        {
            get
            {
                return this._ErrorMessages;
            }
            set
            {
                this._ErrorMessages = value;
                this.OnPropertyChanged("ErrorMessages");
            }
        }
        /// <summary>
        /// There are no comments for WarningMessages in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _WarningMessages = new ValvaTo.Select.Core.RestApi.DssCollection<string>();
        /// <summary>
        /// There are no comments for Property WarningMessages in the schema.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> WarningMessages
        {
            get
            {
                return this._WarningMessages;
            }
            set
            {
                this._WarningMessages = value;
                this.OnPropertyChanged("WarningMessages");
            }
        }
    }
}
