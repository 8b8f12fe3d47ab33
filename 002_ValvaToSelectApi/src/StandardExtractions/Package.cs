namespace ValvaTo.Select.Api.StandardExtractions
{
    [Microsoft.OData.Client.KeyAttribute("PackageId")]
    [Microsoft.OData.Client.EntitySetAttribute("Packages")]
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.StandardExtractions.PackageJsonSerializer), "json")]
    public class Package : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _PackageId;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string PackageId
        {
            get
            {
                return this._PackageId;
            }
            set
            {
                this._PackageId = value;
                this.OnPropertyChanged("PackageId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _SubscriptionId;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string SubscriptionId
        {
            get
            {
                return this._SubscriptionId;
            }
            set
            {
                this._SubscriptionId = value;
                this.OnPropertyChanged("SubscriptionId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Name;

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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Description;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.StandardExtractions.Subscription _Subscription;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.StandardExtractions.Subscription Subscription
        {
            get
            {
                return this._Subscription;
            }
            set
            {
                this._Subscription = value;
                this.OnPropertyChanged("Subscription");
            }
        }
    }

    internal class PackageJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.StandardExtractions.Package>
    {
        protected override void SerializeProperties(global::ValvaTo.Select.Api.StandardExtractions.Package value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracking = serializerContext.IsPatch ? value : null;
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("PackageId"))
            {
                  writer.NamedString("PackageId", value.PackageId);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("SubscriptionId"))
            {
                  writer.NamedString("SubscriptionId", value.SubscriptionId);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Name"))
            {
                  writer.NamedString("Name", value.Name);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Description"))
            {
                  writer.NamedString("Description", value.Description);
            }
        }
        
#pragma warning disable 690
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new PackageObjectBuilder(serializerContext, existingObject);
        }
#pragma warning restore 690
        
        public class PackageObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.StandardExtractions.Package>
        {
            public PackageObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                    : base(serializerContext, typeof(global::ValvaTo.Select.Api.StandardExtractions.Package), existingObject)
            {
                
            }
            
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.StandardExtractions.Package();
                string nameHash = name;
                switch (nameHash)
                {
                    case "PackageId":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.Package>().PackageId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "SubscriptionId":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.Package>().SubscriptionId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "Name":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.Package>().Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "Description":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.Package>().Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "Subscription":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.Package>().Subscription = (global::ValvaTo.Select.Api.StandardExtractions.Subscription)(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                string keyHash = key;
                switch (keyHash)
                {
                    case "Subscription":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.StandardExtractions.Subscription), "json").GetBuilderProvider(serializerContext: this.SerializerContext, existingObject: null);
                    default:
                        return base.GetObjectValueBuilderProvider(key: key);
                }
            }
        }
    }
}
