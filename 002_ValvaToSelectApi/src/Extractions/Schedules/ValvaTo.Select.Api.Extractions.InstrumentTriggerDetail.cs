namespace ValvaTo.Select.Api.Extractions.Schedules
{
    #pragma warning disable 1591
    
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof (ValvaTo.Select.Api.Extractions.Schedules.InstrumentTriggerDetailJsonSerializer), "json")]
    public class InstrumentTriggerDetail : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new InstrumentTriggerDetail.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="instrumentId">Initial value of InstrumentId.</param>
        /// <param name="source">Initial value of Source.</param>
        /// <param name="description">Initial value of Description.</param>
        /// <param name="trigger">Initial value of Trigger.</param>
        /// <param name="status">Initial value of Status.</param>
        /// <param name="dataDateUtc">Initial value of DataDateUtc.</param>
        /// <param name="lastArrivalUtc">Initial value of LastArrivalUtc.</param>
        /// <param name="averageArrivalUtc">Initial value of AverageArrivalUtc.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentTriggerDetail Create(System.String ID, System.String instrumentId, System.String source, System.String description, System.String trigger, System.String status, System.DateTimeOffset dataDateUtc, System.DateTimeOffset lastArrivalUtc, System.DateTimeOffset averageArrivalUtc)
        {
            return new InstrumentTriggerDetail {Id = ID, InstrumentId = instrumentId, Source = source, Description = description, Trigger = trigger, Status = status, DataDateUtc = dataDateUtc, LastArrivalUtc = lastArrivalUtc, AverageArrivalUtc = averageArrivalUtc};
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.String Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
                this.OnPropertyChanged("Id");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.String InstrumentId
        {
            get
            {
                return this._InstrumentId;
            }
            set
            {
                this._InstrumentId = value;
                this.OnPropertyChanged("InstrumentId");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.String Source
        {
            get
            {
                return this._Source;
            }
            set
            {
                this._Source = value;
                this.OnPropertyChanged("Source");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.String Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                this.OnPropertyChanged("Description");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.String Trigger
        {
            get
            {
                return this._Trigger;
            }
            set
            {
                this._Trigger = value;
                this.OnPropertyChanged("Trigger");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.String Status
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
        public System.DateTimeOffset DataDateUtc
        {
            get
            {
                return this._DataDateUtc;
            }
            set
            {
                this._DataDateUtc = value;
                this.OnPropertyChanged("DataDateUtc");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset LastArrivalUtc
        {
            get
            {
                return this._LastArrivalUtc;
            }
            set
            {
                this._LastArrivalUtc = value;
                this.OnPropertyChanged("LastArrivalUtc");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset AverageArrivalUtc
        {
            get
            {
                return this._AverageArrivalUtc;
            }
            set
            {
                this._AverageArrivalUtc = value;
                this.OnPropertyChanged("AverageArrivalUtc");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.String _Id;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.String _InstrumentId;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.String _Source;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.String _Description;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.String _Trigger;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.String _Status;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _DataDateUtc;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _LastArrivalUtc;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _AverageArrivalUtc;
    }
    #pragma warning restore 1591
}
