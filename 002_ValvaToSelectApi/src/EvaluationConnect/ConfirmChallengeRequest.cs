using System;
using Microsoft.OData.Client;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;


namespace ValvaTo.Select.Api.EvaluationConnect
{
    /// <summary>
    /// <para>A request to confirm a challenged price.</para>
    /// </summary>
    [TypeSerializer(typeof(ConfirmChallengeRequestJsonSerializer), "json")]
    public class ConfirmChallengeRequest : ChallengeRequest
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private decimal? _ClientPreferredPrice;

        /// <summary>
        /// Create a new <see cref="ConfirmChallengeRequest"/> object
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ConfirmChallengeRequest Create(global::ValvaTo.Select.Api.Content.InstrumentIdentifier instrument, DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, string openingComment, DssCollection<ChallengeRequestAttachment> attachments, bool excludeFromStatisticReport, decimal? challengedPriceValue, PriceType? challengedPriceType, decimal? clientPreferredPrice)
        {
            return new ConfirmChallengeRequest
            {
                Instrument = instrument,
                ChallengedPriceDate = challengedPriceDate,
                ChallengedPriceRun = challengedPriceRun,
                OpeningComment = openingComment,
                Attachments = attachments,
                ExcludeFromStatisticReport = excludeFromStatisticReport,
                ChallengedPriceValue = challengedPriceValue,
                ChallengedPriceType = challengedPriceType,
                ClientPreferredPrice = clientPreferredPrice
            };
        }

        /// <summary>
        /// The price preferred by the client
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public decimal? ClientPreferredPrice
        {
            get
            {
                return _ClientPreferredPrice;
            }
            set
            {
                _ClientPreferredPrice = value;
                OnPropertyChanged("ClientPreferredPrice");
            }
        }
    }

    /// <summary>
    /// <para>Extended serializer to assist ConfirmChallengeRequest objects.</para>
    /// </summary>
    internal class ConfirmChallengeRequestJsonSerializer : OdataJsonTypeSerializerBase<ConfirmChallengeRequest>
    {
        /// <summary>
        /// Serialize properties of <see cref="ConfirmChallengeRequest"/> to json
        /// </summary>
        /// <param name="value">The value to be serialized</param>
        /// <param name="writer">The json writer</param>
        /// <param name="serializerContext"><see cref="ITypeSerializerContext"/> serializer context</param>
        /// <param name="selection">Selection node</param>
        protected override void SerializeProperties(ConfirmChallengeRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("Instrument"))
            {
                writer.NamedProperty("Instrument");
                serializerContext.TypeSerializerFactory.GetSerializer((value.Instrument != null) ? value.Instrument.GetType() : typeof(global::ValvaTo.Select.Api.Content.InstrumentIdentifier), ODataFormat.Json, false).
                    Serialize(serializerContext, value.Instrument, writer, typeof(global::ValvaTo.Select.Api.Content.InstrumentIdentifier), null, false);
            }
            
            if (changeTracking == null || changeTracking.HasPropertyChanged("ChallengedPriceDate"))
            {
                writer.NamedDateTimeOffset("ChallengedPriceDate", value.ChallengedPriceDate);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("ChallengedPriceRun"))
            {
                if (value.ChallengedPriceRun == 0)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                        writer.NamedString("ChallengedPriceRun", value.ChallengedPriceRun.ToString());
                }
                else
                {
                    writer.NamedString("ChallengedPriceRun", value.ChallengedPriceRun.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("OpeningComment"))
            {
                writer.NamedString("OpeningComment", value.OpeningComment);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Attachments"))
            {
                writer.NamedProperty("Attachments");
                if (value.Attachments == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var __item in value.Attachments)
                    {
                        serializerContext.TypeSerializerFactory.GetSerializer((__item != null) ? __item.GetType() : typeof(ChallengeRequestAttachment), ODataFormat.Json, false).
                            Serialize(serializerContext, __item, writer, typeof(ChallengeRequestAttachment), null, false);
                    }
                    writer.EndArray();
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ExcludeFromStatisticReport"))
            {
                writer.NamedBoolean("ExcludeFromStatisticReport", value.ExcludeFromStatisticReport);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ChallengedPriceValue"))
            {
                writer.NamedDecimal("ChallengedPriceValue", value.ChallengedPriceValue);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("ChallengedPriceType"))
            {
                if (value.ChallengedPriceType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                        writer.NamedString("ChallengedPriceType", value.ChallengedPriceType.ToString());
                }
                else
                {
                    writer.NamedString("ChallengedPriceType", value.ChallengedPriceType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ClientPreferredPrice"))
            {
                writer.NamedDecimal("ClientPreferredPrice", value.ClientPreferredPrice);
            }

        }

        /// <summary>
        /// Get builder provider for <see cref="ConfirmChallengeRequest"/> object
        /// </summary>
        /// <param name="serializerContext">Type serializer context</param>
        /// <param name="existingObject">Existing object</param>
        /// <returns>The builder provider</returns>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ConfirmChallengeRequestObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// A builder for a <see cref="ConfirmChallengeRequest"/> instance
        /// </summary>
        public class ConfirmChallengeRequestObjectBuilder : JsonObjectBuilderBase<ConfirmChallengeRequest>
        {
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="serializerContext">Type serializer context</param>
            /// <param name="existingObject">Existing object</param>
            public ConfirmChallengeRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(ConfirmChallengeRequest), existingObject)
            {   
            }

            /// <summary>
            /// Adds the provided value with corresponding name to object
            /// </summary>
            /// <param name="name">The name of the value to be deserialized</param>
            /// <param name="value">The deserialized value</param>
            /// <param name="oDataObjectBuilder">ODataObjectBuilder instance</param>
            /// <param name="throwOnException">Flag indicating whether exception should be thrown or not</param>
            /// <returns>True if value was added successfully, false otherwise</returns>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if (Value == null)
                {
                    Value = new ConfirmChallengeRequest();
                }


                switch (name)
                {
                    case "Instrument":
                        ((ConfirmChallengeRequest)(this.Value)).Instrument = (ValvaTo.Select.Api.Content.InstrumentIdentifier)value;
                        oDataObjectBuilder = this; return true;
                    case "ChallengedPriceDate":
                        ((ConfirmChallengeRequest)(this.Value)).ChallengedPriceDate = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this; return true;
                    case "ChallengedPriceRun":
                        ((ConfirmChallengeRequest)(this.Value)).ChallengedPriceRun = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<PricingRun>(value);
                        oDataObjectBuilder = this; return true;
                    case "OpeningComment":
                        ((ConfirmChallengeRequest)(this.Value)).OpeningComment = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this; return true;
                    case "Attachments":
                        ((ConfirmChallengeRequest)(this.Value)).Attachments = (DssCollection<ChallengeRequestAttachment>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ChallengeRequestAttachment>(((ConfirmChallengeRequest)(this.Value)).Attachments, value);
                        oDataObjectBuilder = this; return true;
                    case "ExcludeFromStatisticReport":
                        ((ConfirmChallengeRequest)(this.Value)).ExcludeFromStatisticReport = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this; return true;
                    case "ChallengedPriceValue":
                        ((ConfirmChallengeRequest)(this.Value)).ChallengedPriceValue = this.SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
                        oDataObjectBuilder = this; return true;
                    case "ChallengedPriceType":
                        ((ConfirmChallengeRequest)(this.Value)).ChallengedPriceType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<PriceType?>(value);
                        oDataObjectBuilder = this; return true;
                    case "ClientPreferredPrice":
                        ((ConfirmChallengeRequest)(this.Value)).ClientPreferredPrice = this.SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
                        oDataObjectBuilder = this; return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }


            /// <summary>
            /// Get builder provider for object
            /// </summary>
            /// <param name="key">Builder key</param>
            /// <returns>Builder provider for object</returns>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                        case "Instrument":
                          return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Content.InstrumentIdentifier), ODataFormat.Json, false).GetBuilderProvider(this.SerializerContext, null);
                        case "Attachments":
                          return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ChallengeRequestAttachment), ODataFormat.Json, false).GetBuilderProvider(this.SerializerContext, null);
                }

                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
