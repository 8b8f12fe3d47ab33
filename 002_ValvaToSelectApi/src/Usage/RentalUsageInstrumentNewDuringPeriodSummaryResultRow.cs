namespace ValvaTo.Select.Api.Usage {
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi.Serializers;
    
    [TypeSerializer(typeof(RentalUsageInstrumentNewDuringPeriodSummaryResultRowJsonSerializer), "json")]
    public class RentalUsageInstrumentNewDuringPeriodSummaryResultRow : ValvaTo.Select.Core.RestApi.ChangeTrackedResource {
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ReportTemplate;
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SubTemplate;
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _Count;
        
        /// <summary>
        /// Create a new resource.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static RentalUsageInstrumentNewDuringPeriodSummaryResultRow Create(string reportTemplate, string subTemplate, int count) {
            return new RentalUsageInstrumentNewDuringPeriodSummaryResultRow {
                ReportTemplate = reportTemplate,
                SubTemplate = subTemplate,
                Count = count,
            };
        }
        /// <summary>
        /// There are no comments for Property ReportTemplate in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ReportTemplate {
            get {
                return this._ReportTemplate;
            }
            set {
                this._ReportTemplate = value;
                this.OnPropertyChanged("ReportTemplate");
            }
        }
        
        /// <summary>
        /// There are no comments for Property SubTemplate in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SubTemplate {
            get {
                return this._SubTemplate;
            }
            set {
                this._SubTemplate = value;
                this.OnPropertyChanged("SubTemplate");
            }
        }
        
        /// <summary>
        /// There are no comments for Property Count in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int Count {
            get {
                return this._Count;
            }
            set {
                this._Count = value;
                this.OnPropertyChanged("Count");
            }
        }
    }
}
