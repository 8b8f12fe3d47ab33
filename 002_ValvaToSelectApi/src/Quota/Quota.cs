namespace ValvaTo.Select.Api.Quota
{
    using System;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;

    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Quota.Quota in the schema.
    /// </summary>
    [TypeSerializer(typeof(ValvaTo.Select.Api.Quota.QuotaJsonSerializer), "json")]
    public class Quota : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new Quota object.
        /// </summary>
        /// <param name="count">Initial value of Count.</param>
        /// <param name="limit">Initial value of Limit.</param>
        /// <param name="category">Initial value of Category.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static Quota Create(int count, Nullable<int> limit, ValvaTo.Select.Api.Quota.QuotaCategory category)
        {
            return new Quota
            {
                Count = count,
                Limit = limit,
                Category = category
            };
        }
        /// <summary>
        /// There are no comments for Property Count in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _Count;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int Count
        {
            get
            {
                return _Count;
            }
            set
            {
                _Count = value;
                this.OnPropertyChanged("Count");
            }
        }

        /// <summary>
        /// There are no comments for Property Limit in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _Limit;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> Limit
        {
            get
            {
                return _Limit;
            }
            set
            {
                _Limit = value;
                this.OnPropertyChanged("Limit");
            }
        }

        /// <summary>
        /// There are no comments for Property Category in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private QuotaCategory _Category;
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public QuotaCategory Category
        {
            get
            {
                return _Category;
            }
            set
            {
                _Category = value;
                this.OnPropertyChanged("Category");
            }
        }
    }

    internal class QuotaJsonSerializer : OdataJsonTypeSerializerBase<Quota>
    {
        protected override void SerializeProperties(Quota value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            var trackedValue = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if (trackedValue == null || trackedValue.HasPropertyChanged("Count"))
            {
                writer.NamedInt32("Count", value.Count);
            }

            if (trackedValue == null || trackedValue.HasPropertyChanged("Limit"))
            {
                writer.NamedInt32("Limit", value.Limit);
            }

            if (trackedValue == null || trackedValue.HasPropertyChanged("Category"))
            {
                writer.NamedProperty("Category");
                serializerContext.TypeSerializerFactory.GetSerializer(value.Category == null ? typeof(QuotaCategory) : value.Category.GetType(), "json").Serialize(serializerContext, value.Category, writer, typeof(QuotaCategory), null);
            }
        }
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new QuotaObjectBuilder(serializerContext, existingObject);
        }
        public class QuotaObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<Quota>
        {
            public QuotaObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(Quota), existingObject)
            {
            }
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                Value = Value ?? new Quota();
                switch(name)
                {
                    case "Count":
                        ((Quota)Value).Count = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Limit":
                        ((Quota)Value).Limit = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Category":
                        ((Quota)Value).Category = (QuotaCategory)value;
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch(key)
                {
                    case "Category":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(QuotaCategory), "json").GetBuilderProvider(this.SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
