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
    [TypeSerializerAttribute(typeof(UnchangedChallengeDetailsJsonSerializer), "json")]
    public partial class UnchangedChallengeDetails : global::ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails
    {
        /// <summary>
        /// Create a new <see cref="UnchangedChallengeDetails" />.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static UnchangedChallengeDetails Create(System.Nullable<Decimal> clientPreferredPrice, System.Nullable<int> tradingDaysUnchanged)
        {
            return new UnchangedChallengeDetails
            {
                ClientPreferredPrice = clientPreferredPrice,
                TradingDaysUnchanged = tradingDaysUnchanged,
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
        private System.Nullable<int> _TradingDaysUnchanged;
        /// <summary>
        /// There are no comments for TradingDaysUnchanged in the schema.
        /// </summary>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> TradingDaysUnchanged 
        { 
            get
            {
                return this._TradingDaysUnchanged;
            }
            set
            {
                this._TradingDaysUnchanged = value;
                this.OnPropertyChanged("TradingDaysUnchanged");
            }
        }

    }

    internal partial class UnchangedChallengeDetailsJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<UnchangedChallengeDetails>
    {
        protected override void SerializeProperties(UnchangedChallengeDetails value, IODataWriter writer, ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            var oDataChangeTracking = serializerContext.IsPatch ? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;

                if (oDataChangeTracking == null || oDataChangeTracking.HasPropertyChanged(@"ClientPreferredPrice"))
                    writer.NamedDecimal("ClientPreferredPrice", value.ClientPreferredPrice);

                if (oDataChangeTracking == null || oDataChangeTracking.HasPropertyChanged(@"TradingDaysUnchanged"))
                    writer.NamedInt32("TradingDaysUnchanged", value.TradingDaysUnchanged);

        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new UnchangedChallengeDetailsObjectBuilder(serializerContext, existingObject);
        }

        public partial class UnchangedChallengeDetailsObjectBuilder : JsonObjectBuilderBase<UnchangedChallengeDetails>
        {
            public UnchangedChallengeDetailsObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(UnchangedChallengeDetails), existingObject) { }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                Value = Value ?? new UnchangedChallengeDetails();


                switch (name)
                {
                    case "ClientPreferredPrice":
                        oDataObjectBuilder = this;
                        ((UnchangedChallengeDetails)Value).ClientPreferredPrice = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
                        return true;
                    case "TradingDaysUnchanged":
                        oDataObjectBuilder = this;
                        ((UnchangedChallengeDetails)Value).TradingDaysUnchanged = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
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
