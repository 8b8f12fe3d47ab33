using System.CodeDom.Compiler;

using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof (ContentFieldDateFormatJsonSerializer), "json")]
    public class ContentFieldDateFormat : ContentFieldFormat
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ContentFieldDateFormat Create(string dateFormat)
        {
            return new ContentFieldDateFormat {
                DateFormat = dateFormat};
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _DateFormat;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string DateFormat
        {
            get
            {
                return this._DateFormat;
            }
            set
            {
                this._DateFormat = value;
                this.OnPropertyChanged("DateFormat");
            }
        }
    }
}
