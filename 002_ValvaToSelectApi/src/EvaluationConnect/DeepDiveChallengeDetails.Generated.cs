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
    [TypeSerializerAttribute(typeof(DeepDiveChallengeDetailsJsonSerializer), "json")]
    public partial class DeepDiveChallengeDetails : global::ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails
    {
        /// <summary>
        /// Create a new <see cref="DeepDiveChallengeDetails" />.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static DeepDiveChallengeDetails Create(System.Nullable<Decimal> clientPreferredPrice)
        {
            return new DeepDiveChallengeDetails
            {
                ClientPreferredPrice = clientPreferredPrice,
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

    }

    internal partial class DeepDiveChallengeDetailsJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<DeepDiveChallengeDetails>
    {
        protected override void SerializeProperties(DeepDiveChallengeDetails value, IODataWriter writer, ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            var oDataChangeTracking = serializerContext.IsPatch ? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;

                if (oDataChangeTracking == null || oDataChangeTracking.HasPropertyChanged(@"ClientPreferredPrice"))
                    writer.NamedDecimal("ClientPreferredPrice", value.ClientPreferredPrice);

        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new DeepDiveChallengeDetailsObjectBuilder(serializerContext, existingObject);
        }

        public partial class DeepDiveChallengeDetailsObjectBuilder : JsonObjectBuilderBase<DeepDiveChallengeDetails>
        {
            public DeepDiveChallengeDetailsObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(DeepDiveChallengeDetails), existingObject) { }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                Value = Value ?? new DeepDiveChallengeDetails();


                switch (name)
                {
                    case "ClientPreferredPrice":
                        oDataObjectBuilder = this;
                        ((DeepDiveChallengeDetails)Value).ClientPreferredPrice = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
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
