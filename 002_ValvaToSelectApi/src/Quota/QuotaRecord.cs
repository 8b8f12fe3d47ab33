namespace ValvaTo.Select.Api.Quota
{
    using System;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;

    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Quota.QuotaRecord in the schema.
    /// </summary>
    [TypeSerializer(typeof(ValvaTo.Select.Api.Quota.QuotaRecordJsonSerializer), "json")]
    public class QuotaRecord : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new QuotaRecord object.
        /// </summary>
        /// <param name="assetClass">Initial value of AssetClass.</param>
        /// <param name="authorizedValue">Initial value of AuthorizedValue.</param>
        /// <param name="authorizationDate">Initial value of AuthorizationDate.</param>
        /// <param name="authorizationDescription">Initial value of AuthorizationDescription.</param>
        /// <param name="authorizationUserId">Initial value of AuthorizationUserId.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static QuotaRecord Create(string assetClass, string authorizedValue, System.DateTimeOffset authorizationDate, string authorizationDescription, int authorizationUserId)
        {
            return new QuotaRecord
            {
                AssetClass = assetClass,
                AuthorizedValue = authorizedValue,
                AuthorizationDate = authorizationDate,
                AuthorizationDescription = authorizationDescription,
                AuthorizationUserId = authorizationUserId
            };
        }
        /// <summary>
        /// There are no comments for Property AssetClass in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _AssetClass;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string AssetClass
        {
            get
            {
                return _AssetClass;
            }
            set
            {
                _AssetClass = value;
                this.OnPropertyChanged("AssetClass");
            }
        }

        /// <summary>
        /// There are no comments for Property AuthorizedValue in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _AuthorizedValue;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string AuthorizedValue
        {
            get
            {
                return _AuthorizedValue;
            }
            set
            {
                _AuthorizedValue = value;
                this.OnPropertyChanged("AuthorizedValue");
            }
        }

        /// <summary>
        /// There are no comments for Property AuthorizationDate in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _AuthorizationDate;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset AuthorizationDate
        {
            get
            {
                return _AuthorizationDate;
            }
            set
            {
                _AuthorizationDate = value;
                this.OnPropertyChanged("AuthorizationDate");
            }
        }

        /// <summary>
        /// There are no comments for Property AuthorizationDescription in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _AuthorizationDescription;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string AuthorizationDescription
        {
            get
            {
                return _AuthorizationDescription;
            }
            set
            {
                _AuthorizationDescription = value;
                this.OnPropertyChanged("AuthorizationDescription");
            }
        }

        /// <summary>
        /// There are no comments for Property AuthorizationUserId in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _AuthorizationUserId;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int AuthorizationUserId
        {
            get
            {
                return _AuthorizationUserId;
            }
            set
            {
                _AuthorizationUserId = value;
                this.OnPropertyChanged("AuthorizationUserId");
            }
        }
    }

    internal class QuotaRecordJsonSerializer : OdataJsonTypeSerializerBase<QuotaRecord>
    {
        protected override void SerializeProperties(QuotaRecord value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            var trackedValue = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if (trackedValue == null || trackedValue.HasPropertyChanged("AssetClass"))
            {
                writer.NamedString("AssetClass", value.AssetClass);
            }

            if (trackedValue == null || trackedValue.HasPropertyChanged("AuthorizedValue"))
            {
                writer.NamedString("AuthorizedValue", value.AuthorizedValue);
            }

            if (trackedValue == null || trackedValue.HasPropertyChanged("AuthorizationDate"))
            {
                writer.NamedDateTimeOffset("AuthorizationDate", value.AuthorizationDate);
            }

            if (trackedValue == null || trackedValue.HasPropertyChanged("AuthorizationDescription"))
            {
                writer.NamedString("AuthorizationDescription", value.AuthorizationDescription);
            }

            if (trackedValue == null || trackedValue.HasPropertyChanged("AuthorizationUserId"))
            {
                writer.NamedInt32("AuthorizationUserId", value.AuthorizationUserId);
            }
        }
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new QuotaRecordObjectBuilder(serializerContext, existingObject);
        }
        public class QuotaRecordObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<QuotaRecord>
        {
            public QuotaRecordObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(QuotaRecord), existingObject)
            {
            }
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                Value = Value ?? new QuotaRecord();
                switch(name)
                {
                    case "AssetClass":
                        ((QuotaRecord)Value).AssetClass = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "AuthorizedValue":
                        ((QuotaRecord)Value).AuthorizedValue = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "AuthorizationDate":
                        ((QuotaRecord)Value).AuthorizationDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "AuthorizationDescription":
                        ((QuotaRecord)Value).AuthorizationDescription = SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "AuthorizationUserId":
                        ((QuotaRecord)Value).AuthorizationUserId = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
