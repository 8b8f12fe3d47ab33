namespace ValvaTo.Select.Api.Users
{
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Authentication;
    
    [TypeSerializer(typeof(UiSettingsJsonSerializer), "json")]
    public class UiSettings : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// There are no comments for Property LongTimeFormatString in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _LongTimeFormatString;
        /// <summary>
        /// There are no comments for Property ShortTimeFormatString in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ShortTimeFormatString;
        /// <summary>
        /// There are no comments for Property LongDateFormatString in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _LongDateFormatString;
        /// <summary>
        /// There are no comments for Property ShortDateFormatString in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ShortDateFormatString;
        /// <summary>
        /// There are no comments for Property DateSeparator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _DateSeparator;
        /// <summary>
        /// There are no comments for Property TimeSeparator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _TimeSeparator;
        /// <summary>
        /// There are no comments for Property DecimalSeparator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _DecimalSeparator;
        /// <summary>
        /// There are no comments for Property GroupSeparator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _GroupSeparator;
        /// <summary>
        /// There are no comments for Property TimeZone in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _TimeZone;        
        /// <summary>
        /// Create a new UiSettings.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static UiSettings Create(string longTimeFormatString, string shortTimeFormatString, string longDateFormatString, string shortDateFormatString, string dateSeparator, string timeSeparator, string decimalSeparator, string groupSeparator, string timeZone)
        {
            UiSettings uiSettings = new UiSettings();
            uiSettings.LongTimeFormatString = longTimeFormatString;
            uiSettings.ShortTimeFormatString = shortTimeFormatString;
            uiSettings.LongDateFormatString = longDateFormatString;
            uiSettings.ShortDateFormatString = shortDateFormatString;
            uiSettings.DateSeparator = dateSeparator;
            uiSettings.TimeSeparator = timeSeparator;
            uiSettings.DecimalSeparator = decimalSeparator;
            uiSettings.GroupSeparator = groupSeparator;
            uiSettings.TimeZone = timeZone;
            return uiSettings;
        }
        /// <summary>
        /// There are no comments for Property LongTimeFormatString in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string LongTimeFormatString
        {
            get
            {
                return this._LongTimeFormatString;
            }
            set
            {
                this._LongTimeFormatString = value;
                this.OnPropertyChanged("LongTimeFormatString");
            }
        }
        /// <summary>
        /// There are no comments for Property ShortTimeFormatString in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ShortTimeFormatString
        {
            get
            {
                return this._ShortTimeFormatString;
            }
            set
            {
                this._ShortTimeFormatString = value;
                this.OnPropertyChanged("ShortTimeFormatString");
            }
        }
        /// <summary>
        /// There are no comments for Property LongDateFormatString in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string LongDateFormatString
        {
            get
            {
                return this._LongDateFormatString;
            }
            set
            {
                this._LongDateFormatString = value;
                this.OnPropertyChanged("LongDateFormatString");
            }
        }
        /// <summary>
        /// There are no comments for Property ShortDateFormatString in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ShortDateFormatString
        {
            get
            {
                return this._ShortDateFormatString;
            }
            set
            {
                this._ShortDateFormatString = value;
                this.OnPropertyChanged("ShortDateFormatString");
            }
        }
        /// <summary>
        /// There are no comments for Property DateSeparator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string DateSeparator
        {
            get
            {
                return this._DateSeparator;
            }
            set
            {
                this._DateSeparator = value;
                this.OnPropertyChanged("DateSeparator");
            }
        }
        /// <summary>
        /// There are no comments for Property TimeSeparator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string TimeSeparator
        {
            get
            {
                return this._TimeSeparator;
            }
            set
            {
                this._TimeSeparator = value;
                this.OnPropertyChanged("TimeSeparator");
            }
        }
        /// <summary>
        /// There are no comments for Property DecimalSeparator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string DecimalSeparator
        {
            get
            {
                return this._DecimalSeparator;
            }
            set
            {
                this._DecimalSeparator = value;
                this.OnPropertyChanged("DecimalSeparator");
            }
        }
        /// <summary>
        /// There are no comments for Property GroupSeparator in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string GroupSeparator
        {
            get
            {
                return this._GroupSeparator;
            }
            set
            {
                this._GroupSeparator = value;
                this.OnPropertyChanged("GroupSeparator");
            }
        }
        /// <summary>
        /// There are no comments for Property TimeZone in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string TimeZone
        {
            get
            {
                return this._TimeZone;
            }
            set
            {
                this._TimeZone = value;
                this.OnPropertyChanged("TimeZone");
            }
        }
    }
}
