namespace ValvaTo.Select.Api.StandardExtractions
{
    [Microsoft.OData.Client.KeyAttribute("PackageDeliveryId")]
    [Microsoft.OData.Client.EntitySetAttribute("UserPackageDeliveries")]
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.StandardExtractions.UserPackageDeliveryJsonSerializer), "json")]
    [Microsoft.OData.Client.HasStreamAttribute()]
    public class UserPackageDelivery : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _PackageDeliveryId;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string PackageDeliveryId
        {
            get
            {
                return this._PackageDeliveryId;
            }
            set
            {
                this._PackageDeliveryId = value;
                this.OnPropertyChanged("PackageDeliveryId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserPackageId;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UserPackageId
        {
            get
            {
                return this._UserPackageId;
            }
            set
            {
                this._UserPackageId = value;
                this.OnPropertyChanged("UserPackageId");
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
        private System.DateTimeOffset _CreateDateTime;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset CreateDateTime
        {
            get
            {
                return this._CreateDateTime;
            }
            set
            {
                this._CreateDateTime = value;
                this.OnPropertyChanged("CreateDateTime");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _ReleaseDateTime;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset ReleaseDateTime
        {
            get
            {
                return this._ReleaseDateTime;
            }
            set
            {
                this._ReleaseDateTime = value;
                this.OnPropertyChanged("ReleaseDateTime");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private long _FileSizeBytes;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public long FileSizeBytes
        {
            get
            {
                return this._FileSizeBytes;
            }
            set
            {
                this._FileSizeBytes = value;
                this.OnPropertyChanged("FileSizeBytes");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Frequency;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Frequency
        {
            get
            {
                return this._Frequency;
            }
            set
            {
                this._Frequency = value;
                this.OnPropertyChanged("Frequency");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ContentMd5;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ContentMd5
        {
            get
            {
                return this._ContentMd5;
            }
            set
            {
                this._ContentMd5 = value;
                this.OnPropertyChanged("ContentMd5");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.StandardExtractions.UserPackage _UserPackage;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.StandardExtractions.UserPackage UserPackage
        {
            get
            {
                return this._UserPackage;
            }
            set
            {
                this._UserPackage = value;
                this.OnPropertyChanged("UserPackage");
            }
        }
    }

    internal class UserPackageDeliveryJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>
    {
        protected override void SerializeProperties(global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracking = serializerContext.IsPatch ? value : null;
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("PackageDeliveryId"))
            {
                  writer.NamedString("PackageDeliveryId", value.PackageDeliveryId);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("UserPackageId"))
            {
                  writer.NamedString("UserPackageId", value.UserPackageId);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("SubscriptionId"))
            {
                  writer.NamedString("SubscriptionId", value.SubscriptionId);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Name"))
            {
                  writer.NamedString("Name", value.Name);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("CreateDateTime"))
            {
                  writer.NamedDateTimeOffset("CreateDateTime", value.CreateDateTime);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("ReleaseDateTime"))
            {
                  writer.NamedDateTimeOffset("ReleaseDateTime", value.ReleaseDateTime);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("FileSizeBytes"))
            {
                  writer.NamedInt64("FileSizeBytes", value.FileSizeBytes);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Frequency"))
            {
                  writer.NamedString("Frequency", value.Frequency);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("ContentMd5"))
            {
                  writer.NamedString("ContentMd5", value.ContentMd5);
            }
        }
        
#pragma warning disable 690
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new UserPackageDeliveryObjectBuilder(serializerContext, existingObject);
        }
#pragma warning restore 690
        
        public class UserPackageDeliveryObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>
        {
            public UserPackageDeliveryObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                    : base(serializerContext, typeof(global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery), existingObject)
            {
                
            }
            
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery();
                string nameHash = name;
                switch (nameHash)
                {
                    case "PackageDeliveryId":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>().PackageDeliveryId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "UserPackageId":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>().UserPackageId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "SubscriptionId":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>().SubscriptionId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "Name":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>().Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "CreateDateTime":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>().CreateDateTime = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "ReleaseDateTime":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>().ReleaseDateTime = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "FileSizeBytes":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>().FileSizeBytes = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt64(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "Frequency":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>().Frequency = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "ContentMd5":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>().ContentMd5 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "UserPackage":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>().UserPackage = (global::ValvaTo.Select.Api.StandardExtractions.UserPackage)(value);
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
                    case "UserPackage":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.StandardExtractions.UserPackage), "json").GetBuilderProvider(serializerContext: this.SerializerContext, existingObject: null);
                    default:
                        return base.GetObjectValueBuilderProvider(key: key);
                }
            }
        }
    }
}
