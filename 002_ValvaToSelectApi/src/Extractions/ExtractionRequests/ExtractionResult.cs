namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
[ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ExtractionResultJsonSerializer), "json")]
public class ExtractionResult : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public static ExtractionResult Create(ValvaTo.Select.Core.RestApi.DssCollection<ExtractionRow> contents, ValvaTo.Select.Core.RestApi.DssCollection<string> notes)
    {
        return new ExtractionResult
        {
            Contents = contents,
            Notes = notes
        };
    }

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private ValvaTo.Select.Core.RestApi.DssCollection<ExtractionRow> _Contents = new ValvaTo.Select.Core.RestApi.DssCollection<ExtractionRow>();

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public ValvaTo.Select.Core.RestApi.DssCollection<ExtractionRow> Contents
    {
        get
        {
            return this._Contents;
        }
        set
        {
            this._Contents = value;
            this.OnPropertyChanged("Contents");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private ValvaTo.Select.Core.RestApi.DssCollection<string> _Notes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public ValvaTo.Select.Core.RestApi.DssCollection<string> Notes
    {
        get
        {
            return this._Notes;
        }
        set
        {
            this._Notes = value;
            this.OnPropertyChanged("Notes");
        }
    }
}
}
