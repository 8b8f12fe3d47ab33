namespace ValvaTo.Select.Api.EvaluationConnect
{
    using System;
    using System.CodeDom.Compiler;
    using ValvaTo.Select.Core;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    /// <summary>
    /// Complex Type
    /// </summary>
    [TypeSerializerAttribute(typeof(PricePointJsonSerializer), "json")]
    public partial class PricePoint : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new <see cref="PricePoint" />.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static PricePoint Create(System.Nullable<Decimal> value, System.DateTimeOffset at)
        {
            return new PricePoint
            {
                Value = value,
                At = at,
            };
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<Decimal> _Value;
        /// <summary>
        /// There are no comments for Value in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<Decimal> Value 
        { 
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value;
                this.OnPropertyChanged("Value");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _At;
        /// <summary>
        /// There are no comments for At in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset At 
        { 
            get
            {
                return this._At;
            }
            set
            {
                this._At = value;
                this.OnPropertyChanged("At");
            }
        }

    }

    internal partial class PricePointJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<PricePoint>
    {
        protected override void SerializeProperties(PricePoint value, IODataWriter writer, ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            var oDataChangeTracking = serializerContext.IsPatch ? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;

                if (oDataChangeTracking == null || oDataChangeTracking.HasPropertyChanged(@"Value"))
                    writer.NamedDecimal("Value", value.Value);

                if (oDataChangeTracking == null || oDataChangeTracking.HasPropertyChanged(@"At"))
                    writer.NamedDateTimeOffset("At", value.At);

        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new PricePointObjectBuilder(serializerContext, existingObject);
        }

        public partial class PricePointObjectBuilder : JsonObjectBuilderBase<PricePoint>
        {
            public PricePointObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(PricePoint), existingObject) { }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                Value = Value ?? new PricePoint();


                switch (name)
                {
                    case "Value":
                        oDataObjectBuilder = this;
                        ((PricePoint)Value).Value = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
                        return true;
                    case "At":
                        oDataObjectBuilder = this;
                        ((PricePoint)Value).At = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
    }
