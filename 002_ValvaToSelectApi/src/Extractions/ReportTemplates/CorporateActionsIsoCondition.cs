using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using Microsoft.OData.Client;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Defines the criteria when creating a report for Corporate Actions ISO IMAKOR and IMACAN reports.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(CorporateActionsIsoConditionJsonSerializer), "json")]
    public class CorporateActionsIsoCondition : ChangeTrackedResource
    {
        //
        // There are no comments for the Property ReportDateRangeType in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ReportDateRangeType _ReportDateRangeType;

        //
        // There are no comments for the Property PendingEventsPreviousDays in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int? _PendingEventsPreviousDays;

        //
        // There are no comments for the Property PendingEventsPreviousMonths in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int? _PendingEventsPreviousMonths;

        //
        // There are no comments for the Property PendingEventsHours in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int? _PendingEventsHours;

        //
        // There are no comments for the Property PendingEventsMinutes in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int? _PendingEventsMinutes;

        //
        // There are no comments for the Property ReportIsoEvents in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<ReportIsoEventType> _ReportIsoEvents = new ValvaTo.Select.Core.RestApi.DssCollection<ReportIsoEventType>();

        //
        // There are no comments for the Property CorporateActionsStandardYearType in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private CorporateActionsStandardYearType _CorporateActionsStandardYearType;

        //
        // There are no comments for the Property IncludeNonPendingEvents in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeNonPendingEvents;

        //
        // There are no comments for the Property GrossAmountOnlyForPaymentEvents in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _GrossAmountOnlyForPaymentEvents;

        //
        // There are no comments for the Property ExcludeNilPaidFromPaymentEvents in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ExcludeNilPaidFromPaymentEvents;

        //
        // There are no comments for the Property IncludeCusipCinsIn35B in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IncludeCusipCinsIn35B;

        //
        // There are no comments for the Property Wrap35BLines in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _Wrap35BLines;

        //
        // Create a new CorporateActionsIsoCondition object.
        //
        // <param name="reportDateRangeType">
        // Initial value of ReportDateRangeType.
        // </param>
        // <param name="pendingEventsPreviousDays">
        // Initial value of PendingEventsPreviousDays.
        // </param>
        // <param name="pendingEventsPreviousMonths">
        // Initial value of PendingEventsPreviousMonths.
        // </param>
        // <param name="pendingEventsHours">
        // Initial value of PendingEventsHours.
        // </param>
        // <param name="pendingEventsMinutes">
        // Initial value of PendingEventsMinutes.
        // </param>
        // <param name="reportIsoEvents">
        // Initial value of ReportIsoEvents.
        // </param>
        // <param name="corporateActionsStandardYearType">
        // Initial value of CorporateActionsStandardYearType.
        // </param>
        // <param name="includeNonPendingEvents">
        // Initial value of IncludeNonPendingEvents.
        // </param>
        // <param name="grossAmountOnlyForPaymentEvents">
        // Initial value of GrossAmountOnlyForPaymentEvents.
        // </param>
        // <param name="excludeNilPaidFromPaymentEvents">
        // Initial value of ExcludeNilPaidFromPaymentEvents.
        // </param>
        // <param name="includeCusipCinsIn35B">
        // Initial value of IncludeCusipCinsIn35B.
        // </param>
        // <param name="wrap35BLines">
        // Initial value of Wrap35BLines.
        // </param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static CorporateActionsIsoCondition Create(ReportDateRangeType reportDateRangeType, int? pendingEventsPreviousDays, int? pendingEventsPreviousMonths, int? pendingEventsHours, int? pendingEventsMinutes, ValvaTo.Select.Core.RestApi.DssCollection<ReportIsoEventType> reportIsoEvents, CorporateActionsStandardYearType corporateActionsStandardYearType, bool includeNonPendingEvents, bool grossAmountOnlyForPaymentEvents, bool excludeNilPaidFromPaymentEvents, bool includeCusipCinsIn35B, bool wrap35BLines)
        {
            CorporateActionsIsoCondition corporateActionsIsoCondition = new CorporateActionsIsoCondition();
            corporateActionsIsoCondition.ReportDateRangeType = reportDateRangeType;
            corporateActionsIsoCondition.PendingEventsPreviousDays = pendingEventsPreviousDays;
            corporateActionsIsoCondition.PendingEventsPreviousMonths = pendingEventsPreviousMonths;
            corporateActionsIsoCondition.PendingEventsHours = pendingEventsHours;
            corporateActionsIsoCondition.PendingEventsMinutes = pendingEventsMinutes;
            corporateActionsIsoCondition.ReportIsoEvents = reportIsoEvents;
            corporateActionsIsoCondition.CorporateActionsStandardYearType = corporateActionsStandardYearType;
            corporateActionsIsoCondition.IncludeNonPendingEvents = includeNonPendingEvents;
            corporateActionsIsoCondition.GrossAmountOnlyForPaymentEvents = grossAmountOnlyForPaymentEvents;
            corporateActionsIsoCondition.ExcludeNilPaidFromPaymentEvents = excludeNilPaidFromPaymentEvents;
            corporateActionsIsoCondition.IncludeCusipCinsIn35B = includeCusipCinsIn35B;
            corporateActionsIsoCondition.Wrap35BLines = wrap35BLines;
            return corporateActionsIsoCondition;
        }

        //
        // There are no comments for the Property ReportDateRangeType in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        //
        // There are no comments for the Property PendingEventsPreviousDays in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int? PendingEventsPreviousDays
        {
            get
            {
                return this._PendingEventsPreviousDays;
            }
            set
            {
                this._PendingEventsPreviousDays = value;
                this.OnPropertyChanged("PendingEventsPreviousDays");
            }
        }

        //
        // There are no comments for the Property PendingEventsPreviousMonths in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int? PendingEventsPreviousMonths
        {
            get
            {
                return this._PendingEventsPreviousMonths;
            }
            set
            {
                this._PendingEventsPreviousMonths = value;
                this.OnPropertyChanged("PendingEventsPreviousMonths");
            }
        }

        //
        // There are no comments for the Property PendingEventsHours in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int? PendingEventsHours
        {
            get
            {
                return this._PendingEventsHours;
            }
            set
            {
                this._PendingEventsHours = value;
                this.OnPropertyChanged("PendingEventsHours");
            }
        }

        //
        // There are no comments for the Property PendingEventsMinutes in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int? PendingEventsMinutes
        {
            get
            {
                return this._PendingEventsMinutes;
            }
            set
            {
                this._PendingEventsMinutes = value;
                this.OnPropertyChanged("PendingEventsMinutes");
            }
        }

        //
        // There are no comments for the Property ReportIsoEvents in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<ReportIsoEventType> ReportIsoEvents
        {
            get
            {
                return this._ReportIsoEvents;
            }
            set
            {
                this._ReportIsoEvents = value;
                this.OnPropertyChanged("ReportIsoEvents");
            }
        }

        //
        // There are no comments for the Property CorporateActionsStandardYearType in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public CorporateActionsStandardYearType CorporateActionsStandardYearType
        {
            get
            {
                return this._CorporateActionsStandardYearType;
            }
            set
            {
                this._CorporateActionsStandardYearType = value;
                this.OnPropertyChanged("CorporateActionsStandardYearType");
            }
        }

        //
        // There are no comments for the Property IncludeNonPendingEvents in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeNonPendingEvents
        {
            get
            {
                return this._IncludeNonPendingEvents;
            }
            set
            {
                this._IncludeNonPendingEvents = value;
                this.OnPropertyChanged("IncludeNonPendingEvents");
            }
        }

        //
        // There are no comments for the Property GrossAmountOnlyForPaymentEvents in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool GrossAmountOnlyForPaymentEvents
        {
            get
            {
                return this._GrossAmountOnlyForPaymentEvents;
            }
            set
            {
                this._GrossAmountOnlyForPaymentEvents = value;
                this.OnPropertyChanged("GrossAmountOnlyForPaymentEvents");
            }
        }

        //
        // There are no comments for the Property ExcludeNilPaidFromPaymentEvents in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ExcludeNilPaidFromPaymentEvents
        {
            get
            {
                return this._ExcludeNilPaidFromPaymentEvents;
            }
            set
            {
                this._ExcludeNilPaidFromPaymentEvents = value;
                this.OnPropertyChanged("ExcludeNilPaidFromPaymentEvents");
            }
        }

        //
        // There are no comments for the Property IncludeCusipCinsIn35B in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IncludeCusipCinsIn35B
        {
            get
            {
                return this._IncludeCusipCinsIn35B;
            }
            set
            {
                this._IncludeCusipCinsIn35B = value;
                this.OnPropertyChanged("IncludeCusipCinsIn35B");
            }
        }

        //
        // There are no comments for the Property Wrap35BLines in the schema.
        //
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool Wrap35BLines
        {
            get
            {
                return this._Wrap35BLines;
            }
            set
            {
                this._Wrap35BLines = value;
                this.OnPropertyChanged("Wrap35BLines");
            }
        }
    }
}
