namespace ValvaTo.Select.Api.Extractions.ReportExtractions
{
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    internal class ExtractedFileJsonSerializer : OdataJsonTypeSerializerBase<ExtractedFile>
    {
        protected override void SerializeProperties(ExtractedFile value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var changeTrackingInfo = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("ExtractedFileId"))
            {
                writer.NamedString("ExtractedFileId", value.ExtractedFileId);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("ReportExtractionId"))
            {
                writer.NamedString("ReportExtractionId", value.ReportExtractionId);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("ScheduleId"))
            {
                writer.NamedString("ScheduleId", value.ScheduleId);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("FileType"))
            {
                if ((value.FileType == default(ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFileType)))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("FileType", value.FileType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("FileType", value.FileType.ToString());
                }
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("ExtractedFileName"))
            {
                writer.NamedString("ExtractedFileName", value.ExtractedFileName);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("LastWriteTimeUtc"))
            {
                writer.NamedDateTimeOffset("LastWriteTimeUtc", value.LastWriteTimeUtc);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("ContentsExists"))
            {
                writer.NamedBoolean("ContentsExists", value.ContentsExists);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("Size"))
            {
                writer.NamedInt64("Size", value.Size);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("ReceivedDateUtc"))
            {
                writer.NamedDateTimeOffset("ReceivedDateUtc", value.ReceivedDateUtc);
            }
        }
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ExtractedFileObjectBuilder(serializerContext, existingObject);
        }
        public class ExtractedFileObjectBuilder : JsonObjectBuilderBase<ExtractedFile>
        {
            public ExtractedFileObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                :
                base(serializerContext, typeof(ExtractedFile), existingObject)
            {
            }
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new ExtractedFile();
                switch (name)
                {
                    case "ExtractedFileId":
                        ((ExtractedFile)this.Value).ExtractedFileId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportExtractionId":
                        ((ExtractedFile)this.Value).ReportExtractionId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ScheduleId":
                        ((ExtractedFile)this.Value).ScheduleId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "FileType":
                        ((ExtractedFile)this.Value).FileType = (ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFileType)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ExtractedFileType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExtractedFileName":
                        ((ExtractedFile)this.Value).ExtractedFileName = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastWriteTimeUtc":
                        ((ExtractedFile)this.Value).LastWriteTimeUtc = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentsExists":
                        ((ExtractedFile)this.Value).ContentsExists = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Size":
                        ((ExtractedFile)this.Value).Size = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt64(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReceivedDateUtc":
                        ((ExtractedFile)this.Value).ReceivedDateUtc = (System.DateTimeOffset?)this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Extraction":
                        ((ExtractedFile)this.Value).Extraction = (ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction)value;
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Extraction":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportExtraction), "json", false).GetBuilderProvider(this.SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
    [Microsoft.OData.Client.EntitySetAttribute("ReportExtractions")]
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ReportExtractionJsonSerializer), "json")]
    [Microsoft.OData.Client.KeyAttribute("ReportExtractionId")]
    [HasStreamAttribute()]
    public class ReportExtraction : ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ReportExtractionId;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ScheduleId;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtractionStatus _Status;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtractionDetailedStatus _DetailedStatus;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _ExtractionDateUtc;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ScheduleName;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IsTriggered;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<System.DateTimeOffset> _ExtractionStartUtc;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<System.DateTimeOffset> _ExtractionEndUtc;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssDataServiceCollection<ExtractedFile> _Files = new DssDataServiceCollection<ExtractedFile>(null, TrackingMode.None);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile _FullFile;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile _NotesFile;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile _RicMaintenanceFile;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ReportExtractionId
        {
            get
            {
                return this._ReportExtractionId;
            }
            set
            {
                this._ReportExtractionId = value;
                this.OnPropertyChanged("ReportExtractionId");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ScheduleId
        {
            get
            {
                return this._ScheduleId;
            }
            set
            {
                this._ScheduleId = value;
                this.OnPropertyChanged("ScheduleId");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtractionStatus Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
                this.OnPropertyChanged("Status");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtractionDetailedStatus DetailedStatus
        {
            get
            {
                return this._DetailedStatus;
            }
            set
            {
                this._DetailedStatus = value;
                this.OnPropertyChanged("DetailedStatus");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset ExtractionDateUtc
        {
            get
            {
                return this._ExtractionDateUtc;
            }
            set
            {
                this._ExtractionDateUtc = value;
                this.OnPropertyChanged("ExtractionDateUtc");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ScheduleName
        {
            get
            {
                return this._ScheduleName;
            }
            set
            {
                this._ScheduleName = value;
                this.OnPropertyChanged("ScheduleName");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IsTriggered
        {
            get
            {
                return this._IsTriggered;
            }
            set
            {
                this._IsTriggered = value;
                this.OnPropertyChanged("IsTriggered");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> ExtractionStartUtc
        {
            get
            {
                return this._ExtractionStartUtc;
            }
            set
            {
                this._ExtractionStartUtc = value;
                this.OnPropertyChanged("ExtractionStartUtc");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> ExtractionEndUtc
        {
            get
            {
                return this._ExtractionEndUtc;
            }
            set
            {
                this._ExtractionEndUtc = value;
                this.OnPropertyChanged("ExtractionEndUtc");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssDataServiceCollection<ExtractedFile> Files
        {
            get
            {
                return this._Files;
            }
            set
            {
                this._Files = value;
                this.OnPropertyChanged("Files");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile FullFile
        {
            get
            {
                return this._FullFile;
            }
            set
            {
                this._FullFile = value;
                this.OnPropertyChanged("FullFile");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile NotesFile
        {
            get
            {
                return this._NotesFile;
            }
            set
            {
                this._NotesFile = value;
                this.OnPropertyChanged("NotesFile");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile RicMaintenanceFile
        {
            get
            {
                return this._RicMaintenanceFile;
            }
            set
            {
                this._RicMaintenanceFile = value;
                this.OnPropertyChanged("RicMaintenanceFile");
            }
        }
    }
    internal class ReportExtractionJsonSerializer : OdataJsonTypeSerializerBase<ReportExtraction>
    {
        protected override void SerializeProperties(ReportExtraction value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var changeTrackingInfo = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("ReportExtractionId"))
            {
                writer.NamedString("ReportExtractionId", value.ReportExtractionId);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("ScheduleId"))
            {
                writer.NamedString("ScheduleId", value.ScheduleId);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("Status"))
            {
                if ((value.Status == default(ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtractionStatus)))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("Status", value.Status.ToString());
                    }
                }
                else
                {
                    writer.NamedString("Status", value.Status.ToString());
                }
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("DetailedStatus"))
            {
                if ((value.DetailedStatus == default(ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtractionDetailedStatus)))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("DetailedStatus", value.DetailedStatus.ToString());
                    }
                }
                else
                {
                    writer.NamedString("DetailedStatus", value.DetailedStatus.ToString());
                }
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("ExtractionDateUtc"))
            {
                writer.NamedDateTimeOffset("ExtractionDateUtc", value.ExtractionDateUtc);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("ScheduleName"))
            {
                writer.NamedString("ScheduleName", value.ScheduleName);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("IsTriggered"))
            {
                writer.NamedBoolean("IsTriggered", value.IsTriggered);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("ExtractionStartUtc"))
            {
                writer.NamedDateTimeOffset("ExtractionStartUtc", value.ExtractionStartUtc);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("ExtractionEndUtc"))
            {
                writer.NamedDateTimeOffset("ExtractionEndUtc", value.ExtractionEndUtc);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("Files"))
            {
            }
        }
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ReportExtractionObjectBuilder(serializerContext, existingObject);
        }
        public class ReportExtractionObjectBuilder : JsonObjectBuilderBase<ReportExtraction>
        {
            public ReportExtractionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                :
                base(serializerContext, typeof(ReportExtraction), existingObject)
            {
            }
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new ReportExtraction();
                switch (name)
                {
                    case "ReportExtractionId":
                        ((ReportExtraction)this.Value).ReportExtractionId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ScheduleId":
                        ((ReportExtraction)this.Value).ScheduleId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Status":
                        ((ReportExtraction)this.Value).Status = (ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtractionStatus)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportExtractionStatus>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DetailedStatus":
                        ((ReportExtraction)this.Value).DetailedStatus = (ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtractionDetailedStatus)this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportExtractionDetailedStatus>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExtractionDateUtc":
                        ((ReportExtraction)this.Value).ExtractionDateUtc = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ScheduleName":
                        ((ReportExtraction)this.Value).ScheduleName = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "IsTriggered":
                        ((ReportExtraction)this.Value).IsTriggered = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExtractionStartUtc":
                        ((ReportExtraction)this.Value).ExtractionStartUtc = (System.DateTimeOffset?)this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExtractionEndUtc":
                        ((ReportExtraction)this.Value).ExtractionEndUtc = (System.DateTimeOffset?)this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Files":
                        ((ReportExtraction)this.Value).Files = (DssDataServiceCollection<ExtractedFile>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile>(((ReportExtraction)this.Value).Files, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "FullFile":
                        ((ReportExtraction)this.Value).FullFile = (ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "NotesFile":
                        ((ReportExtraction)this.Value).NotesFile = (ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "RicMaintenanceFile":
                        ((ReportExtraction)this.Value).RicMaintenanceFile = (ValvaTo.Select.Api.Extractions.ReportExtractions.ExtractedFile)value;
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Files":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ExtractedFile), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "FullFile":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ExtractedFile), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "NotesFile":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ExtractedFile), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "RicMaintenanceFile":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ExtractedFile), "json", false).GetBuilderProvider(this.SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ExtractedFileInformationJsonSerializer), "json")]
    public class ExtractedFileInformation : ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _FileId;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _FileTypeCode;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _OutputFilename;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _CreateDate;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ExtractedFileInformation Create(string fileId, string fileTypeCode, string outputFilename, System.DateTimeOffset createDate)
        {
            return new ExtractedFileInformation
            {
                FileId = fileId,
                FileTypeCode = fileTypeCode,
                OutputFilename = outputFilename,
                CreateDate = createDate,
            };
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string FileId
        {
            get
            {
                return this._FileId;
            }
            set
            {
                this._FileId = value;
                this.OnPropertyChanged("FileId");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string FileTypeCode
        {
            get
            {
                return this._FileTypeCode;
            }
            set
            {
                this._FileTypeCode = value;
                this.OnPropertyChanged("FileTypeCode");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string OutputFilename
        {
            get
            {
                return this._OutputFilename;
            }
            set
            {
                this._OutputFilename = value;
                this.OnPropertyChanged("OutputFilename");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                this._CreateDate = value;
                this.OnPropertyChanged("CreateDate");
            }
        }
    }
    internal class ExtractedFileInformationJsonSerializer : OdataJsonTypeSerializerBase<ExtractedFileInformation>
    {
        protected override void SerializeProperties(ExtractedFileInformation value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var changeTrackingInfo = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("FileId"))
            {
                writer.NamedString("FileId", value.FileId);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("FileTypeCode"))
            {
                writer.NamedString("FileTypeCode", value.FileTypeCode);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("OutputFilename"))
            {
                writer.NamedString("OutputFilename", value.OutputFilename);
            }
            if (changeTrackingInfo is null || changeTrackingInfo.HasPropertyChanged("CreateDate"))
            {
                writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
            }
        }
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ExtractedFileInformationObjectBuilder(serializerContext, existingObject);
        }
        public class ExtractedFileInformationObjectBuilder : JsonObjectBuilderBase<ExtractedFileInformation>
        {
            public ExtractedFileInformationObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                :
                base(serializerContext, typeof(ExtractedFileInformation), existingObject)
            {
            }
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new ExtractedFileInformation();
                switch (name)
                {
                    case "FileId":
                        ((ExtractedFileInformation)this.Value).FileId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "FileTypeCode":
                        ((ExtractedFileInformation)this.Value).FileTypeCode = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFilename":
                        ((ExtractedFileInformation)this.Value).OutputFilename = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((ExtractedFileInformation)this.Value).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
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
}
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    [Microsoft.OData.Client.EntitySetAttribute("ExchangeTypes")]
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ExchangeTypeJsonSerializer), "json")]
    [Microsoft.OData.Client.KeyAttribute("Code")]
    public class ExchangeType : TypeBase
    {
    }
}
