using System.CodeDom.Compiler;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Core.RestApi;

namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    [Microsoft.OData.Client.EntitySet("EntityListItems")]
    [Microsoft.OData.Client.Key("EntityListItemKey")]
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(EntityListItemJsonSerializer), "json")]
    public class EntityListItem : ChangeTrackedResource
    {
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ListId;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ListId
        {
            get
            {
                return this._ListId;
            }
            set
            {
                this._ListId = value;
                this.OnPropertyChanged("ListId");
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Identifier;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private IdentifierType _IdentifierType;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public IdentifierType IdentifierType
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
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier2;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier3;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier4;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier5;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserDefinedIdentifier6;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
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
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _Order;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int Order
        {
            get
            {
                return this._Order;
            }
            set
            {
                this._Order = value;
                this.OnPropertyChanged("Order");
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Description;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Description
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
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _EntityListItemKey;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string EntityListItemKey
        {
            get
            {
                return this._EntityListItemKey;
            }
            set
            {
                this._EntityListItemKey = value;
                this.OnPropertyChanged("EntityListItemKey");
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _EntityKey;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string EntityKey
        {
            get
            {
                return this._EntityKey;
            }
            set
            {
                this._EntityKey = value;
                this.OnPropertyChanged("EntityKey");
            }
        }
    
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private EntityList _EntityList;
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public EntityList EntityList
        {
            get
            {
                return this._EntityList;
            }
            set
            {
                this._EntityList = value;
                this.OnPropertyChanged("EntityList");
            }
        }
    }
}
