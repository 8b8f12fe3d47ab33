namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
[ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ExtractionRowJsonSerializer), "json")]
public class ExtractionRow : ValvaTo.Select.Core.RestApi.ChangeTrackedResource, ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.IDynamicObject
{
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public static ExtractionRow Create(ValvaTo.Select.Api.Content.IdentifierType identifierType, string identifier, string error, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6)
    {
        return new ExtractionRow
        {
            IdentifierType = identifierType,
            Identifier = identifier,
            Error = error,
            UserDefinedIdentifier = userDefinedIdentifier,
            UserDefinedIdentifier2 = userDefinedIdentifier2,
            UserDefinedIdentifier3 = userDefinedIdentifier3,
            UserDefinedIdentifier4 = userDefinedIdentifier4,
            UserDefinedIdentifier5 = userDefinedIdentifier5,
            UserDefinedIdentifier6 = userDefinedIdentifier6
        };
    }

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private ValvaTo.Select.Api.Content.IdentifierType _IdentifierType;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public ValvaTo.Select.Api.Content.IdentifierType IdentifierType
    {
        get
        {
            return this._IdentifierType;
        }
        set
        {
            this._IdentifierType = value;
            this.OnPropertyChanged("IdentifierType");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private string _Identifier;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public string Identifier
    {
        get
        {
            return this._Identifier;
        }
        set
        {
            this._Identifier = value;
            this.OnPropertyChanged("Identifier");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private string _Error;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public string Error
    {
        get
        {
            return this._Error;
        }
        set
        {
            this._Error = value;
            this.OnPropertyChanged("Error");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private string _UserDefinedIdentifier;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public string UserDefinedIdentifier
    {
        get
        {
            return this._UserDefinedIdentifier;
        }
        set
        {
            this._UserDefinedIdentifier = value;
            this.OnPropertyChanged("UserDefinedIdentifier");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private string _UserDefinedIdentifier2;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public string UserDefinedIdentifier2
    {
        get
        {
            return this._UserDefinedIdentifier2;
        }
        set
        {
            this._UserDefinedIdentifier2 = value;
            this.OnPropertyChanged("UserDefinedIdentifier2");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private string _UserDefinedIdentifier3;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public string UserDefinedIdentifier3
    {
        get
        {
            return this._UserDefinedIdentifier3;
        }
        set
        {
            this._UserDefinedIdentifier3 = value;
            this.OnPropertyChanged("UserDefinedIdentifier3");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private string _UserDefinedIdentifier4;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public string UserDefinedIdentifier4
    {
        get
        {
            return this._UserDefinedIdentifier4;
        }
        set
        {
            this._UserDefinedIdentifier4 = value;
            this.OnPropertyChanged("UserDefinedIdentifier4");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private string _UserDefinedIdentifier5;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public string UserDefinedIdentifier5
    {
        get
        {
            return this._UserDefinedIdentifier5;
        }
        set
        {
            this._UserDefinedIdentifier5 = value;
            this.OnPropertyChanged("UserDefinedIdentifier5");
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    private string _UserDefinedIdentifier6;

    [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
    public string UserDefinedIdentifier6
    {
        get
        {
            return this._UserDefinedIdentifier6;
        }
        set
        {
            this._UserDefinedIdentifier6 = value;
            this.OnPropertyChanged("UserDefinedIdentifier6");
        }
    }

    // Dynamic instance properties
    public System.Collections.Generic.IDictionary<string, object> DynamicProperties { get; set; }
}
}
