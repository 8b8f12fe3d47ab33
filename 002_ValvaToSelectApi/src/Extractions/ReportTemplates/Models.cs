/*
 * Models one market-depth tick-history report condition as a change-tracked resource, pairs it
 * with a JSON serializer and parser, and declares a bond schedule report template that holds a
 * condition object. Every property setter stores its value and then calls OnPropertyChanged with
 * the property's name as a literal string. When a PATCH is serialized, SerializeProperties writes
 * only the properties for which HasPropertyChanged is true under those same names; otherwise it
 * writes all of them, leaving out zero-valued enums unless SerializeDefaultEnums is on. Parsing
 * runs the other way: the object builder receives one name and value at a time, converts the value
 * with PrimitiveValueFormatter, assigns it through the same setters, and hands names it does not
 * know to its base class.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// The serializer attribute binds this type to TickHistoryMarketDepthConditionJsonSerializer
    /// under the "json" key. The names passed to OnPropertyChanged below, the names checked in
    /// SerializeProperties and the case labels in the builder's Add form one set of strings.
    /// Renaming one of them without the others makes that property drop out of PATCH output or go
    /// unparsed.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(TickHistoryMarketDepthConditionJsonSerializer),"json")]
    public class TickHistoryMarketDepthCondition : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Backing fields for the seventeen public properties. Only the setters write them after
        /// construction, so the getters return exactly what was last assigned, with no defaulting
        /// or validation in between.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private TickHistoryMarketDepthViewOptions _View;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int? _NumberOfLevels;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private TickHistorySort _SortBy;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private TickHistoryTimeOptions _MessageTimeStampIn;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ReportDateRangeType _ReportDateRangeType;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private TickHistoryTimeRangeMode? _TimeRangeMode;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.DateTimeOffset? _QueryStartDate;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.DateTimeOffset? _QueryEndDate;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int? _DaysAgo;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int? _RelativeStartDaysAgo;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int? _RelativeEndDaysAgo;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _RelativeStartTime;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _RelativeEndTime;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _DateRangeTimeZone;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private PreviewMode _Preview;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private TickHistoryExtractByMode _ExtractBy;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _DisplaySourceRIC;
        /// <summary>
        /// Builds a condition by assigning every property through its setter in the object
        /// initializer, so OnPropertyChanged is called once for each of the seventeen names, in the
        /// order listed. Nullable and string arguments may be null and are stored as given. No
        /// range or consistency check is made between related fields, for example between
        /// QueryStartDate and QueryEndDate, or between DaysAgo and the relative day counts.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static TickHistoryMarketDepthCondition Create(TickHistoryMarketDepthViewOptions view, global::System.Nullable<int> numberOfLevels, TickHistorySort sortBy, TickHistoryTimeOptions messageTimeStampIn, ReportDateRangeType reportDateRangeType, global::System.Nullable<TickHistoryTimeRangeMode> timeRangeMode, global::System.Nullable<global::System.DateTimeOffset> queryStartDate, global::System.Nullable<global::System.DateTimeOffset> queryEndDate, global::System.Nullable<int> daysAgo, global::System.Nullable<int> relativeStartDaysAgo, global::System.Nullable<int> relativeEndDaysAgo, string relativeStartTime, string relativeEndTime, string dateRangeTimeZone, PreviewMode preview, TickHistoryExtractByMode extractBy, bool displaySourceRIC)
        {
            return new TickHistoryMarketDepthCondition
            {
                View = view,
                NumberOfLevels = numberOfLevels,
                SortBy = sortBy,
                MessageTimeStampIn = messageTimeStampIn,
                ReportDateRangeType = reportDateRangeType,
                TimeRangeMode = timeRangeMode,
                QueryStartDate = queryStartDate,
                QueryEndDate = queryEndDate,
                DaysAgo = daysAgo,
                RelativeStartDaysAgo = relativeStartDaysAgo,
                RelativeEndDaysAgo = relativeEndDaysAgo,
                RelativeStartTime = relativeStartTime,
                RelativeEndTime = relativeEndTime,
                DateRangeTimeZone = dateRangeTimeZone,
                Preview = preview,
                ExtractBy = extractBy,
                DisplaySourceRIC = displaySourceRIC,
            };
        }
        /// <summary>
        /// Each property has the same shape: the setter stores the value and then raises
        /// OnPropertyChanged with the property's name, without comparing it to the old value.
        /// Assigning the same value again therefore still reports a change. The name string, here
        /// View, is what SerializeProperties later passes to HasPropertyChanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public TickHistoryMarketDepthViewOptions View
        {
            get
            {
                return this._View;
            }
            set
            {
                this._View = value;
                this.OnPropertyChanged("View");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<int> NumberOfLevels
        {
            get
            {
                return this._NumberOfLevels;
            }
            set
            {
                this._NumberOfLevels = value;
                this.OnPropertyChanged("NumberOfLevels");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public TickHistorySort SortBy
        {
            get
            {
                return this._SortBy;
            }
            set
            {
                this._SortBy = value;
                this.OnPropertyChanged("SortBy");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public TickHistoryTimeOptions MessageTimeStampIn
        {
            get
            {
                return this._MessageTimeStampIn;
            }
            set
            {
                this._MessageTimeStampIn = value;
                this.OnPropertyChanged("MessageTimeStampIn");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ReportDateRangeType ReportDateRangeType
        {
            get
            {
                return this._ReportDateRangeType;
            }
            set
            {
                this._ReportDateRangeType = value;
                this.OnPropertyChanged("ReportDateRangeType");
            }
        }
        /// <summary>
        /// Assigning null is reported as a change like any other value. During serialization a null
        /// here is written only when SerializeDefaultEnums is on, while any non-null member is
        /// written whenever the property passes its change check.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<TickHistoryTimeRangeMode> TimeRangeMode
        {
            get
            {
                return this._TimeRangeMode;
            }
            set
            {
                this._TimeRangeMode = value;
                this.OnPropertyChanged("TimeRangeMode");
            }
        }
        /// <summary>
        /// Stored as DateTimeOffset, so the offset of the assigned value is kept and passed on to
        /// NamedDateTimeOffset. No conversion to DateRangeTimeZone happens here, because that zone
        /// is a separate string property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<global::System.DateTimeOffset> QueryStartDate
        {
            get
            {
                return this._QueryStartDate;
            }
            set
            {
                this._QueryStartDate = value;
                this.OnPropertyChanged("QueryStartDate");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<global::System.DateTimeOffset> QueryEndDate
        {
            get
            {
                return this._QueryEndDate;
            }
            set
            {
                this._QueryEndDate = value;
                this.OnPropertyChanged("QueryEndDate");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<int> DaysAgo
        {
            get
            {
                return this._DaysAgo;
            }
            set
            {
                this._DaysAgo = value;
                this.OnPropertyChanged("DaysAgo");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<int> RelativeStartDaysAgo
        {
            get
            {
                return this._RelativeStartDaysAgo;
            }
            set
            {
                this._RelativeStartDaysAgo = value;
                this.OnPropertyChanged("RelativeStartDaysAgo");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<int> RelativeEndDaysAgo
        {
            get
            {
                return this._RelativeEndDaysAgo;
            }
            set
            {
                this._RelativeEndDaysAgo = value;
                this.OnPropertyChanged("RelativeEndDaysAgo");
            }
        }
        /// <summary>
        /// The relative start and end times are plain strings. Neither the setter nor the builder,
        /// which reads them with ConvertToString, parses or checks their format.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string RelativeStartTime
        {
            get
            {
                return this._RelativeStartTime;
            }
            set
            {
                this._RelativeStartTime = value;
                this.OnPropertyChanged("RelativeStartTime");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string RelativeEndTime
        {
            get
            {
                return this._RelativeEndTime;
            }
            set
            {
                this._RelativeEndTime = value;
                this.OnPropertyChanged("RelativeEndTime");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string DateRangeTimeZone
        {
            get
            {
                return this._DateRangeTimeZone;
            }
            set
            {
                this._DateRangeTimeZone = value;
                this.OnPropertyChanged("DateRangeTimeZone");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public PreviewMode Preview
        {
            get
            {
                return this._Preview;
            }
            set
            {
                this._Preview = value;
                this.OnPropertyChanged("Preview");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public TickHistoryExtractByMode ExtractBy
        {
            get
            {
                return this._ExtractBy;
            }
            set
            {
                this._ExtractBy = value;
                this.OnPropertyChanged("ExtractBy");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool DisplaySourceRIC
        {
            get
            {
                return this._DisplaySourceRIC;
            }
            set
            {
                this._DisplaySourceRIC = value;
                this.OnPropertyChanged("DisplaySourceRIC");
            }
        }
    }
    /// <summary>
    /// Writes TickHistoryMarketDepthCondition to OData JSON through SerializeProperties and
    /// supplies the builder that reads such JSON back into an object.
    /// </summary>
    internal class TickHistoryMarketDepthConditionJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<TickHistoryMarketDepthCondition>
    {
        /// <summary>
        /// Emits one named value per property, in declaration order, each behind the same change
        /// check. The property name strings must match the ones the setters pass to
        /// OnPropertyChanged.
        /// </summary>
        protected override void SerializeProperties(TickHistoryMarketDepthCondition value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // The conditional yields the value itself only for PATCH requests. For a full write it
            // is null, so every check below passes and every property is written. For a PATCH, a
            // property is written only if HasPropertyChanged reports its name: if that is true
            // only for DaysAgo, set to 3, the output holds just the pair DaysAgo and 3.
            global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking valueAsIDssChangeTracking = serializerContext.IsPatch ? value : null;
            // Enum pattern used for each non-nullable enum. The else belongs to the inner default
            // test, not to the change check. A value equal to default, the enum's zero member, is
            // written only when Options.SerializeDefaultEnums is set. Any other value is written
            // as its ToString text, which is the member name for a defined member. With the option
            // off, a View left at zero is absent from the output instead of being sent by name.
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("View")) if (value.View == default) { if (serializerContext.Options.SerializeDefaultEnums) writer.NamedString("View",value.View.ToString()); } else writer.NamedString("View",value.View.ToString());
            // Nullable integers go straight to NamedInt32 with no null or zero test, unlike the
            // enums. A level count of zero is therefore written whenever the change check passes.
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("NumberOfLevels")) writer.NamedInt32("NumberOfLevels",value.NumberOfLevels);
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("SortBy")) if (value.SortBy == default) { if (serializerContext.Options.SerializeDefaultEnums) writer.NamedString("SortBy",value.SortBy.ToString()); } else writer.NamedString("SortBy",value.SortBy.ToString());
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("MessageTimeStampIn")) if (value.MessageTimeStampIn == default) { if (serializerContext.Options.SerializeDefaultEnums) writer.NamedString("MessageTimeStampIn",value.MessageTimeStampIn.ToString()); } else writer.NamedString("MessageTimeStampIn",value.MessageTimeStampIn.ToString());
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("ReportDateRangeType")) if (value.ReportDateRangeType == default) { if (serializerContext.Options.SerializeDefaultEnums) writer.NamedString("ReportDateRangeType",value.ReportDateRangeType.ToString()); } else writer.NamedString("ReportDateRangeType",value.ReportDateRangeType.ToString());
            // TimeRangeMode is nullable, so this line tests for null instead of default. A null is
            // written only when SerializeDefaultEnums is on. A non-null member is written even
            // when it is the enum's zero member.
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("TimeRangeMode")) if (value.TimeRangeMode == null) { if (serializerContext.Options.SerializeDefaultEnums) writer.NamedString("TimeRangeMode",value.TimeRangeMode.ToString()); } else writer.NamedString("TimeRangeMode",value.TimeRangeMode.ToString());
            // Dates, like the integers and strings that follow, have no default value that is
            // skipped. Only the change check decides whether each one is written.
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("QueryStartDate")) writer.NamedDateTimeOffset("QueryStartDate",value.QueryStartDate);
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("QueryEndDate")) writer.NamedDateTimeOffset("QueryEndDate",value.QueryEndDate);
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("DaysAgo")) writer.NamedInt32("DaysAgo",value.DaysAgo);
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("RelativeStartDaysAgo")) writer.NamedInt32("RelativeStartDaysAgo",value.RelativeStartDaysAgo);
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("RelativeEndDaysAgo")) writer.NamedInt32("RelativeEndDaysAgo",value.RelativeEndDaysAgo);
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("RelativeStartTime")) writer.NamedString("RelativeStartTime",value.RelativeStartTime);
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("RelativeEndTime")) writer.NamedString("RelativeEndTime",value.RelativeEndTime);
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("DateRangeTimeZone")) writer.NamedString("DateRangeTimeZone",value.DateRangeTimeZone);
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("Preview")) if (value.Preview == default) { if (serializerContext.Options.SerializeDefaultEnums) writer.NamedString("Preview",value.Preview.ToString()); } else writer.NamedString("Preview",value.Preview.ToString());
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("ExtractBy")) if (value.ExtractBy == default) { if (serializerContext.Options.SerializeDefaultEnums) writer.NamedString("ExtractBy",value.ExtractBy.ToString()); } else writer.NamedString("ExtractBy",value.ExtractBy.ToString());
            // The boolean is written whenever its change check passes, false included.
            if (valueAsIDssChangeTracking == null || valueAsIDssChangeTracking.HasPropertyChanged("DisplaySourceRIC")) writer.NamedBoolean("DisplaySourceRIC",value.DisplaySourceRIC);
        }
        /// <summary>
        /// Returns a new builder on every call, carrying the serializer context and any existing
        /// object. No parse state is therefore shared between calls.
        /// </summary>
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new TickHistoryMarketDepthConditionObjectBuilder(serializerContext, existingObject);
        }
        /// <summary>
        /// Parses JSON members into a TickHistoryMarketDepthCondition, one name and value at a
        /// time.
        /// </summary>
        public class TickHistoryMarketDepthConditionObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<TickHistoryMarketDepthCondition>
        {
            /// <summary>
            /// Passes the context, the target type and existingObject up to JsonObjectBuilderBase.
            /// The constructor body adds nothing.
            /// </summary>
            public TickHistoryMarketDepthConditionObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(TickHistoryMarketDepthCondition), existingObject)
            {
            }
            /// <summary>
            /// Matches the member name by exact, case-sensitive string comparison, converts the raw
            /// value with the context's PrimitiveValueFormatter and assigns it through the property
            /// setter. On a match it sets oDataObjectBuilder to this builder and returns true, so
            /// the next member continues on the same object. A name such as "view" in lower case
            /// matches no case and falls through to the base.
            /// </summary>
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // An instance is created on the first call if none exists yet, whether or not the
                // name matches a case. Because only the setters for names present in the input
                // run, OnPropertyChanged is raised only for those names.
                if (this.Value == null) this.Value = new TickHistoryMarketDepthCondition();
                switch (name)
                {
                    case "View":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).View = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<TickHistoryMarketDepthViewOptions>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "NumberOfLevels":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).NumberOfLevels = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "SortBy":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).SortBy = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<TickHistorySort>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "MessageTimeStampIn":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).MessageTimeStampIn = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<TickHistoryTimeOptions>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "ReportDateRangeType":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).ReportDateRangeType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ReportDateRangeType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "TimeRangeMode":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).TimeRangeMode = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<TickHistoryTimeRangeMode?>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "QueryStartDate":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).QueryStartDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "QueryEndDate":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).QueryEndDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "DaysAgo":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).DaysAgo = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "RelativeStartDaysAgo":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).RelativeStartDaysAgo = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "RelativeEndDaysAgo":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).RelativeEndDaysAgo = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "RelativeStartTime":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).RelativeStartTime = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "RelativeEndTime":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).RelativeEndTime = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "DateRangeTimeZone":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).DateRangeTimeZone = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Preview":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).Preview = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<PreviewMode>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "ExtractBy":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).ExtractBy = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<TickHistoryExtractByMode>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "DisplaySourceRIC":
                    {
                        ((TickHistoryMarketDepthCondition)this.Value).DisplaySourceRIC = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                }
                // Names not matched above, such as OData annotations or unknown fields, go to the
                // base class, which decides whether to accept them. throwOnException is
                // passed on, so the base call uses the caller's choice.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            /// <summary>
            /// No property of this type is an object or a collection, so every key is left to the
            /// base class's provider unchanged.
            /// </summary>
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
    /// <summary>
    /// A report template exposed under the BondScheduleReportTemplates entity set and keyed by
    /// ReportTemplateId. It adds one Condition property to ReportTemplate. Its JSON handling is
    /// bound through the attribute to BondScheduleReportTemplateJsonSerializer.
    /// </summary>
    [global::Microsoft.OData.Client.EntitySetAttribute("BondScheduleReportTemplates")]
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(BondScheduleReportTemplateJsonSerializer),"json")]
    [global::Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    public class BondScheduleReportTemplate : ReportTemplate
    {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private BondScheduleCondition _Condition;
        /// <summary>
        /// The setter reports a change only when the Condition reference is replaced. Changing a
        /// property inside the existing condition object does not go through this setter, so
        /// nothing is reported under the name Condition.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public BondScheduleCondition Condition
        {
            get
            {
                return this._Condition;
            }
            set
            {
                this._Condition = value;
                this.OnPropertyChanged("Condition");
            }
        }
    }
}
