using System.CodeDom.Compiler;

using ValvaTo.Select.Api.Extractions.ReportTemplates;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof (ContentFieldTextFormatJsonSerializer), "json")]
    public class ContentFieldTextFormat : ContentFieldFormat
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ContentFieldTextFormat Create(ContentFieldCapitalizationType capitalization)
        {
            return new ContentFieldTextFormat {
                Capitalization = capitalization};
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ContentFieldCapitalizationType _Capitalization;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ContentFieldCapitalizationType Capitalization
        {
            get
            {
                return this._Capitalization;
            }
            set
            {
                this._Capitalization = value;
                this.OnPropertyChanged("Capitalization");
            }
        }
    }
}
