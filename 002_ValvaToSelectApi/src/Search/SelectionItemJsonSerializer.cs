namespace ValvaTo.Select.Api.Search
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    
    
    [TypeSerializer(typeof(SelectionItemJsonSerializer), "json")]
    public class SelectionItem : ChangeTrackedResource
    {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Code;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Name;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static SelectionItem Create(string code, string name)
        {
            SelectionItem selectionItem = new SelectionItem();
            selectionItem.Code = code;
            selectionItem.Name = name;
            return selectionItem;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                this._Code = value;
                this.OnPropertyChanged("Code");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
                this.OnPropertyChanged("Name");
            }
        }
    }
    
    internal class SelectionItemJsonSerializer : OdataJsonTypeSerializerBase<SelectionItem>
    {
        protected override void SerializeProperties(SelectionItem value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            IDssChangeTracking changeTracker = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("Code")))
            {
                writer.NamedString("Code", value.Code);
            }
            if (((changeTracker == null) 
                        || changeTracker.HasPropertyChanged("Name")))
            {
                writer.NamedString("Name", value.Name);
            }
        }
        
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new SelectionItemJsonSerializer.SelectionItemObjectBuilder(serializerContext, existingObject);
        }
        
        public class SelectionItemObjectBuilder : JsonObjectBuilderBase<SelectionItem>
        {
            
            public SelectionItemObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(SelectionItem), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if ((base.Value == null))
                {
                    base.Value = new SelectionItem();
                }
                switch (name)
                {
                    case "Code":
                    {
                        this.Value.Code = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Name":
                    {
                        this.Value.Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    }
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
