namespace ValvaTo.Select.Api.Extractions.ReportTemplates {
    
    /// <summary>
    /// There are no comments for Type ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceReportTemplateJsonSerializer.
    /// </summary>
    internal class SingleHistoricalPriceReportTemplateJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<SingleHistoricalPriceReportTemplate> {
        
        /// <summary>
        /// Serializes the json object properties.
        /// </summary>
        /// <param name="value">The object to be serialized.</param>
        /// <param name="writer">The current <see cref="IODataWriter"/>.</param>
        /// <param name="serializerContext">The <see cref="ITypeSerializerContext"/> to use.</param>
        /// <param name="selection">The current select/expand/count selection.</param>
        protected override void SerializeProperties(SingleHistoricalPriceReportTemplate value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection) {
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking currentValue = (serializerContext.IsPatch ? value : null);
            if (serializerContext.Options.SerializeReadOnlyProperties) {
                if (((currentValue == null) 
                            || currentValue.HasPropertyChanged("ReportTemplateId"))) {
                    writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                }
            }
            if (((currentValue == null) 
                        || currentValue.HasPropertyChanged("ShowColumnHeaders"))) {
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
            }
            if (((currentValue == null) 
                        || currentValue.HasPropertyChanged("CompressionType"))) {
                if ((value.CompressionType == 0)) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("CompressionType", value.CompressionType.ToString());
                    }
                }
                else {
                    writer.NamedString("CompressionType", value.CompressionType.ToString());
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties) {
                if (((currentValue == null) 
                            || currentValue.HasPropertyChanged("CreateDate"))) {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties) {
                if (((currentValue == null) 
                            || currentValue.HasPropertyChanged("LastChangedDate"))) {
                    writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                }
            }
            if (((currentValue == null) 
                        || currentValue.HasPropertyChanged("Name"))) {
                writer.NamedString("Name", value.Name);
            }
            if (((currentValue == null) 
                        || currentValue.HasPropertyChanged("OutputFormat"))) {
                if ((value.OutputFormat == 0)) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                    }
                }
                else {
                    writer.NamedString("OutputFormat", value.OutputFormat.ToString());
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties) {
                if (((currentValue == null) 
                            || currentValue.HasPropertyChanged("ReportFieldCount"))) {
                    writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                }
            }
            if (((currentValue == null) 
                        || currentValue.HasPropertyChanged("Delimiter"))) {
                if ((value.Delimiter == 0)) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("Delimiter", value.Delimiter.ToString());
                    }
                }
                else {
                    writer.NamedString("Delimiter", value.Delimiter.ToString());
                }
            }
            if (((currentValue == null) 
                        || currentValue.HasPropertyChanged("DeliveryType"))) {
                if ((value.DeliveryType == 0)) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                    }
                }
                else {
                    writer.NamedString("DeliveryType", value.DeliveryType.ToString());
                }
            }
            if (((currentValue == null) 
                        || currentValue.HasPropertyChanged("Destination"))) {
                writer.NamedString("Destination", value.Destination);
            }
            if (((currentValue == null) 
                        || currentValue.HasPropertyChanged("TemplateTypeCode"))) {
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
            }
            if (((currentValue == null) 
                        || currentValue.HasPropertyChanged("Headers"))) {
                writer.NamedProperty("Headers");
                if ((value.Headers == null)) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    System.Collections.Generic.IEnumerator<ReportHeaderField> enumerator = value.Headers.GetEnumerator();
                    try {
                        while (enumerator.MoveNext()) {
                            ReportHeaderField o = enumerator.Current;
                            serializerContext.TypeSerializerFactory.GetSerializer(((o == null) 
                                            ? typeof(ReportHeaderField) : o.GetType()), "json", false).Serialize(serializerContext, o, writer, typeof(ReportHeaderField), null, false);
                        }
                    }
                    finally {
                        if ((enumerator != null)) {
                            enumerator.Dispose();
                        }
                    }
                    writer.EndArray();
                }
            }
            if (((currentValue == null) 
                        || currentValue.HasPropertyChanged("Trailers"))) {
                writer.NamedProperty("Trailers");
                if ((value.Trailers == null)) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    System.Collections.Generic.IEnumerator<ReportHeaderField> enumerator1 = value.Trailers.GetEnumerator();
                    try {
                        while (enumerator1.MoveNext()) {
                            ReportHeaderField o1 = enumerator1.Current;
                            serializerContext.TypeSerializerFactory.GetSerializer(((o1 == null) 
                                            ? typeof(ReportHeaderField) : o1.GetType()), "json", false).Serialize(serializerContext, o1, writer, typeof(ReportHeaderField), null, false);
                        }
                    }
                    finally {
                        if ((enumerator1 != null)) {
                            enumerator1.Dispose();
                        }
                    }
                    writer.EndArray();
                }
            }
            if (((currentValue == null) 
                        || currentValue.HasPropertyChanged("ContentFields"))) {
                writer.NamedProperty("ContentFields");
                if ((value.ContentFields == null)) {
                    writer.Null();
                }
                else {
                    writer.BeginArray();
                    System.Collections.Generic.IEnumerator<ContentField> enumerator2 = value.ContentFields.GetEnumerator();
                    try {
                        while (enumerator2.MoveNext()) {
                            ContentField o2 = enumerator2.Current;
                            serializerContext.TypeSerializerFactory.GetSerializer(((o2 == null) 
                                            ? typeof(ContentField) : o2.GetType()), "json", false).Serialize(serializerContext, o2, writer, typeof(ContentField), null, false);
                        }
                    }
                    finally {
                        if ((enumerator2 != null)) {
                            enumerator2.Dispose();
                        }
                    }
                    writer.EndArray();
                }
            }
            if (((currentValue == null) 
                        || currentValue.HasPropertyChanged("Schedules"))) {
            }
            if (((currentValue == null) 
                        || currentValue.HasPropertyChanged("Condition"))) {
                writer.NamedProperty("Condition");
                serializerContext.TypeSerializerFactory.GetSerializer(((value.Condition == null) 
                                ? typeof(SingleHistoricalPriceCondition) : value.Condition.GetType()), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(SingleHistoricalPriceCondition), null, false);
            }
        }
        
        /// <summary>
        /// Gets the builder provider.
        /// </summary>
        /// <param name="serializerContext">The <see cref="ITypeSerializerContext"/> to use.</param>
        /// <param name="existingObject">The existing object to update.</param>
        /// <returns>A <see cref="IODataBuilderProvider"/>.</returns>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) {
            return new SingleHistoricalPriceReportTemplateObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// There are no comments for ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceReportTemplateJsonSerializer.SingleHistoricalPriceReportTemplateObjectBuilder.
        /// </summary>
        public class SingleHistoricalPriceReportTemplateObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<SingleHistoricalPriceReportTemplate> {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="SingleHistoricalPriceReportTemplateObjectBuilder"/> class.
            /// </summary>
            /// <param name="serializerContext">The serializer context.</param>
            /// <param name="existingObject">The existing object or null.</param>
            public SingleHistoricalPriceReportTemplateObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject): 
                    base(serializerContext, typeof(SingleHistoricalPriceReportTemplate), existingObject) {
            }
            
            /// <summary>
            /// Handles the way in which this item would like any new value to be set.
            /// </summary>
            /// <param name="name">The name of the property to set.</param>
            /// <param name="value">The value to use.</param>
            /// <param name="oDataObjectBuilder">The builder to assign to, if more construction is needed.</param>
            /// <param name="throwOnException">True if there should be an exception when the parsing fails, false otherwise.</param>
            /// <returns>True if parent add should not be called, otherwise false.</returns>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
                if ((base.Value == null)) {
                    base.Value = new SingleHistoricalPriceReportTemplate();
                }
                switch (name) {
                    case "ReportTemplateId":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).ReportTemplateId = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ShowColumnHeaders":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).ShowColumnHeaders = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompressionType":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).CompressionType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportCompressionType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).CreateDate = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LastChangedDate":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).LastChangedDate = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).Name = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "OutputFormat":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).OutputFormat = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportOutputFormat>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ReportFieldCount":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).ReportFieldCount = base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Delimiter":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).Delimiter = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDelimiter>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "DeliveryType":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).DeliveryType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDeliveryType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Destination":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).Destination = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "TemplateTypeCode":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).TemplateTypeCode = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Headers":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).Headers = (ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).Headers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Trailers":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).Trailers = (ValvaTo.Select.Core.RestApi.DssCollection<ReportHeaderField>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ReportHeaderField>(((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).Trailers, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ContentFields":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).ContentFields = (ValvaTo.Select.Core.RestApi.DssCollection<ContentField>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ContentField>(((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).ContentFields, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Type":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).Type = ((ReportTemplateType)(value));
                        oDataObjectBuilder = this;
                        return true;
                    case "Schedules":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).Schedules = (DssDataServiceCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Extractions.Schedules.Schedule>(((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).Schedules, value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Condition":
                        ((SingleHistoricalPriceReportTemplate)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).Condition = ((SingleHistoricalPriceCondition)(value));
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            /// <summary>
            /// Create the value builder for the given property member.
            /// </summary>
            /// <param name="key">The default value to use if this item hasn't been changed.</param>
            /// <returns>An <see cref="IODataBuilderProvider"/> which can construct the value.</returns>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
                switch (key) {
                    case "Headers":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "Trailers":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportHeaderField), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "ContentFields":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentField), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "Type":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ReportTemplateType), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "Schedules":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    case "Condition":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(SingleHistoricalPriceCondition), "json", false).GetBuilderProvider(base.SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
    
    /// <summary>
    /// There are no comments for Type ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceCondition.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(SingleHistoricalPriceConditionJsonSerializer), "json")]
    public class SingleHistoricalPriceCondition : ValvaTo.Select.Core.RestApi.ChangeTrackedResource {
        
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="priceDate">Initial value of PriceDate.</param>
        /// <param name="lookBackPeriod">Initial value of LookBackPeriod.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static SingleHistoricalPriceCondition Create(System.Nullable<System.DateTimeOffset> priceDate, LookbackType lookBackPeriod) {
            SingleHistoricalPriceCondition singleHistoricalPriceCondition = new SingleHistoricalPriceCondition();
            singleHistoricalPriceCondition.PriceDate = priceDate;
            singleHistoricalPriceCondition.LookBackPeriod = lookBackPeriod;
            return singleHistoricalPriceCondition;
        }
        
        /// <summary>
        /// There are no comments for PriceDate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> PriceDate {
            get {
                return this._PriceDate;
            }
            set {
                this._PriceDate = value;
                this.OnPropertyChanged("PriceDate");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<System.DateTimeOffset> _PriceDate;
        
        /// <summary>
        /// There are no comments for LookBackPeriod in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public LookbackType LookBackPeriod {
            get {
                return this._LookBackPeriod;
            }
            set {
                this._LookBackPeriod = value;
                this.OnPropertyChanged("LookBackPeriod");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private LookbackType _LookBackPeriod;
    }
    
    /// <summary>
    /// There are no comments for Type ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceConditionJsonSerializer
    /// .
    /// </summary>
    internal class SingleHistoricalPriceConditionJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<SingleHistoricalPriceCondition> {
        
        /// <summary>
        /// Serializes the json object properties.
        /// </summary>
        /// <param name="value">The object to be serialized.</param>
        /// <param name="writer">The current <see cref="IODataWriter"/>.</param>
        /// <param name="serializerContext">The <see cref="ITypeSerializerContext"/> to use.</param>
        /// <param name="selection">The current select/expand/count selection.</param>
        protected override void SerializeProperties(SingleHistoricalPriceCondition value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection) {
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking currentValue = (serializerContext.IsPatch ? value : null);
            if (((currentValue == null) 
                        || currentValue.HasPropertyChanged("PriceDate"))) {
                writer.NamedDateTimeOffset("PriceDate", value.PriceDate);
            }
            if (((currentValue == null) 
                        || currentValue.HasPropertyChanged("LookBackPeriod"))) {
                if ((value.LookBackPeriod == 0)) {
                    if (serializerContext.Options.SerializeDefaultEnums) {
                        writer.NamedString("LookBackPeriod", value.LookBackPeriod.ToString());
                    }
                }
                else {
                    writer.NamedString("LookBackPeriod", value.LookBackPeriod.ToString());
                }
            }
        }
        
        /// <summary>
        /// Gets the builder provider.
        /// </summary>
        /// <param name="serializerContext">The <see cref="ITypeSerializerContext"/> to use.</param>
        /// <param name="existingObject">The existing object to update.</param>
        /// <returns>A <see cref="IODataBuilderProvider"/>.</returns>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) {
            return new SingleHistoricalPriceConditionObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// There are no comments for ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceConditionJsonSerializer.SingleHistoricalPriceConditionObjectBuilder.
        /// </summary>
        public class SingleHistoricalPriceConditionObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<SingleHistoricalPriceCondition> {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="SingleHistoricalPriceConditionObjectBuilder"/> class.
            /// </summary>
            /// <param name="serializerContext">The serializer context.</param>
            /// <param name="existingObject">The existing object or null.</param>
            public SingleHistoricalPriceConditionObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject): 
                    base(serializerContext, typeof(SingleHistoricalPriceCondition), existingObject) {
            }
            
            /// <summary>
            /// Handles the way in which this item would like any new value to be set.
            /// </summary>
            /// <param name="name">The name of the property to set.</param>
            /// <param name="value">The value to use.</param>
            /// <param name="oDataObjectBuilder">The builder to assign to, if more construction is needed.</param>
            /// <param name="throwOnException">True if there should be an exception when the parsing fails, false otherwise.</param>
            /// <returns>True if parent add should not be called, otherwise false.</returns>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
                if ((base.Value == null)) {
                    base.Value = new SingleHistoricalPriceCondition();
                }
                switch (name) {
                    case "PriceDate":
                        ((SingleHistoricalPriceCondition)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).PriceDate = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "LookBackPeriod":
                        ((SingleHistoricalPriceCondition)(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(base.Value))).LookBackPeriod = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<LookbackType>(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            /// <summary>
            /// Create the value builder for the given property member.
            /// </summary>
            /// <param name="key">The default value to use if this item hasn't been changed.</param>
            /// <returns>An <see cref="IODataBuilderProvider"/> which can construct the value.</returns>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
    
    /// <summary>
    /// There are no comments for Type ValvaTo.Select.Api.Extractions.ReportTemplates.StarmineReportTemplate.
    /// </summary>
    [Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(StarmineReportTemplateJsonSerializer), "json")]
    [Microsoft.OData.Client.EntitySetAttribute("StarmineReportTemplates")]
    public class StarmineReportTemplate : ReportTemplate {
        public StarmineReportTemplate() {
        }
    }
}
