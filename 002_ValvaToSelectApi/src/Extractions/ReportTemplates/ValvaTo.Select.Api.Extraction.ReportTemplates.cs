/*
 * Holds the options of a raw tick-history condition as a change-tracked object, writes it to JSON
 * and fills it back from parsed JSON, and also declares a report-template entity that carries a
 * time-and-sales condition. Every property setter stores its value and then calls
 * OnPropertyChanged with the property's own name. In a patch, SerializeProperties passes that same
 * name to HasPropertyChanged to decide which keys to write, and it leaves out some enum members
 * unless SerializeDefaultEnums is on. For reading, GetBuilderProvider hands out a
 * TickHistoryRawConditionObjectBuilder. Its Add method matches each incoming key to one property
 * and converts the value through the context's PrimitiveValueFormatter.
 */
using System;
using System.Linq;
using System.CodeDom.Compiler;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// There are no comments for TickHistoryRawCondition in the schema.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawConditionJsonSerializer), "json")]
    public class TickHistoryRawCondition : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new TickHistoryRawCondition object.
        /// </summary>
        /// <param name="sortBy">Initial value of SortBy.</param>
        /// <param name="messageTimeStampIn">Initial value of MessageTimeStampIn.</param>
        /// <param name="reportDateRangeType">Initial value of ReportDateRangeType.</param>
        /// <param name="timeRangeMode">Initial value of TimeRangeMode.</param>
        /// <param name="queryStartDate">Initial value of QueryStartDate.</param>
        /// <param name="queryEndDate">Initial value of QueryEndDate.</param>
        /// <param name="daysAgo">Initial value of DaysAgo.</param>
        /// <param name="relativeStartDaysAgo">Initial value of RelativeStartDaysAgo.</param>
        /// <param name="relativeEndDaysAgo">Initial value of RelativeEndDaysAgo.</param>
        /// <param name="relativeStartTime">Initial value of RelativeStartTime.</param>
        /// <param name="relativeEndTime">Initial value of RelativeEndTime.</param>
        /// <param name="dateRangeTimeZone">Initial value of DateRangeTimeZone.</param>
        /// <param name="domainCode">Initial value of DomainCode.</param>
        /// <param name="preview">Initial value of Preview.</param>
        /// <param name="extractBy">Initial value of ExtractBy.</param>
        /// <param name="fids">Initial value of Fids.</param>
        /// <param name="displaySourceRIC">Initial value of DisplaySourceRIC.</param>
        /// <param name="fidListOperator">Initial value of FidListOperator.</param>
        /// <param name="fidDisplayOption">Initial value of FidDisplayOption.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static TickHistoryRawCondition Create(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySort sortBy, global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeOptions messageTimeStampIn, global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType reportDateRangeType, Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeRangeMode> timeRangeMode, Nullable<global::System.DateTimeOffset> queryStartDate, Nullable<global::System.DateTimeOffset> queryEndDate, Nullable<int> daysAgo, Nullable<int> relativeStartDaysAgo, Nullable<int> relativeEndDaysAgo, global::System.String relativeStartTime, global::System.String relativeEndTime, global::System.String dateRangeTimeZone, global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawDomain domainCode, global::ValvaTo.Select.Api.Extractions.ReportTemplates.PreviewMode preview, global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryExtractByMode extractBy, global::System.String fids, global::System.Boolean displaySourceRIC, global::ValvaTo.Select.Api.Extractions.ReportTemplates.FidListOperators fidListOperator, global::ValvaTo.Select.Api.Extractions.ReportTemplates.FidDisplayOptions fidDisplayOption)
        {
            // Builds the object with an object initializer, so each argument goes through its
            // public setter, and OnPropertyChanged is called once for each of the 19 properties,
            // in the order listed here. No argument is checked, so null strings and null nullable
            // values are stored as given. The nullable parameters are TimeRangeMode, the two query
            // dates and the three day counts, and they accept null. The enum and Boolean
            // parameters always carry a value, so a caller has to pick a member for every one of
            // them.
            return new TickHistoryRawCondition()
            {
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
                DomainCode = domainCode,
                Preview = preview,
                ExtractBy = extractBy,
                Fids = fids,
                DisplaySourceRIC = displaySourceRIC,
                FidListOperator = fidListOperator,
                FidDisplayOption = fidDisplayOption,
            };
        }


        /// <summary>
        /// Backing store for SortBy. Add assigns it only when a SortBy key arrives, so otherwise it
        /// keeps the value the object already held. On a fresh instance that is
        /// default(TickHistorySort), the member whose numeric value is zero.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySort _SortBy;

        /// <summary>
        /// The serializer writes the member's name from ToString, and the builder turns the
        /// incoming value back with ConvertToEnum. So the member's name text is what crosses the
        /// wire, and renaming an enum member changes the JSON.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySort SortBy
        {
            get
            {
                return this._SortBy;
            }
            set
            {
                // The value is stored before the notification, so code that reacts to
                // OnPropertyChanged and reads the property sees the new value.
                this._SortBy = value;
                // This name is the same text that SerializeProperties passes to HasPropertyChanged
                // and that the builder's switch matches. Renaming the property means changing all
                // three strings together, or patch output and JSON reading lose this field.
                this.OnPropertyChanged("SortBy");
            }
        }

        /// <summary>
        /// Backing store for MessageTimeStampIn. It keeps its earlier value when parsed JSON has no
        /// MessageTimeStampIn key, and on a new instance that is the zero-valued member of
        /// TickHistoryTimeOptions.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeOptions _MessageTimeStampIn;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeOptions MessageTimeStampIn
        {
            get
            {
                return this._MessageTimeStampIn;
            }
            set
            {
                // No equality check comes first, so assigning the value the field already holds
                // still calls OnPropertyChanged.
                this._MessageTimeStampIn = value;
                this.OnPropertyChanged("MessageTimeStampIn");
            }
        }

        /// <summary>
        /// Backing store for ReportDateRangeType. This class sets up no link between it and the
        /// query dates, DaysAgo or the relative fields, so any mix of them can be stored and sent
        /// as it stands.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType _ReportDateRangeType;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType ReportDateRangeType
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
        /// The only nullable enum in the class. Null means no mode is chosen, and the serializer
        /// tests it for null instead of comparing it with a default member as it does for the other
        /// enums.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeRangeMode> _TimeRangeMode;

        /// <summary>
        /// The builder converts it with ConvertToEnum over the nullable type itself, unlike the
        /// date and integer cases, which wrap a non-nullable result in a new Nullable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeRangeMode> TimeRangeMode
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
        /// Null until something assigns it. The builder wraps the converted DateTimeOffset in a new
        /// Nullable, so every Add that completes for this key leaves it non-null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<global::System.DateTimeOffset> _QueryStartDate;

        /// <summary>
        /// Nothing here checks that QueryStartDate comes before QueryEndDate. The pair is stored
        /// and written exactly as given.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<global::System.DateTimeOffset> QueryStartDate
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

        /// <summary>
        /// Handled like QueryStartDate. It has no default member to skip, so whenever the
        /// serializer considers it, NamedDateTimeOffset is called, even when the value is null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<global::System.DateTimeOffset> _QueryEndDate;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<global::System.DateTimeOffset> QueryEndDate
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

        /// <summary>
        /// A nullable count with no range check. Zero, negative or very large numbers are stored
        /// and written like any other value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<int> _DaysAgo;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<int> DaysAgo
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

        /// <summary>
        /// Kept apart from RelativeEndDaysAgo. This class does not check which of the two is
        /// larger, and it does not require both to be set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<int> _RelativeStartDaysAgo;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<int> RelativeStartDaysAgo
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

        /// <summary>
        /// Like RelativeStartDaysAgo, the builder fills it from a converted Int32 wrapped in a
        /// Nullable, so after a completed Add it is never null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private Nullable<int> _RelativeEndDaysAgo;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public Nullable<int> RelativeEndDaysAgo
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
        /// Free text. Neither the setter nor the builder parses it, and ConvertToString is the only
        /// step applied on reading, so its format is left to whatever reads the JSON.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.String _RelativeStartTime;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.String RelativeStartTime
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

        /// <summary>
        /// The same kind of unchecked string as RelativeStartTime. No pairing between the two
        /// strings is enforced here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.String _RelativeEndTime;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.String RelativeEndTime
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

        /// <summary>
        /// A plain string passed through without any time-zone lookup or check. Whatever text the
        /// caller sets is the text written out.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.String _DateRangeTimeZone;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.String DateRangeTimeZone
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

        /// <summary>
        /// Backing store for DomainCode, a non-nullable enum. Add assigns it only when DomainCode
        /// arrives. When the key is missing it keeps its prior value, which is the zero-valued
        /// member on a fresh instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawDomain _DomainCode;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawDomain DomainCode
        {
            get
            {
                return this._DomainCode;
            }
            set
            {
                this._DomainCode = value;
                this.OnPropertyChanged("DomainCode");
            }
        }

        /// <summary>
        /// Backing store for Preview. It follows the same rules as the other non-nullable enums: it
        /// is written by name, read with ConvertToEnum, and keeps its old value when the key is
        /// absent.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.PreviewMode _Preview;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.PreviewMode Preview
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

        /// <summary>
        /// Backing store for ExtractBy, handled in the same way as Preview and DomainCode.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryExtractByMode _ExtractBy;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryExtractByMode ExtractBy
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

        /// <summary>
        /// Held as one string. Neither this class nor its builder splits or checks its contents.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.String _Fids;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.String Fids
        {
            get
			{
                return this._Fids;
            }
            set
            {
                this._Fids = value;
                this.OnPropertyChanged("Fids");
            }
        }

        /// <summary>
        /// The only Boolean, and it starts false on a new instance. The serializer skips no default
        /// for it, so once considered it is written whether it is true or false.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Boolean _DisplaySourceRIC;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Boolean DisplaySourceRIC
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

        /// <summary>
        /// Backing store for FidListOperator, a non-nullable enum that is written by member name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.FidListOperators _FidListOperator;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.FidListOperators FidListOperator
        {
            get
            {
                return this._FidListOperator;
            }
            set
            {
                this._FidListOperator = value;
                this.OnPropertyChanged("FidListOperator");
            }
        }

        /// <summary>
        /// Backing store for FidDisplayOption. The serializer omits the member All unless defaults
        /// are requested.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.FidDisplayOptions _FidDisplayOption;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.FidDisplayOptions FidDisplayOption
        {
            get
            {
                return this._FidDisplayOption;
            }
            set
            {
                this._FidDisplayOption = value;
                this.OnPropertyChanged("FidDisplayOption");
            }
        }
    }

#region Serializers

    /// <summary>
    /// There are no comments for TickHistoryRawCondition in the schema.
    /// </summary>
    internal class TickHistoryRawConditionJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition>
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        protected override void SerializeProperties(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // changed is non-null only in a patch whose value implements IDssChangeTracking. In
            // every other case it is null, each guard below passes, and all properties are
            // considered. Example: with IsPatch true and only Fids marked as changed, just the
            // Fids block writes anything, and every other key is missing from the output.
            var changed = (serializerContext.IsPatch)? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;

            // Every block tests the same pair of conditions, so the order of the blocks only sets
            // the order in which keys are written.
            if (changed == null || changed.HasPropertyChanged("SortBy"))
            {
            	// An enum equal to the member named here is omitted unless SerializeDefaultEnums
            	// is on. The reader must then treat a missing SortBy as SingleByRic, so the
            	// member used here and the receiver's default must change together.
            	if((value.SortBy != global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySort.SingleByRic) || serializerContext.Options.SerializeDefaultEnums)
	                writer.NamedString("SortBy", value.SortBy.ToString());
            }

            if (changed == null || changed.HasPropertyChanged("MessageTimeStampIn"))
            {
            	// LocalExchangeTime is left out of the output the same way. A missing
            	// MessageTimeStampIn has to be read as that member.
            	if((value.MessageTimeStampIn != global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeOptions.LocalExchangeTime) || serializerContext.Options.SerializeDefaultEnums)
	                writer.NamedString("MessageTimeStampIn", value.MessageTimeStampIn.ToString());
            }

            if (changed == null || changed.HasPropertyChanged("ReportDateRangeType"))
            {
            	// NoRange is the member omitted for ReportDateRangeType unless defaults are
            	// requested.
            	if((value.ReportDateRangeType != global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType.NoRange) || serializerContext.Options.SerializeDefaultEnums)
	                writer.NamedString("ReportDateRangeType", value.ReportDateRangeType.ToString());
            }

            if (changed == null || changed.HasPropertyChanged("TimeRangeMode"))
            {
            	// A null value is written only when SerializeDefaultEnums is on, and then as the
            	// string form of the empty nullable, not as a member name. A non-null value is
            	// written by member name whatever the option is. Example: null with the option off
            	// writes no TimeRangeMode key, and null with the option on writes the key.
            	if(value.TimeRangeMode == null && serializerContext.Options.SerializeDefaultEnums) writer.NamedString("TimeRangeMode", value.TimeRangeMode.ToString());
            	else
            	if(value.TimeRangeMode != null)
	                writer.NamedString("TimeRangeMode", value.TimeRangeMode.ToString());
            }

            // Dates, counts, strings and the Boolean have no skipped default. Once a property is
            // considered, its Named call runs, and null values are passed straight on to the
            // writer.
            if (changed == null || changed.HasPropertyChanged("QueryStartDate"))
            {
                writer.NamedDateTimeOffset("QueryStartDate", value.QueryStartDate);
            }

            if (changed == null || changed.HasPropertyChanged("QueryEndDate"))
            {
                writer.NamedDateTimeOffset("QueryEndDate", value.QueryEndDate);
            }

            // The nullable itself is passed to NamedInt32, so how a null count appears in the
            // output is decided by the writer.
            if (changed == null || changed.HasPropertyChanged("DaysAgo"))
            {
                writer.NamedInt32("DaysAgo", value.DaysAgo);
            }

            if (changed == null || changed.HasPropertyChanged("RelativeStartDaysAgo"))
            {
                writer.NamedInt32("RelativeStartDaysAgo", value.RelativeStartDaysAgo);
            }

            if (changed == null || changed.HasPropertyChanged("RelativeEndDaysAgo"))
            {
                writer.NamedInt32("RelativeEndDaysAgo", value.RelativeEndDaysAgo);
            }

            // Strings are written as they are stored, with no trimming or format check, in the
            // same way for RelativeEndTime and DateRangeTimeZone.
            if (changed == null || changed.HasPropertyChanged("RelativeStartTime"))
            {
                writer.NamedString("RelativeStartTime", value.RelativeStartTime);
            }

            if (changed == null || changed.HasPropertyChanged("RelativeEndTime"))
            {
                writer.NamedString("RelativeEndTime", value.RelativeEndTime);
            }

            if (changed == null || changed.HasPropertyChanged("DateRangeTimeZone"))
            {
                writer.NamedString("DateRangeTimeZone", value.DateRangeTimeZone);
            }

            // MarketPrice is omitted for DomainCode unless defaults are requested, so a missing
            // DomainCode means MarketPrice to the reader.
            if (changed == null || changed.HasPropertyChanged("DomainCode"))
            {
            	if((value.DomainCode != global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawDomain.MarketPrice) || serializerContext.Options.SerializeDefaultEnums)
	                writer.NamedString("DomainCode", value.DomainCode.ToString());
            }

            // None is omitted for Preview unless defaults are requested.
            if (changed == null || changed.HasPropertyChanged("Preview"))
            {
            	if((value.Preview != global::ValvaTo.Select.Api.Extractions.ReportTemplates.PreviewMode.None) || serializerContext.Options.SerializeDefaultEnums)
	                writer.NamedString("Preview", value.Preview.ToString());
            }

            // Ric is omitted for ExtractBy unless defaults are requested.
            if (changed == null || changed.HasPropertyChanged("ExtractBy"))
            {
            	if((value.ExtractBy != global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryExtractByMode.Ric) || serializerContext.Options.SerializeDefaultEnums)
	                writer.NamedString("ExtractBy", value.ExtractBy.ToString());
            }

            // Fids goes out as one named string, exactly as it is stored.
            if (changed == null || changed.HasPropertyChanged("Fids"))
            {
                writer.NamedString("Fids", value.Fids);
            }

            // Written for false as well as true. A reader cannot tell an unset flag from a false
            // one, because both are written.
            if (changed == null || changed.HasPropertyChanged("DisplaySourceRIC"))
            {
                writer.NamedBoolean("DisplaySourceRIC", value.DisplaySourceRIC);
            }

            // AND is omitted for FidListOperator unless defaults are requested.
            if (changed == null || changed.HasPropertyChanged("FidListOperator"))
            {
            	if((value.FidListOperator != global::ValvaTo.Select.Api.Extractions.ReportTemplates.FidListOperators.AND) || serializerContext.Options.SerializeDefaultEnums)
	                writer.NamedString("FidListOperator", value.FidListOperator.ToString());
            }

            // A reader must take a missing FidDisplayOption as All, because that member is left
            // out unless SerializeDefaultEnums is on.
            if (changed == null || changed.HasPropertyChanged("FidDisplayOption"))
            {
            	if((value.FidDisplayOption != global::ValvaTo.Select.Api.Extractions.ReportTemplates.FidDisplayOptions.All) || serializerContext.Options.SerializeDefaultEnums)
	                writer.NamedString("FidDisplayOption", value.FidDisplayOption.ToString());
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // A new builder is made on each call and given the context and the object to fill, so
            // separate parses never share builder state.
            return new TickHistoryRawConditionObjectBuilder(serializerContext, existingObject);
        }
        /// <summary>
        /// Implements a builder for the object ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition.
        /// </summary>
        public class TickHistoryRawConditionObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition>
        {
            /// <summary>
            /// Creates a new builder for the object ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition.
            /// </summary>
            /// <param name="serializerContext">IODataSerializerContext object that will be used for object creation.</param>
            /// <param name="existingObject">Existing object that values will be set to</param>
            public TickHistoryRawConditionObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition), existingObject)
            {
            }

            /// <summary>
            /// Adds a primitive collection or navigation property (collection of entities or complex types) to the object.
            /// </summary>
            /// <param name="name">Name of the property to be added with form: "Namespace.EntityName/PropertyName".</param>
            /// <param name="value">Value to be set to property.</param>
            /// <param name="oDataObjectBuilder">oDataObjectBuilder that should be set and return for properties with complex objects as a value.</param>
            /// <param name="throwOnException">throw exception on error if true</param>
            /// <returns>True if Add was successful, false otherwise</returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The target is created on the first Add if no object is there yet. When Value is
                // already set, each incoming key overwrites only its own property, and properties
                // missing from the JSON keep their old values.
                if (this.Value == null) { this.Value = new global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition(); }

                // Keys are matched as exact, case-sensitive C# string cases against the bare
                // property names. These are the same texts used in OnPropertyChanged and
                // HasPropertyChanged.
                switch (name)
                {
                    // Every handled case does the same steps: it casts Value to the condition
                    // type, converts through PrimitiveValueFormatter, assigns through the public
                    // setter (which calls OnPropertyChanged), points oDataObjectBuilder back at
                    // this builder, and returns true.
                    case "SortBy":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).SortBy = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistorySort>(value);
                        // No property of this type holds a nested object that would need its own
                        // builder, so each case hands back this same builder to receive the next
                        // key.
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "MessageTimeStampIn":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).MessageTimeStampIn = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeOptions>(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "ReportDateRangeType":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).ReportDateRangeType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDateRangeType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // The conversion targets the nullable enum directly. What it yields for a JSON
                    // null is left to ConvertToEnum.
                    case "TimeRangeMode":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).TimeRangeMode = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<Nullable<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeRangeMode>>(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // Wrapped in a new Nullable, so after this Add the date is non-null even
                    // though the property type allows null.
                    case "QueryStartDate":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).QueryStartDate = new Nullable<global::System.DateTimeOffset>(base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value));
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "QueryEndDate":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).QueryEndDate = new Nullable<global::System.DateTimeOffset>(base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value));
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // Integer keys follow the same pattern as dates: a non-nullable Int32 result
                    // is wrapped, so a completed Add always leaves a value.
                    case "DaysAgo":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).DaysAgo = new Nullable<int>(base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value));
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "RelativeStartDaysAgo":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).RelativeStartDaysAgo = new Nullable<int>(base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value));
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "RelativeEndDaysAgo":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).RelativeEndDaysAgo = new Nullable<int>(base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value));
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // Strings are taken through ConvertToString with no further parsing, matching
                    // how the serializer writes them back.
                    case "RelativeStartTime":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).RelativeStartTime = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "RelativeEndTime":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).RelativeEndTime = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "DateRangeTimeZone":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).DateRangeTimeZone = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "DomainCode":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).DomainCode = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawDomain>(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Preview":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).Preview = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.PreviewMode>(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "ExtractBy":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).ExtractBy = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryExtractByMode>(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Fids":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).Fids = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // ConvertToBoolean feeds the only non-nullable primitive here, so a completed
                    // Add stores true or false.
                    case "DisplaySourceRIC":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).DisplaySourceRIC = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "FidListOperator":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).FidListOperator = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.FidListOperators>(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "FidDisplayOption":
                    {
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)(this.Value)).FidDisplayOption = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.FidDisplayOptions>(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // Names not listed above go to the base Add along with throwOnException. The
                    // base decides whether an unknown name throws or returns false.
                    default: return base.Add(name, value, ref oDataObjectBuilder, throwOnException);                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Every key is passed to the base, because this type has no property that needs a
                // custom nested builder.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
#endregion
}

namespace ValvaTo.Select.Api.Extractions.ReportTemplates {
    /// <summary>
    /// There are no comments for TickHistoryTimeAndSalesReportTemplate in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ReportTemplateId
    /// </KeyProperties>
    [global::Microsoft.OData.Client.KeyAttribute("ReportTemplateId")]
    [global::Microsoft.OData.Client.EntitySetAttribute("TickHistoryTimeAndSalesReportTemplates")]
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesReportTemplateJsonSerializer), "json")]
    public class TickHistoryTimeAndSalesReportTemplate : global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplate
    {
        /// <summary>
        /// Holds the nested time-and-sales condition. The setter stores whatever reference it is
        /// given, null included.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesCondition _Condition;

        /// <summary>
        /// Replacing the held object is reported under the name Condition. Changes made inside the
        /// held object do not pass through this setter.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesCondition Condition
        {
            get
            {
                return this._Condition;
            }
            set
            {
                this._Condition = value;
                // As with every setter in this file, the name given to OnPropertyChanged must
                // match the property name used by the serializer and builder.
                this.OnPropertyChanged("Condition");
            }
        }
    }
}
