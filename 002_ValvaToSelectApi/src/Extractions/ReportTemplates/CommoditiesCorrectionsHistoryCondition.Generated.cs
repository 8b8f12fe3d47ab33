/*
 * Holds a report date window as a range type, optional start and end dates and an optional day
 * count. Each property setter stores its value and then calls OnPropertyChanged with the
 * property's own name. The JSON serializer for this class, named in the TypeSerializer attribute,
 * checks those same names with HasPropertyChanged when it writes a patch. Create builds an
 * instance and assigns all four values through the setters, so every assignment raises its
 * notification.
 */
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;
using System;
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// Represents the CommoditiesCorrectionsHistoryCondition model.
    /// </summary>
    [TypeSerializer(typeof(CommoditiesCorrectionsHistoryConditionJsonSerializer),"json")]
    public class CommoditiesCorrectionsHistoryCondition : ChangeTrackedResource
    {
        /// <summary>
        /// Starts at the enum's default value. The serializer omits that value unless its options
        /// ask for default enums to be written.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ReportDateRangeType _ReportDateRangeType;
        /// <summary>
        /// Null means no start date was given. Whether a date is needed depends on
        /// ReportDateRangeType, and nothing in this class enforces that.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<System.DateTimeOffset> _QueryStartDate;
        /// <summary>
        /// Null means no end date, under the same terms as the start date.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<System.DateTimeOffset> _QueryEndDate;
        /// <summary>
        /// Null means no day count was given. The value is not range-checked, so a negative or zero
        /// count is stored as given.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _DaysAgo;
        /// <summary>
        /// Create a new CommoditiesCorrectionsHistoryCondition.
        /// </summary>
        /// <param name="reportDateRangeType">Initial value of ReportDateRangeType.</param>
        /// <param name="queryEndDate">Initial value of QueryEndDate.</param>
        /// <param name="queryStartDate">Initial value of QueryStartDate.</param>
        /// <param name="daysAgo">Initial value of DaysAgo.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static CommoditiesCorrectionsHistoryCondition Create(ReportDateRangeType reportDateRangeType, System.Nullable<System.DateTimeOffset> queryStartDate, System.Nullable<System.DateTimeOffset> queryEndDate, System.Nullable<int> daysAgo)
        {
            // Assigning through the properties instead of the fields makes each of the four values
            // go through OnPropertyChanged. Null dates and a null day count are stored as passed.
            CommoditiesCorrectionsHistoryCondition commoditiesCorrectionsHistoryCondition = new CommoditiesCorrectionsHistoryCondition();
            commoditiesCorrectionsHistoryCondition.ReportDateRangeType = reportDateRangeType;
            commoditiesCorrectionsHistoryCondition.QueryStartDate = queryStartDate;
            commoditiesCorrectionsHistoryCondition.QueryEndDate = queryEndDate;
            commoditiesCorrectionsHistoryCondition.DaysAgo = daysAgo;
            return commoditiesCorrectionsHistoryCondition;
        }
        /// <summary>
        /// There are no comments for ReportDateRangeType in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ReportDateRangeType ReportDateRangeType
        {
            get
            {
                return this._ReportDateRangeType;
            }
            set
            {
                this._ReportDateRangeType = value;
                // This literal must match the string the serializer passes to HasPropertyChanged;
                // if one is renamed without the other, patch output would no longer follow edits
                // to this property.
                this.OnPropertyChanged("ReportDateRangeType");
            }
        }
        /// <summary>
        /// There are no comments for QueryStartDate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> QueryStartDate
        {
            get
            {
                return this._QueryStartDate;
            }
            set
            {
                this._QueryStartDate = value;
                // The name must match the serializer's "QueryStartDate" check. The notification is
                // raised even when the new value equals the old one.
                this.OnPropertyChanged("QueryStartDate");
            }
        }
        /// <summary>
        /// There are no comments for QueryEndDate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<System.DateTimeOffset> QueryEndDate
        {
            get
            {
                return this._QueryEndDate;
            }
            set
            {
                this._QueryEndDate = value;
                // The name must match the serializer's "QueryEndDate" check.
                this.OnPropertyChanged("QueryEndDate");
            }
        }
        /// <summary>
        /// There are no comments for DaysAgo in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> DaysAgo
        {
            get
            {
                return this._DaysAgo;
            }
            set
            {
                this._DaysAgo = value;
                // The name must match the serializer's "DaysAgo" check.
                this.OnPropertyChanged("DaysAgo");
            }
        }
    }
}
