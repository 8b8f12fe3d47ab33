namespace ValvaTo.Select.Api.StandardExtractions
{
    [Microsoft.OData.Client.KeyAttribute("SubscriptionId")]
    [Microsoft.OData.Client.EntitySetAttribute("Subscriptions")]
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.StandardExtractions.SubscriptionJsonSerializer), "json")]
    public class Subscription : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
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
        private short _RetentionDays;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public short RetentionDays
        {
            get
            {
                return this._RetentionDays;
            }
            set
            {
                this._RetentionDays = value;
                this.OnPropertyChanged("RetentionDays");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.DssDataServiceCollection<global::ValvaTo.Select.Api.StandardExtractions.Package> _Packages = new global::ValvaTo.Select.Api.DssDataServiceCollection<global::ValvaTo.Select.Api.StandardExtractions.Package>((System.Collections.Generic.IEnumerable<global::ValvaTo.Select.Api.StandardExtractions.Package>)null, Microsoft.OData.Client.TrackingMode.None);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.DssDataServiceCollection<global::ValvaTo.Select.Api.StandardExtractions.Package> Packages
        {
            get
            {
                return this._Packages;
            }
            set
            {
                this._Packages = value;
                this.OnPropertyChanged("Packages");
            }
        }
    }

    internal class SubscriptionJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.StandardExtractions.Subscription>
    {
        protected override void SerializeProperties(global::ValvaTo.Select.Api.StandardExtractions.Subscription value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracking = serializerContext.IsPatch ? value : null;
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
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("RetentionDays"))
            {
                  writer.NamedInt16("RetentionDays", value.RetentionDays);
            }
        }
        
#pragma warning disable 690
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new SubscriptionObjectBuilder(serializerContext, existingObject);
        }
#pragma warning restore 690
        
        public class SubscriptionObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.StandardExtractions.Subscription>
        {
            public SubscriptionObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                    : base(serializerContext, typeof(global::ValvaTo.Select.Api.StandardExtractions.Subscription), existingObject)
            {
                
            }
            
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.StandardExtractions.Subscription();
                string nameHash = name;
                switch (nameHash)
                {
                    case "SubscriptionId":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.Subscription>().SubscriptionId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "Name":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.Subscription>().Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "Description":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.Subscription>().Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "RetentionDays":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.Subscription>().RetentionDays = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt16(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "Packages":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.Subscription>().Packages = (global::ValvaTo.Select.Api.DssDataServiceCollection<global::ValvaTo.Select.Api.StandardExtractions.Package>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.StandardExtractions.Package>(this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.Subscription>().Packages, value);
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
                    case "Packages":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.StandardExtractions.Package), "json").GetBuilderProvider(serializerContext: this.SerializerContext, existingObject: null);
                    default:
                        return base.GetObjectValueBuilderProvider(key: key);
                }
            }
        }
    }
}
