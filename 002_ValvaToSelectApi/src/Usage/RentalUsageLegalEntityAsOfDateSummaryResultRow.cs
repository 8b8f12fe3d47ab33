namespace ValvaTo.Select.Api.Usage {
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi.Serializers;
    
    [TypeSerializer(typeof(RentalUsageLegalEntityAsOfDateSummaryResultRowJsonSerializer), "json")]
    public class RentalUsageLegalEntityAsOfDateSummaryResultRow : ValvaTo.Select.Core.RestApi.ChangeTrackedResource {
        
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _Count;
        
        /// <summary>
        /// Create a new resource.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static RentalUsageLegalEntityAsOfDateSummaryResultRow Create(int count) {
            return new RentalUsageLegalEntityAsOfDateSummaryResultRow {
                Count = count,
            };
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
