namespace ValvaTo.Select.Api.StandardExtractions
{
    [Microsoft.OData.Client.KeyAttribute("PackageDeliveryId")]
    [Microsoft.OData.Client.EntitySetAttribute("PackageDeliveries")]
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryJsonSerializer), "json")]
    [Microsoft.OData.Client.HasStreamAttribute()]
    public class PackageDelivery : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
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
        private System.DateTimeOffset _ModifiedDateTime;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset ModifiedDateTime
        {
            get
            {
                return this._ModifiedDateTime;
            }
            set
            {
                this._ModifiedDateTime = value;
                this.OnPropertyChanged("ModifiedDateTime");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _ExpirationDateTime;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset ExpirationDateTime
        {
            get
            {
                return this._ExpirationDateTime;
            }
            set
            {
                this._ExpirationDateTime = value;
                this.OnPropertyChanged("ExpirationDateTime");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _PublishedDateTime;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset PublishedDateTime
        {
            get
            {
                return this._PublishedDateTime;
            }
            set
            {
                this._PublishedDateTime = value;
                this.OnPropertyChanged("PublishedDateTime");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.TimeSpan _TimeSinceEta;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.TimeSpan TimeSinceEta
        {
            get
            {
                return this._TimeSinceEta;
            }
            set
            {
                this._TimeSinceEta = value;
                this.OnPropertyChanged("TimeSinceEta");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _PublisherOwnsContent;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool PublisherOwnsContent
        {
            get
            {
                return this._PublisherOwnsContent;
            }
            set
            {
                this._PublisherOwnsContent = value;
                this.OnPropertyChanged("PublisherOwnsContent");
            }
        }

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
        private string _UserId;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
                this._UserId = value;
                this.OnPropertyChanged("UserId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Type;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this._Type = value;
                this.OnPropertyChanged("Type");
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
        private byte[] _ETag;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public byte[] ETag
        {
            get
            {
                return this._ETag;
            }
            set
            {
                this._ETag = value;
                this.OnPropertyChanged("ETag");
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
        private string _ContentLocation;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ContentLocation
        {
            get
            {
                return this._ContentLocation;
            }
            set
            {
                this._ContentLocation = value;
                this.OnPropertyChanged("ContentLocation");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim> _Claims = new ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim>();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim> Claims
        {
            get
            {
                return this._Claims;
            }
            set
            {
                this._Claims = value;
                this.OnPropertyChanged("Claims");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ArchivedBy;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ArchivedBy
        {
            get
            {
                return this._ArchivedBy;
            }
            set
            {
                this._ArchivedBy = value;
                this.OnPropertyChanged("ArchivedBy");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ArchiveStatus;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ArchiveStatus
        {
            get
            {
                return this._ArchiveStatus;
            }
            set
            {
                this._ArchiveStatus = value;
                this.OnPropertyChanged("ArchiveStatus");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Publisher;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Publisher
        {
            get
            {
                return this._Publisher;
            }
            set
            {
                this._Publisher = value;
                this.OnPropertyChanged("Publisher");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private short _Version;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public short Version
        {
            get
            {
                return this._Version;
            }
            set
            {
                this._Version = value;
                this.OnPropertyChanged("Version");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _VenueId;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string VenueId
        {
            get
            {
                return this._VenueId;
            }
            set
            {
                this._VenueId = value;
                this.OnPropertyChanged("VenueId");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Api.StandardExtractions.Package _Package;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Api.StandardExtractions.Package Package
        {
            get
            {
                return this._Package;
            }
            set
            {
                this._Package = value;
                this.OnPropertyChanged("Package");
            }
        }
    }

    internal class PackageDeliveryJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>
    {
        protected override void SerializeProperties(global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracking = serializerContext.IsPatch ? value : null;
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("PackageDeliveryId"))
            {
                  writer.NamedString("PackageDeliveryId", value.PackageDeliveryId);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Name"))
            {
                  writer.NamedString("Name", value.Name);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("FileSizeBytes"))
            {
                  writer.NamedInt64("FileSizeBytes", value.FileSizeBytes);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("CreateDateTime"))
            {
                  writer.NamedDateTimeOffset("CreateDateTime", value.CreateDateTime);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("ReleaseDateTime"))
            {
                  writer.NamedDateTimeOffset("ReleaseDateTime", value.ReleaseDateTime);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("ModifiedDateTime"))
            {
                  writer.NamedDateTimeOffset("ModifiedDateTime", value.ModifiedDateTime);
            }
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((changeTracking == null) || changeTracking.HasPropertyChanged("ExpirationDateTime"))
                {
                      writer.NamedDateTimeOffset("ExpirationDateTime", value.ExpirationDateTime);
                }
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("PublishedDateTime"))
            {
                  writer.NamedDateTimeOffset("PublishedDateTime", value.PublishedDateTime);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("TimeSinceEta"))
            {
                  writer.NamedDuration("TimeSinceEta", value.TimeSinceEta);
            }
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if ((changeTracking == null) || changeTracking.HasPropertyChanged("PublisherOwnsContent"))
                {
                      writer.NamedBoolean("PublisherOwnsContent", value.PublisherOwnsContent);
                }
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("PackageId"))
            {
                  writer.NamedString("PackageId", value.PackageId);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("SubscriptionId"))
            {
                  writer.NamedString("SubscriptionId", value.SubscriptionId);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("UserId"))
            {
                  writer.NamedString("UserId", value.UserId);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Type"))
            {
                  writer.NamedString("Type", value.Type);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("ContentMd5"))
            {
                  writer.NamedString("ContentMd5", value.ContentMd5);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("ETag"))
            {
                  writer.NamedBinary("ETag", value.ETag);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Frequency"))
            {
                  writer.NamedString("Frequency", value.Frequency);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("ContentLocation"))
            {
                  writer.NamedString("ContentLocation", value.ContentLocation);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Claims"))
            {
                  global::System.Collections.IEnumerator enumerator;
                        writer.NamedProperty("Claims");
                  if (value.Claims == null)
                  {
                        writer.Null();
                  }
                  else
                  {
                        writer.BeginArray();
                        for (enumerator = value.Claims.GetEnumerator(); enumerator.MoveNext(); )
                        {
                              global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim currentClaims = ((global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim)(enumerator.Current));
                              var serializer = serializerContext.TypeSerializerFactory.GetSerializer(
                                    currentClaims != null ? currentClaims.GetType() : typeof (global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim), "json");
                              serializer.Serialize(
                                    serializerContext: serializerContext, @object: currentClaims, writer: writer, referenceType: typeof(global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim), selection: null, isRoot: false);
                        }
                        writer.EndArray();
                  }
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("ArchivedBy"))
            {
                  writer.NamedString("ArchivedBy", value.ArchivedBy);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("ArchiveStatus"))
            {
                  writer.NamedString("ArchiveStatus", value.ArchiveStatus);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Publisher"))
            {
                  writer.NamedString("Publisher", value.Publisher);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Version"))
            {
                  writer.NamedInt16("Version", value.Version);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("VenueId"))
            {
                  writer.NamedString("VenueId", value.VenueId);
            }
        }
        
#pragma warning disable 690
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new PackageDeliveryObjectBuilder(serializerContext, existingObject);
        }
#pragma warning restore 690
        
        public class PackageDeliveryObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>
        {
            public PackageDeliveryObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                    : base(serializerContext, typeof(global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery), existingObject)
            {
                
            }
            
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery();
                string nameHash = name;
                switch (nameHash)
                {
                    case "PackageDeliveryId":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().PackageDeliveryId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "Name":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "FileSizeBytes":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().FileSizeBytes = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt64(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "CreateDateTime":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().CreateDateTime = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "ReleaseDateTime":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().ReleaseDateTime = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "ModifiedDateTime":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().ModifiedDateTime = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "ExpirationDateTime":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().ExpirationDateTime = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "PublishedDateTime":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().PublishedDateTime = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "TimeSinceEta":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().TimeSinceEta = this.SerializerContext.PrimitiveValueFormatter.ConvertToDuration(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "PublisherOwnsContent":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().PublisherOwnsContent = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "PackageId":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().PackageId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "SubscriptionId":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().SubscriptionId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "UserId":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().UserId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "Type":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().Type = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "ContentMd5":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().ContentMd5 = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "ETag":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().ETag = this.SerializerContext.PrimitiveValueFormatter.ConvertToBinary(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "Frequency":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().Frequency = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "ContentLocation":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().ContentLocation = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "Claims":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().Claims = (ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim>(this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().Claims, value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "ArchivedBy":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().ArchivedBy = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "ArchiveStatus":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().ArchiveStatus = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "Publisher":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().Publisher = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "Version":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().Version = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt16(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "VenueId":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().VenueId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "Package":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDelivery>().Package = (global::ValvaTo.Select.Api.StandardExtractions.Package)(value);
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
                    case "Claims":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim), "json").GetBuilderProvider(serializerContext: this.SerializerContext, existingObject: null);
                    case "Package":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.StandardExtractions.Package), "json").GetBuilderProvider(serializerContext: this.SerializerContext, existingObject: null);
                    default:
                        return base.GetObjectValueBuilderProvider(key: key);
                }
            }
        }
    }
    
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaimJsonSerializer), "json")]
    public class PackageDeliveryClaim : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim Create(string subject,string type)
        {
            return new global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim() { Subject=subject,Type=type};
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Subject;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Subject
        {
            get
            {
                return this._Subject;
            }
            set
            {
                this._Subject = value;
                this.OnPropertyChanged("Subject");
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Type;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this._Type = value;
                this.OnPropertyChanged("Type");
            }
        }
    }
    
    internal class PackageDeliveryClaimJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim>
    {
        protected override void SerializeProperties(global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracking = serializerContext.IsPatch ? value : null;
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Subject"))
            {
                  writer.NamedString("Subject", value.Subject);
            }
            if ((changeTracking == null) || changeTracking.HasPropertyChanged("Type"))
            {
                  writer.NamedString("Type", value.Type);
            }
        }
        
#pragma warning disable 690
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new PackageDeliveryClaimObjectBuilder(serializerContext, existingObject);
        }
#pragma warning restore 690
        
        public class PackageDeliveryClaimObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim>
        {
            public PackageDeliveryClaimObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                    : base(serializerContext, typeof(global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim), existingObject)
            {
                
            }
            
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim();
                string nameHash = name;
                switch (nameHash)
                {
                    case "Subject":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim>().Subject = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    case "Type":
                        this.Value.As<global::ValvaTo.Select.Api.StandardExtractions.PackageDeliveryClaim>().Type = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        {
                            oDataObjectBuilder = this; return true;
                        }
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key: key);
            }
        }
    }
}
