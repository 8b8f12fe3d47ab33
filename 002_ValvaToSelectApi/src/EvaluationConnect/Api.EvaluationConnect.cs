namespace ValvaTo.Select.Api.EvaluationConnect
{
    /// <summary>
    /// Class implementing the IJsonTypeSerializer interface for serialization of Challenge instances
    /// </summary>
    class ChallengeJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<Challenge>
    {
        /// <summary>
        /// Method responsible for writing the properties of the Challenge instance
        /// </summary>
        /// <param name="value">The value to write.</param>
        /// <param name="writer">JSON writer to use for writing.</param>
        /// <param name="serializerContext">The context for the serialization operation.</param>
        /// <param name="selection">The $select adapter</param>
        protected override void SerializeProperties(ValvaTo.Select.Api.EvaluationConnect.Challenge value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTrackingInfo = ((serializerContext.IsPatch) ? value : null);

            if ((serializerContext.Options.SerializeReadOnlyProperties == true) && ((changeTrackingInfo == null) || changeTrackingInfo.HasPropertyChanged("ChallengeId")))
            {
                writer.NamedString("ChallengeId", value.ChallengeId);
            }

            if ((serializerContext.Options.SerializeReadOnlyProperties == true) && ((changeTrackingInfo == null) || changeTrackingInfo.HasPropertyChanged("Version")))
            {
                writer.NamedInt32("Version", value.Version);
            }

            if ((serializerContext.Options.SerializeReadOnlyProperties == true) && ((changeTrackingInfo == null) || changeTrackingInfo.HasPropertyChanged("Type")))
            {
                if (default(ValvaTo.Select.Api.EvaluationConnect.ChallengeType) != value.Type)
                {
                    writer.NamedString("Type", value.Type.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("Type", value.Type.ToString());
                }
            }

            if ((serializerContext.Options.SerializeReadOnlyProperties == true) && ((changeTrackingInfo == null) || changeTrackingInfo.HasPropertyChanged("Reason")))
            {
                if (default(ValvaTo.Select.Api.EvaluationConnect.ChallengeReason) != value.Reason)
                {
                    writer.NamedString("Reason", value.Reason.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("Reason", value.Reason.ToString());
                }
            }

            if ((serializerContext.Options.SerializeReadOnlyProperties == true) && ((changeTrackingInfo == null) || changeTrackingInfo.HasPropertyChanged("Status")))
            {
                if (default(ValvaTo.Select.Api.EvaluationConnect.ChallengeStatus) != value.Status)
                {
                    writer.NamedString("Status", value.Status.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("Status", value.Status.ToString());
                }
            }

            if ((changeTrackingInfo == null) || changeTrackingInfo.HasPropertyChanged("ValidatedBond"))
            {
                writer.NamedProperty("ValidatedBond");
                serializerContext.TypeSerializerFactory.GetSerializer(((null != value.ValidatedBond) ? value.ValidatedBond.GetType() : typeof(ValvaTo.Select.Api.Content.ValidatedInstrument)), "json").Serialize(serializerContext, value.ValidatedBond, writer, typeof(ValvaTo.Select.Api.Content.ValidatedInstrument), null);
            }

            if ((serializerContext.Options.SerializeReadOnlyProperties == true) && ((changeTrackingInfo == null) || changeTrackingInfo.HasPropertyChanged("ChallengedValuation")))
            {
                writer.NamedProperty("ChallengedValuation");
                serializerContext.TypeSerializerFactory.GetSerializer(((null != value.ChallengedValuation) ? value.ChallengedValuation.GetType() : typeof(ValvaTo.Select.Api.EvaluationConnect.Valuation)), "json").Serialize(serializerContext, value.ChallengedValuation, writer, typeof(ValvaTo.Select.Api.EvaluationConnect.Valuation), null);
            }

            if ((changeTrackingInfo == null) || changeTrackingInfo.HasPropertyChanged("Details"))
            {
                writer.NamedProperty("Details");
                serializerContext.TypeSerializerFactory.GetSerializer(((null != value.Details) ? value.Details.GetType() : typeof(ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails)), "json").Serialize(serializerContext, value.Details, writer, typeof(ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails), null);
            }

            if ((serializerContext.Options.SerializeReadOnlyProperties == true) && ((changeTrackingInfo == null) || changeTrackingInfo.HasPropertyChanged("Outcome")))
            {
                writer.NamedProperty("Outcome");
                serializerContext.TypeSerializerFactory.GetSerializer(((null != value.Outcome) ? value.Outcome.GetType() : typeof(ValvaTo.Select.Api.EvaluationConnect.ChallengeOutcome)), "json").Serialize(serializerContext, value.Outcome, writer, typeof(ValvaTo.Select.Api.EvaluationConnect.ChallengeOutcome), null);
            }

            if ((serializerContext.Options.SerializeReadOnlyProperties == true) && ((changeTrackingInfo == null) || changeTrackingInfo.HasPropertyChanged("SubmissionTime")))
            {
                writer.NamedDateTimeOffset("SubmissionTime", value.SubmissionTime);
            }

            if ((serializerContext.Options.SerializeReadOnlyProperties == true) && ((changeTrackingInfo == null) || changeTrackingInfo.HasPropertyChanged("Submitter")))
            {
                writer.NamedProperty("Submitter");
                serializerContext.TypeSerializerFactory.GetSerializer(((null != value.Submitter) ? value.Submitter.GetType() : typeof(ValvaTo.Select.Api.EvaluationConnect.UserInfo)), "json").Serialize(serializerContext, value.Submitter, writer, typeof(ValvaTo.Select.Api.EvaluationConnect.UserInfo), null);
            }

            if ((serializerContext.Options.SerializeReadOnlyProperties == true) && ((changeTrackingInfo == null) || changeTrackingInfo.HasPropertyChanged("SubmitterComment")))
            {
                writer.NamedString("SubmitterComment", value.SubmitterComment);
            }

            if ((serializerContext.Options.SerializeReadOnlyProperties == true) && ((changeTrackingInfo == null) || changeTrackingInfo.HasPropertyChanged("ExcludeFromStatisticReport")))
            {
                writer.NamedBoolean("ExcludeFromStatisticReport", value.ExcludeFromStatisticReport);
            }

            // Skip serializing property Attachments because there is no $batch support.
            // Skip serializing property History because there is no $batch support.
        }

        /// <summary>
        /// Method to implement <see cref="ValvaTo.Select.Core.RestApi.Serializers.IJsonTypeItf.GetBuilderProvider"/> for Challenge instances.
        /// </summary>
        /// <param name="serializerContext">The context for the serialzation operation.</param>
        /// <param name="existingObject">If this is <c>null</c> a new instance shall be created. Otherwise the existingObject shall be updated with the information in this builder.</param>
        /// <returns>The instance able to build object instances</returns>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ChallengeJsonSerializer.ChallengeObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Class providing for building instances of the Challenge type
        /// </summary>
        public class ChallengeObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.EvaluationConnect.Challenge>
        {
            /// <summary>
            /// Constructor for the ODataObjectBuilder object.
            /// </summary>
            /// <param name="serializerContext">The serializer context for the parse operation</param>
            /// <param name="existingObject">The existing object to use as the start state of the instance being built, or null</param>
            public ChallengeObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(ValvaTo.Select.Api.EvaluationConnect.Challenge), existingObject)
            {
            }

            /// <summary>
            /// Adds a property to the underlying Challenge instance
            /// </summary>
            /// <param name="name">The name of the property being added</param>
            /// <param name="value">The value of the property being added</param>
            /// <param name="oDataObjectBuilder">Outparameter for the builder instance that shall continue parsing after this operation</param>
            /// <param name="throwOnException">true if an exception shall be thrown if failures occur, false if opertion shall silently return false</param>
            /// <returns><c>true</c> if the property could be set.</returns>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if(base.Value == null)
                {
                    base.Value = new ValvaTo.Select.Api.EvaluationConnect.Challenge();
                }

                switch(name)
                {
                    case "ChallengeId":
                        ((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).ChallengeId = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Version":
                        ((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).Version = base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Type":
                        ((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).Type = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.EvaluationConnect.ChallengeType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Reason":
                        ((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).Reason = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.EvaluationConnect.ChallengeReason>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Status":
                        ((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).Status = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.EvaluationConnect.ChallengeStatus>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ValidatedBond":
                        ((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).ValidatedBond = (ValvaTo.Select.Api.Content.ValidatedInstrument)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "ChallengedValuation":
                        ((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).ChallengedValuation = (ValvaTo.Select.Api.EvaluationConnect.Valuation)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Details":
                        ((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).Details = (ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Outcome":
                        ((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).Outcome = (ValvaTo.Select.Api.EvaluationConnect.ChallengeOutcome)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "SubmissionTime":
                        ((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).SubmissionTime = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Submitter":
                        ((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).Submitter = (ValvaTo.Select.Api.EvaluationConnect.UserInfo)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "SubmitterComment":
                        ((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).SubmitterComment = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "ExcludeFromStatisticReport":
                        ((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).ExcludeFromStatisticReport = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "BondPriceRecipe":
                        ((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).BondPriceRecipe = (ValvaTo.Select.Api.EvaluationConnect.BondPriceRecipe)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Attachments":
                        ((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).Attachments = (ValvaTo.Select.Api.DssDataServiceCollection<ValvaTo.Select.Api.EvaluationConnect.ChallengeAttachment>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).Attachments, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "History":
                        ((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).History = (ValvaTo.Select.Api.DssDataServiceCollection<ValvaTo.Select.Api.EvaluationConnect.ChallengeHistoryItem>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((ValvaTo.Select.Api.EvaluationConnect.Challenge)base.Value).History, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// Method to get the builder provider for a property.
            /// </summary>
            /// <param name="key">The name of the object value property.</param>
            /// <returns>Null, if there is no object value with that name, otherwise the builder provider for it</returns>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch(key)
                {
                    case "ValidatedBond":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Content.ValidatedInstrument), "json").GetBuilderProvider(base.SerializerContext, null);
                    case "ChallengedValuation":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.EvaluationConnect.Valuation), "json").GetBuilderProvider(base.SerializerContext, null);
                    case "Details":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails), "json").GetBuilderProvider(base.SerializerContext, null);
                    case "Outcome":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.EvaluationConnect.ChallengeOutcome), "json").GetBuilderProvider(base.SerializerContext, null);
                    case "Submitter":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.EvaluationConnect.UserInfo), "json").GetBuilderProvider(base.SerializerContext, null);
                    case "BondPriceRecipe":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.EvaluationConnect.BondPriceRecipe), "json").GetBuilderProvider(base.SerializerContext, null);
                    case "Attachments":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.EvaluationConnect.ChallengeAttachment), "json").GetBuilderProvider(base.SerializerContext, null);
                    case "History":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.EvaluationConnect.ChallengeHistoryItem), "json").GetBuilderProvider(base.SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }

    /// <summary>
    /// Represent a valuation, i.e. the price and type of a calculation.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValuationJsonSerializer), "json")]
    public class Valuation : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new Valuation instance.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static Valuation Create(ValvaTo.Select.Api.EvaluationConnect.PricePoint price, ValvaTo.Select.Api.EvaluationConnect.PricingRun run, ValvaTo.Select.Api.EvaluationConnect.PriceType type)
        {
            return new Valuation
            {
                Price = price,
                Run = run,
                Type = type
            };
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.EvaluationConnect.PricePoint _Price;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.EvaluationConnect.PricePoint Price
        {
            get
            {
                return this._Price;
            }

            set
            {
                this._Price = value;
                this.OnPropertyChanged("Price");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.EvaluationConnect.PricingRun _Run;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.EvaluationConnect.PricingRun Run
        {
            get
            {
                return this._Run;
            }

            set
            {
                this._Run = value;
                this.OnPropertyChanged("Run");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.EvaluationConnect.PriceType _Type;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.EvaluationConnect.PriceType Type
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

    /// <summary>
    /// Class implementing the IJsonTypeSerializer interface for serialization of Valuation instances
    /// </summary>
    class ValuationJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.EvaluationConnect.Valuation>
    {
        /// <summary>
        /// Method responsible for writing the properties of the Valuation instance
        /// </summary>
        /// <param name="value">The value to write.</param>
        /// <param name="writer">JSON writer to use for writing.</param>
        /// <param name="serializerContext">The context for the serialization operation.</param>
        /// <param name="selection">The $select adapter</param>
        protected override void SerializeProperties(ValvaTo.Select.Api.EvaluationConnect.Valuation value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTrackingInfo = ((serializerContext.IsPatch) ? value : null);

            if ((changeTrackingInfo == null) || changeTrackingInfo.HasPropertyChanged("Price"))
            {
                writer.NamedProperty("Price");
                serializerContext.TypeSerializerFactory.GetSerializer(((null != value.Price) ? value.Price.GetType() : typeof(ValvaTo.Select.Api.EvaluationConnect.PricePoint)), "json").Serialize(serializerContext, value.Price, writer, typeof(ValvaTo.Select.Api.EvaluationConnect.PricePoint), null);
            }

            if ((changeTrackingInfo == null) || changeTrackingInfo.HasPropertyChanged("Run"))
            {
                if (ValvaTo.Select.Api.EvaluationConnect.PricingRun.None != value.Run)
                {
                    writer.NamedString("Run", value.Run.ToString());
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("Run", value.Run.ToString());
                }
            }

            if ((changeTrackingInfo == null) || changeTrackingInfo.HasPropertyChanged("Type"))
            {
                if (ValvaTo.Select.Api.EvaluationConnect.PriceType.None != value.Type)
                {
                    writer.NamedString("Type", value.Type.ToString());
                    return;
                }
                else if (serializerContext.Options.SerializeDefaultEnums)
                {
                    writer.NamedString("Type", value.Type.ToString());                    
                    return;
                }
            }
        }

        /// <summary>
        /// Method to implement <see cref="ValvaTo.Select.Core.RestApi.Serializers.IJsonTypeItf.GetBuilderProvider"/> for Valuation instances.
        /// </summary>
        /// <param name="serializerContext">The context for the serialzation operation.</param>
        /// <param name="existingObject">If this is <c>null</c> a new instance shall be created. Otherwise the existingObject shall be updated with the information in this builder.</param>
        /// <returns>The instance able to build object instances</returns>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ValuationJsonSerializer.ValuationObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Class providing for building instances of the Valuation type
        /// </summary>
        public class ValuationObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.EvaluationConnect.Valuation>
        {
            /// <summary>
            /// Constructor for the ODataObjectBuilder object.
            /// </summary>
            /// <param name="serializerContext">The serializer context for the parse operation</param>
            /// <param name="existingObject">The existing object to use as the start state of the instance being built, or null</param>
            public ValuationObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(ValvaTo.Select.Api.EvaluationConnect.Valuation), existingObject)
            {
            }

            /// <summary>
            /// Adds a property to the underlying Valuation instance
            /// </summary>
            /// <param name="name">The name of the property being added</param>
            /// <param name="value">The value of the property being added</param>
            /// <param name="oDataObjectBuilder">Outparameter for the builder instance that shall continue parsing after this operation</param>
            /// <param name="throwOnException">true if an exception shall be thrown if failures occur, false if opertion shall silently return false</param>
            /// <returns><c>true</c> if the property could be set.</returns>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if(base.Value == null)
                {
                    base.Value = new ValvaTo.Select.Api.EvaluationConnect.Valuation();
                }

                switch(name)
                {
                    case "Price":
                        ((ValvaTo.Select.Api.EvaluationConnect.Valuation)base.Value).Price = (ValvaTo.Select.Api.EvaluationConnect.PricePoint)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Run":
                        ((ValvaTo.Select.Api.EvaluationConnect.Valuation)base.Value).Run = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.EvaluationConnect.PricingRun>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Type":
                        ((ValvaTo.Select.Api.EvaluationConnect.Valuation)base.Value).Type = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.EvaluationConnect.PriceType>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// Method to get the builder provider for a property.
            /// </summary>
            /// <param name="key">The name of the object value property.</param>
            /// <returns>Null, if there is no object value with that name, otherwise the builder provider for it</returns>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch(key)
                {
                    case "Price":
                        return base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.EvaluationConnect.PricePoint), "json").GetBuilderProvider(base.SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
    /// <summary>
    /// Provides details for a challenge submission.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ChallengeDetailsJsonSerializer), "json")]
    public abstract class ChallengeDetails : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new ConfirmChallengeDetails instance.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.EvaluationConnect.ConfirmChallengeDetails CreateConfirm(System.Nullable<decimal> clientPreferredPrice)
        {
            return new ValvaTo.Select.Api.EvaluationConnect.ConfirmChallengeDetails
            {
                ClientPreferredPrice = clientPreferredPrice
            };
        }

        /// <summary>
        /// Create a new DeepDiveChallengeDetails instance.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.EvaluationConnect.DeepDiveChallengeDetails CreateDeepDive(System.Nullable<decimal> clientPreferredPrice)
        {
            return new ValvaTo.Select.Api.EvaluationConnect.DeepDiveChallengeDetails
            {
                ClientPreferredPrice = clientPreferredPrice
            };
        }

        /// <summary>
        /// Create a new ToleranceChallengeDetails instance.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.EvaluationConnect.ToleranceChallengeDetails CreateTolerance(System.Nullable<decimal> clientPreferredPrice, System.Nullable<decimal> previousValuationPrice)
        {
            return new ValvaTo.Select.Api.EvaluationConnect.ToleranceChallengeDetails
            {
                ClientPreferredPrice = clientPreferredPrice,
                PreviousValuationPrice = previousValuationPrice
            };
        }

        /// <summary>
        /// Create a new UnchangedChallengeDetails instance.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.EvaluationConnect.UnchangedChallengeDetails CreateUnchanged(System.Nullable<decimal> clientPreferredPrice, System.Nullable<int> tradingDaysUnchanged)
        {
            return new ValvaTo.Select.Api.EvaluationConnect.UnchangedChallengeDetails
            {
                ClientPreferredPrice = clientPreferredPrice,
                TradingDaysUnchanged = tradingDaysUnchanged
            };
        }

        /// <summary>
        /// Create a new TradeChallengeDetails instance.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.EvaluationConnect.TradeChallengeDetails CreateTrade(ValvaTo.Select.Api.EvaluationConnect.BrokerInfo broker, ValvaTo.Select.Api.EvaluationConnect.PricePoint price, ValvaTo.Select.Api.EvaluationConnect.PriceType priceType, int volume)
        {
            return new ValvaTo.Select.Api.EvaluationConnect.TradeChallengeDetails
            {
                Broker = broker,
                Price = price,
                PriceType = priceType,
                Volume = volume
            };
        }

        /// <summary>
        /// Create a new VendorChallengeDetails instance.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.EvaluationConnect.VendorChallengeDetails CreateVendor(string vendorName, ValvaTo.Select.Api.EvaluationConnect.PricePoint price, ValvaTo.Select.Api.EvaluationConnect.PriceType priceType, string vendorName2, ValvaTo.Select.Api.EvaluationConnect.PricePoint price2, System.Nullable<ValvaTo.Select.Api.EvaluationConnect.PriceType> priceType2, string vendorName3, ValvaTo.Select.Api.EvaluationConnect.PricePoint price3, System.Nullable<ValvaTo.Select.Api.EvaluationConnect.PriceType> priceType3)
        {
            return new ValvaTo.Select.Api.EvaluationConnect.VendorChallengeDetails
            {
                VendorName = vendorName,
                Price = price,
                PriceType = priceType,
                VendorName2 = vendorName2,
                Price2 = price2,
                PriceType2 = priceType2,
                VendorName3 = vendorName3,
                Price3 = price3,
                PriceType3 = priceType3
            };
        }

        /// <summary>
        /// Create a new BrokerChallengeDetails instance.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.EvaluationConnect.BrokerChallengeDetails CreateBroker(ValvaTo.Select.Api.EvaluationConnect.BrokerInfo broker, decimal price, ValvaTo.Select.Api.EvaluationConnect.PriceType priceType)
        {
            return new ValvaTo.Select.Api.EvaluationConnect.BrokerChallengeDetails
            {
                Broker = broker,
                Price = price,
                PriceType = priceType
            };
        }

        /// <summary>
        /// This protected constructor is used for derived type instantiation only. To create an instance of this object type use one of the derived types instead.
        /// </summary>
        protected ChallengeDetails()
        {
        }
    }

    /// <summary>
    /// Class implementing the IJsonTypeSerializer interface for serialization of ChallengeDetails instances
    /// </summary>
    class ChallengeDetailsJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails>
    {
        /// <summary>
        /// Method responsible for writing the properties of the ChallengeDetails instance
        /// </summary>
        /// <param name="value">The value to write.</param>
        /// <param name="writer">JSON writer to use for writing.</param>
        /// <param name="serializerContext">The context for the serialization operation.</param>
        /// <param name="selection">The $select adapter</param>
        protected override void SerializeProperties(ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
        }

        /// <summary>
        /// Method to implement <see cref="ValvaTo.Select.Core.RestApi.Serializers.IJsonTypeItf.GetBuilderProvider"/> for ChallengeDetails instances.
        /// </summary>
        /// <param name="serializerContext">The context for the serialzation operation.</param>
        /// <param name="existingObject">If this is <c>null</c> a new instance shall be created. Otherwise the existingObject shall be updated with the information in this builder.</param>
        /// <returns>The instance able to build object instances</returns>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ChallengeDetailsJsonSerializer.ChallengeDetailsObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Class providing for building instances of the ChallengeDetails type
        /// </summary>
        public class ChallengeDetailsObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails>
        {
            /// <summary>
            /// Constructor for the ODataObjectBuilder object.
            /// </summary>
            /// <param name="serializerContext">The serializer context for the parse operation</param>
            /// <param name="existingObject">The existing object to use as the start state of the instance being built, or null</param>
            public ChallengeDetailsObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(ValvaTo.Select.Api.EvaluationConnect.ChallengeDetails), existingObject)
            {
            }

            /// <summary>
            /// Adds a property to the underlying ChallengeDetails instance
            /// </summary>
            /// <param name="name">The name of the property being added</param>
            /// <param name="value">The value of the property being added</param>
            /// <param name="oDataObjectBuilder">Outparameter for the builder instance that shall continue parsing after this operation</param>
            /// <param name="throwOnException">true if an exception shall be thrown if failures occur, false if opertion shall silently return false</param>
            /// <returns><c>true</c> if the property could be set.</returns>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Method to get the builder provider for a property.
            /// </summary>
            /// <param name="key">The name of the object value property.</param>
            /// <returns>Null, if there is no object value with that name, otherwise the builder provider for it</returns>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }

    /// <summary>
    /// Describes the outcome of a challenge submission.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ChallengeOutcomeJsonSerializer), "json")]
    public class ChallengeOutcome : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new ChallengeOutcome instance.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ChallengeOutcome Create(string reason, System.Nullable<decimal> newPrice, bool accepted, System.Nullable<ValvaTo.Select.Api.EvaluationConnect.PriceType> newPriceType, string resolutionComment)
        {
            return new ChallengeOutcome
            {
                Reason = reason,
                NewPrice = newPrice,
                Accepted = accepted,
                NewPriceType = newPriceType,
                ResolutionComment = resolutionComment
            };
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Reason;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Reason
        {
            get
            {
                return this._Reason;
            }

            set
            {
                this._Reason = value;
                this.OnPropertyChanged("Reason");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<decimal> _NewPrice;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<decimal> NewPrice
        {
            get
            {
                return this._NewPrice;
            }

            set
            {
                this._NewPrice = value;
                this.OnPropertyChanged("NewPrice");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _Accepted;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool Accepted
        {
            get
            {
                return this._Accepted;
            }

            set
            {
                this._Accepted = value;
                this.OnPropertyChanged("Accepted");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<ValvaTo.Select.Api.EvaluationConnect.PriceType> _NewPriceType;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<ValvaTo.Select.Api.EvaluationConnect.PriceType> NewPriceType
        {
            get
            {
                return this._NewPriceType;
            }

            set
            {
                this._NewPriceType = value;
                this.OnPropertyChanged("NewPriceType");
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _ResolutionComment;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string ResolutionComment
        {
            get
            {
                return this._ResolutionComment;
            }

            set
            {
                this._ResolutionComment = value;
                this.OnPropertyChanged("ResolutionComment");
            }
        }
    }
}
