namespace ValvaTo.Select.Api.Extractions.Schedules {
    
    /// <summary>
    /// There are no comments for Schedule in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ScheduleId
    /// </KeyProperties>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.ScheduleJsonSerializer), "json")]
    [global::Microsoft.OData.Client.Key("ScheduleId")]
    [global::Microsoft.OData.Client.EntitySet("Schedules")]
    public class Schedule : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource {
        /// <summary>
        /// There are no comments for Property ScheduleId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ScheduleId;

        /// <summary>
        /// There are no comments for Property ScheduleId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ScheduleId {
            get {
                return this._ScheduleId;
            }
            set {
                // Every setter reports its property name to change tracking. The name must match
                // the one checked in the serializer, or a patch will drop the property.
                this._ScheduleId = value;
                this.OnPropertyChanged("ScheduleId");
            }
        }

        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Name;

        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Name {
            get {
                return this._Name;
            }
            set {
                this._Name = value;
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// There are no comments for Property OutputFileName in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _OutputFileName;

        /// <summary>
        /// There are no comments for Property OutputFileName in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string OutputFileName {
            get {
                return this._OutputFileName;
            }
            set {
                this._OutputFileName = value;
                this.OnPropertyChanged("OutputFileName");
            }
        }

        /// <summary>
        /// There are no comments for Property TimeZone in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _TimeZone;

        /// <summary>
        /// There are no comments for Property TimeZone in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string TimeZone {
            get {
                return this._TimeZone;
            }
            set {
                this._TimeZone = value;
                this.OnPropertyChanged("TimeZone");
            }
        }

        /// <summary>
        /// There are no comments for Property Recurrence in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.Schedules.ScheduleRecurrence _Recurrence;

        /// <summary>
        /// There are no comments for Property Recurrence in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.Schedules.ScheduleRecurrence Recurrence {
            get {
                return this._Recurrence;
            }
            set {
                // Recurrence is reported as changed only when the reference is replaced. The shown
                // code raises no change for edits made inside the existing recurrence object.
                this._Recurrence = value;
                this.OnPropertyChanged("Recurrence");
            }
        }

        /// <summary>
        /// There are no comments for Property Trigger in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.Schedules.ScheduleTrigger _Trigger;

        /// <summary>
        /// There are no comments for Property Trigger in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.Schedules.ScheduleTrigger Trigger {
            get {
                return this._Trigger;
            }
            set {
                this._Trigger = value;
                this.OnPropertyChanged("Trigger");
            }
        }

        /// <summary>
        /// There are no comments for Property UserId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _UserId;

        /// <summary>
        /// There are no comments for Property UserId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int UserId {
            get {
                return this._UserId;
            }
            set {
                this._UserId = value;
                this.OnPropertyChanged("UserId");
            }
        }

        /// <summary>
        /// There are no comments for Property CreateDate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _CreateDate;

        /// <summary>
        /// There are no comments for Property CreateDate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset CreateDate {
            get {
                return this._CreateDate;
            }
            set {
                this._CreateDate = value;
                this.OnPropertyChanged("CreateDate");
            }
        }

        /// <summary>
        /// There are no comments for Property LastChangeDate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _LastChangeDate;

        /// <summary>
        /// There are no comments for Property LastChangeDate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset LastChangeDate {
            get {
                return this._LastChangeDate;
            }
            set {
                this._LastChangeDate = value;
                this.OnPropertyChanged("LastChangeDate");
            }
        }

        /// <summary>
        /// There are no comments for Property HmcDirectoryId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _HmcDirectoryId;

        /// <summary>
        /// There are no comments for Property HmcDirectoryId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string HmcDirectoryId {
            get {
                return this._HmcDirectoryId;
            }
            set {
                this._HmcDirectoryId = value;
                this.OnPropertyChanged("HmcDirectoryId");
            }
        }

        /// <summary>
        /// There are no comments for Property Origin in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Origin;

        /// <summary>
        /// There are no comments for Property Origin in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Origin {
            get {
                return this._Origin;
            }
            set {
                this._Origin = value;
                this.OnPropertyChanged("Origin");
            }
        }

        /// <summary>
        /// There are no comments for Property RequestCorrelationID in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _RequestCorrelationID;

        /// <summary>
        /// There are no comments for Property RequestCorrelationID in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string RequestCorrelationID {
            get {
                return this._RequestCorrelationID;
            }
            set {
                this._RequestCorrelationID = value;
                this.OnPropertyChanged("RequestCorrelationID");
            }
        }

        /// <summary>
        /// There are no comments for Property ListId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ListId;

        /// <summary>
        /// There are no comments for Property ListId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ListId {
            get {
                return this._ListId;
            }
            set {
                this._ListId = value;
                this.OnPropertyChanged("ListId");
            }
        }

        /// <summary>
        /// There are no comments for Property ReportTemplateId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ReportTemplateId;

        /// <summary>
        /// There are no comments for Property ReportTemplateId in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ReportTemplateId {
            get {
                return this._ReportTemplateId;
            }
            set {
                this._ReportTemplateId = value;
                this.OnPropertyChanged("ReportTemplateId");
            }
        }

        /// <summary>
        /// There are no comments for Property ReportTemplate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate _ReportTemplate;

        /// <summary>
        /// There are no comments for Property ReportTemplate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate ReportTemplate {
            get {
                return this._ReportTemplate;
            }
            set {
                this._ReportTemplate = value;
                this.OnPropertyChanged("ReportTemplate");
            }
        }

        /// <summary>
        /// There are no comments for Property PendingExtractions in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssDataServiceCollection<ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction> _PendingExtractions = new DssDataServiceCollection<ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction>(null, global::Microsoft.OData.Client.TrackingMode.None);

        /// <summary>
        /// There are no comments for Property PendingExtractions in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssDataServiceCollection<ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction> PendingExtractions {
            get {
                return this._PendingExtractions;
            }
            set {
                this._PendingExtractions = value;
                this.OnPropertyChanged("PendingExtractions");
            }
        }

        /// <summary>
        /// There are no comments for Property CompletedExtractions in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssDataServiceCollection<ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction> _CompletedExtractions = new DssDataServiceCollection<ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction>(null, global::Microsoft.OData.Client.TrackingMode.None);

        /// <summary>
        /// There are no comments for Property CompletedExtractions in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public DssDataServiceCollection<ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction> CompletedExtractions {
            get {
                return this._CompletedExtractions;
            }
            set {
                this._CompletedExtractions = value;
                this.OnPropertyChanged("CompletedExtractions");
            }
        }

        /// <summary>
        /// There are no comments for Property LastExtraction in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction _LastExtraction;

        /// <summary>
        /// There are no comments for Property LastExtraction in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction LastExtraction {
            get {
                return this._LastExtraction;
            }
            set {
                this._LastExtraction = value;
                this.OnPropertyChanged("LastExtraction");
            }
        }

        /// <summary>
        /// There are no comments for Property NextExtraction in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction _NextExtraction;

        /// <summary>
        /// There are no comments for Property NextExtraction in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction NextExtraction {
            get {
                return this._NextExtraction;
            }
            set {
                this._NextExtraction = value;
                this.OnPropertyChanged("NextExtraction");
            }
        }
    }

    internal class ScheduleJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.Schedules.Schedule> {
        protected override void SerializeProperties(ValvaTo.Select.Api.Extractions.Schedules.Schedule value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection) {
            // A patch request uses the object itself as its change tracker; otherwise the tracker
            // stays null and every writable property is written.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracking = serializerContext.IsPatch ? value : null;
            // ScheduleId is written like any other string, so under a patch it is sent only if it
            // was assigned on this object.
            if (changeTracking == null || changeTracking.HasPropertyChanged("ScheduleId")) {
                writer.NamedString("ScheduleId", value.ScheduleId);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Name")) {
                writer.NamedString("Name", value.Name);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("OutputFileName")) {
                writer.NamedString("OutputFileName", value.OutputFileName);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("TimeZone")) {
                writer.NamedString("TimeZone", value.TimeZone);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Recurrence")) {
                writer.NamedProperty("Recurrence");
                // The serializer is chosen by the runtime subtype, so fields of a concrete recurrence
                // such as WeeklyRecurrence are written. When Recurrence is null, the abstract declared
                // type is used to find a serializer.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Recurrence != null) ? value.Recurrence.GetType() : typeof(ValvaTo.Select.Api.Extractions.Schedules.ScheduleRecurrence), "json").Serialize(serializerContext, value.Recurrence, writer, typeof(ValvaTo.Select.Api.Extractions.Schedules.ScheduleRecurrence), selection: null, false);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Trigger")) {
                writer.NamedProperty("Trigger");
                // The trigger serializer is looked up the same way, by runtime type, falling back to
                // ScheduleTrigger when Trigger is null.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Trigger != null) ? value.Trigger.GetType() : typeof(ValvaTo.Select.Api.Extractions.Schedules.ScheduleTrigger), "json").Serialize(serializerContext, value.Trigger, writer, typeof(ValvaTo.Select.Api.Extractions.Schedules.ScheduleTrigger), selection: null, false);
            }
            // UserId, CreateDate and LastChangeDate are written only when the options ask for
            // read-only properties. Under a patch, they must also have changed on this object.
            if (serializerContext.Options.SerializeReadOnlyProperties) {
                if (changeTracking == null || changeTracking.HasPropertyChanged("UserId")) {
                    writer.NamedInt32("UserId", value.UserId);
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties) {
                if (changeTracking == null || changeTracking.HasPropertyChanged("CreateDate")) {
                    writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                }
            }
            if (serializerContext.Options.SerializeReadOnlyProperties) {
                if (changeTracking == null || changeTracking.HasPropertyChanged("LastChangeDate")) {
                    writer.NamedDateTimeOffset("LastChangeDate", value.LastChangeDate);
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("HmcDirectoryId")) {
                writer.NamedString("HmcDirectoryId", value.HmcDirectoryId);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Origin")) {
                writer.NamedString("Origin", value.Origin);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("RequestCorrelationID")) {
                writer.NamedString("RequestCorrelationID", value.RequestCorrelationID);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ListId")) {
                writer.NamedString("ListId", value.ListId);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ReportTemplateId")) {
                writer.NamedString("ReportTemplateId", value.ReportTemplateId);
            }
            // PendingExtractions and CompletedExtractions are never written by this serializer.
            // The result of these checks is not used.
            if (changeTracking != null) {
                changeTracking.HasPropertyChanged("PendingExtractions");
            }
            if (changeTracking != null) {
                changeTracking.HasPropertyChanged("CompletedExtractions");
            }
        }

        /// <summary>
        /// Returns the builder provider associated with the object
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) {
            // A new builder is made for each parse. An existing schedule passed in is filled
            // rather than replaced.
            return new ScheduleObjectBuilder(serializerContext, existingObject);
        }

        public class ScheduleObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.Schedules.Schedule> {
            public ScheduleObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.Schedules.Schedule), existingObject) {
            }

            /// <summary>
            /// Adds a parsed primitive or object value to build a user visible object
            /// Use the return value to specify if the value should be added to passed object (true) or a replacement is expected and the 
            /// out parameter is set (false)
            /// </summary>
            /// <param name="name">Property name</param>
            /// <param name="value">Primitive or Object representation of the property</param>
            /// <param name="oDataObjectBuilder">ODataO builder to use when adding nested objects.</param>
            /// <param name="throwOnException">true if an exception should be thrown on error, otherwise the unknown property have been ignored</param>
            /// <returns>True if the value added to this object, false if the parser should call TryCreateObject to get a replacement object builder</returns>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
                // The schedule is created on the first property read when no existing object was
                // supplied to the builder.
                if (this.Value == null) {
                    this.Value = new ValvaTo.Select.Api.Extractions.Schedules.Schedule();
                }
                switch (name) {
                    case "ScheduleId": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).ScheduleId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "Name": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "OutputFileName": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).OutputFileName = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "TimeZone": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).TimeZone = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "Recurrence": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).Recurrence = ((ValvaTo.Select.Api.Extractions.Schedules.ScheduleRecurrence)(value));
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "Trigger": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).Trigger = ((ValvaTo.Select.Api.Extractions.Schedules.ScheduleTrigger)(value));
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "UserId": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).UserId = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "CreateDate": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).CreateDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "LastChangeDate": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).LastChangeDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "HmcDirectoryId": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).HmcDirectoryId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "Origin": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).Origin = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "RequestCorrelationID": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).RequestCorrelationID = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "ListId": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).ListId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "ReportTemplateId": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).ReportTemplateId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "ReportTemplate": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).ReportTemplate = ((ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate)(value));
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "PendingExtractions": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).PendingExtractions = ((DssDataServiceCollection<ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((System.Collections.ObjectModel.ObservableCollection<ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction>)(((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).PendingExtractions)), value)));
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "CompletedExtractions": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).CompletedExtractions = ((DssDataServiceCollection<ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((System.Collections.ObjectModel.ObservableCollection<ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction>)(((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).CompletedExtractions)), value)));
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "LastExtraction": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).LastExtraction = ((ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction)(value));
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "NextExtraction": {
                            ((ValvaTo.Select.Api.Extractions.Schedules.Schedule)(this.Value)).NextExtraction = ((ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction)(value));
                            oDataObjectBuilder = this;
                            return true;
                        }
                }
                // Names not listed above, including any unknown to this type, are handed to the
                // base builder.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Returns a builder that can be used to parse an object value for the given key
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
                // Keys whose JSON value is an object or array get the builder for their element
                // type. A null existing object means each nested value is built fresh.
                switch (key) {
                    case "Recurrence": {
                            // The builder is taken for the abstract ScheduleRecurrence type, not a
                            // subtype. Resolving the concrete recurrence is left to that type's
                            // serializer.
                            return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.ScheduleRecurrence), "json").GetBuilderProvider(SerializerContext, null);
                        }
                    case "Trigger": {
                            return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.Schedules.ScheduleTrigger), "json").GetBuilderProvider(SerializerContext, null);
                        }
                    case "ReportTemplate": {
                            return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate), "json").GetBuilderProvider(SerializerContext, null);
                        }
                    case "PendingExtractions": {
                            // For collection keys, the builder returned is for a single
                            // ReportExtraction, the element type of the collection.
                            return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction), "json").GetBuilderProvider(SerializerContext, null);
                        }
                    case "CompletedExtractions": {
                            return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction), "json").GetBuilderProvider(SerializerContext, null);
                        }
                    case "LastExtraction": {
                            return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction), "json").GetBuilderProvider(SerializerContext, null);
                        }
                    case "NextExtraction": {
                            return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportExtractions.ReportExtraction), "json").GetBuilderProvider(SerializerContext, null);
                        }
                }
                // Any other key falls back to the base builder provider.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
