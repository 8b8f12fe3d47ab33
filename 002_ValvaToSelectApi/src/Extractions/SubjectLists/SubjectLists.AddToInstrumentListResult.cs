namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    /// <summary>
    /// Class containing the response for adding instruments to an instrument list
    /// </summary>
    /// <remarks>
    /// Version: 18.3.231.0
    /// </remarks>
    [TypeSerializer(typeof(AddToInstrumentListResultJsonSerializer), "json")]
    public class AddToInstrumentListResult : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Message;

        /// <summary>
        /// Create a new AddToInstrumentListResult
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static AddToInstrumentListResult Create(string message, int appendedInstrumentCount, int duplicateInstrumentCount)
        {
            return new AddToInstrumentListResult
            {
                Message = message,
                AppendedInstrumentCount = appendedInstrumentCount,
                DuplicateInstrumentCount = duplicateInstrumentCount
            };
        }

        /// <summary>
        /// Details of the action performed
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                this._Message = value;
                this.OnPropertyChanged("Message");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _AppendedInstrumentCount;

        /// <summary>
        /// The number of instruments added to the instrument list
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int AppendedInstrumentCount
        {
            get
            {
                return this._AppendedInstrumentCount;
            }
            set
            {
                this._AppendedInstrumentCount = value;
                this.OnPropertyChanged("AppendedInstrumentCount");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _DuplicateInstrumentCount;

        /// <summary>
        /// The number of duplicate instruments found
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int DuplicateInstrumentCount
        {
            get
            {
                return this._DuplicateInstrumentCount;
            }
            set
            {
                this._DuplicateInstrumentCount = value;
                this.OnPropertyChanged("DuplicateInstrumentCount");
            }
        }
  }
}
