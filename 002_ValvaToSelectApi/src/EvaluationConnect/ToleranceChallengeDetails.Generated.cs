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
    [TypeSerializerAttribute(typeof(ToleranceChallengeDetailsJsonSerializer), "json")]
    public partial class ToleranceChallengeDetails : global::ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails
    {
        /// <summary>
        /// Create a new <see cref="ToleranceChallengeDetails" />.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ToleranceChallengeDetails Create(System.Nullable<Decimal> clientPreferredPrice, System.Nullable<Decimal> previousValuationPrice)
        {
            return new ToleranceChallengeDetails
            {
                ClientPreferredPrice = clientPreferredPrice,
                PreviousValuationPrice = previousValuationPrice,
            };
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<Decimal> _ClientPreferredPrice;
        /// <summary>
        /// There are no comments for ClientPreferredPrice in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<Decimal> ClientPreferredPrice 
        { 
            get
            {
                return this._ClientPreferredPrice;
            }
            set
            {
                this._ClientPreferredPrice = value;
                this.OnPropertyChanged("ClientPreferredPrice");
            }
        }

        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<Decimal> _PreviousValuationPrice;
        /// <summary>
        /// There are no comments for PreviousValuationPrice in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<Decimal> PreviousValuationPrice 
        { 
            get
            {
                return this._PreviousValuationPrice;
            }
            set
            {
                this._PreviousValuationPrice = value;
                this.OnPropertyChanged("PreviousValuationPrice");
            }
        }

    }

    internal partial class ToleranceChallengeDetailsJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ToleranceChallengeDetails>
    {
        protected override void SerializeProperties(ToleranceChallengeDetails value, IODataWriter writer, ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            var oDataChangeTracking = serializerContext.IsPatch ? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;

                if (oDataChangeTracking == null || oDataChangeTracking.HasPropertyChanged(@"ClientPreferredPrice"))
                    writer.NamedDecimal("ClientPreferredPrice", value.ClientPreferredPrice);

                if (oDataChangeTracking == null || oDataChangeTracking.HasPropertyChanged(@"PreviousValuationPrice"))
                    writer.NamedDecimal("PreviousValuationPrice", value.PreviousValuationPrice);

        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ToleranceChallengeDetailsObjectBuilder(serializerContext, existingObject);
        }

        public partial class ToleranceChallengeDetailsObjectBuilder : JsonObjectBuilderBase<ToleranceChallengeDetails>
        {
            public ToleranceChallengeDetailsObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(ToleranceChallengeDetails), existingObject) { }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                Value = Value ?? new ToleranceChallengeDetails();


                switch (name)
                {
                    case "ClientPreferredPrice":
                        oDataObjectBuilder = this;
                        ((ToleranceChallengeDetails)Value).ClientPreferredPrice = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
                        return true;
                    case "PreviousValuationPrice":
                        oDataObjectBuilder = this;
                        ((ToleranceChallengeDetails)Value).PreviousValuationPrice = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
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
