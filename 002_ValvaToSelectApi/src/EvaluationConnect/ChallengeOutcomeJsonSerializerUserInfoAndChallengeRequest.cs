namespace ValvaTo.Select.Api.EvaluationConnect {

#pragma warning disable 1591
    
    internal class ChallengeOutcomeJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ChallengeOutcome>
    {
		/// <summary>
		/// Properties are written in a fixed order: Reason, NewPrice, Accepted, NewPriceType,
		/// ResolutionComment.
		/// </summary>
		protected override void SerializeProperties(ChallengeOutcome value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // A patch sends only the properties that change tracking has marked. Any other write,
            // or a value that does not implement IDssChangeTracking, leaves x null so that every
            // property is written.
            var x = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if (x == null || x.HasPropertyChanged("Reason"))
            {
                writer.NamedString("Reason", value.Reason);
            }
            if (x == null || x.HasPropertyChanged("NewPrice"))
            {
                // NewPrice is written even when it is null. Unlike NewPriceType, no option
                // suppresses it.
                writer.NamedDecimal("NewPrice", value.NewPrice);
            }
            if (x == null || x.HasPropertyChanged("Accepted"))
            {
                writer.NamedBoolean("Accepted", value.Accepted);
            }
            if (x == null || x.HasPropertyChanged("NewPriceType"))
            {
                
                    // A null NewPriceType is written only when the options ask for default enums.
                    // Otherwise the property is left out of the payload. Both branches write the
                    // same expression, so null and non-null differ only in whether the property
                    // appears.
                    if (value.NewPriceType.HasValue)
                    {
                        writer.NamedString("NewPriceType", value.NewPriceType.ToString());
                    }
                    else if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        // This branch runs only when NewPriceType has no value, so the string
                        // written comes from an empty nullable, not from a PriceType member.
                        writer.NamedString("NewPriceType", value.NewPriceType.ToString());
                    }
                
            }
            if (x == null || x.HasPropertyChanged("ResolutionComment"))
            {
                writer.NamedString("ResolutionComment", value.ResolutionComment);
            }
        }



	    /// <summary>
	    /// Each call returns a new builder bound to the given context. When existingObject is
	    /// supplied, it is the instance that receives the values.
	    /// </summary>
	    public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
	    {
	        return new ChallengeOutcomeObjectBuilder(serializerContext, existingObject);
	    }   

        public class ChallengeOutcomeObjectBuilder: ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ChallengeOutcome>
        {
			public ChallengeOutcomeObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                 : base(serializerContext, typeof(ChallengeOutcome), existingObject)
            {
            }

			public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
				// The target is created on the first Add call, even when the name goes to the
				// default branch. A builder given no existing object still yields an instance once
				// any property arrives.
				Value = Value ?? new ChallengeOutcome();
                switch (name)
                {
                    case "Reason":
                        Value.Reason = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						// Handing back this builder keeps later properties of the same JSON object
						// going to this instance.
						oDataObjectBuilder = this;
                        return true;
                    case "NewPrice":
                        // The converted value is cast to decimal? to match the property type.
                        // Casting a non-null decimal never fails.
                        Value.NewPrice = (System.Nullable<decimal>)SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
						oDataObjectBuilder = this;
                        return true;
                    case "Accepted":
                        // Accepted is a non-nullable bool on the wire side, so the conversion must
                        // yield a value for every input it accepts.
                        Value.Accepted = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
						oDataObjectBuilder = this;
                        return true;
                    case "NewPriceType":
                        // Converting to the nullable enum lets a JSON null become a null
                        // NewPriceType rather than a default member.
                        Value.NewPriceType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<System.Nullable<PriceType>>(value);
						oDataObjectBuilder = this;
                        return true;
                    case "ResolutionComment":
                        Value.ResolutionComment = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names not listed above go to the base builder. The throwOnException
                        // argument received here is passed on, so the base call uses the caller's
                        // choice.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

			/// <summary>
			/// This override adds nothing, so nested values use the base provider for every key.
			/// </summary>
			public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
 
        }


    }

    /// <summary>
    /// The attribute ties UserInfo to its JSON serializer for the "json" format.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(UserInfoJsonSerializer), "json")]
    public class UserInfo : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _UserId;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Name;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _EmailAddress;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _PhoneNumber;
        
        /// <summary>
        /// Create a new UserInfo object.
        /// </summary>
        /// <param name="userId">Initial value of the "UserId" property.</param>
        /// <param name="name">Initial value of the "Name" property.</param>
        /// <param name="emailAddress">Initial value of the "EmailAddress" property.</param>
        /// <param name="phoneNumber">Initial value of the "PhoneNumber" property.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static UserInfo Create(int userId, string name, string emailAddress, string phoneNumber)
        {
            // The object initializer runs every setter, so all four properties count as changed
            // for a later patch.
            return new UserInfo
            {
                UserId = userId,
	            Name = name,
	            EmailAddress = emailAddress,
	            PhoneNumber = phoneNumber
            };
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
   				this._UserId = value;
                // The change is recorded after the field is set, so tracking always sees the new
                // value.
                OnPropertyChanged("UserId");
            }
        }
        /// <summary>
        /// There are no comments for Name in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
                OnPropertyChanged("Name");
            }
        }
        /// <summary>
        /// There are no comments for EmailAddress in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string EmailAddress
        {
            get
            {
                return this._EmailAddress;
            }
            set
            {
                this._EmailAddress = value;
                OnPropertyChanged("EmailAddress");
            }
        }
        /// <summary>
        /// There are no comments for PhoneNumber in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string PhoneNumber
        {
            get
            {
                return this._PhoneNumber;
            }
            set
            {
                this._PhoneNumber = value;
                OnPropertyChanged("PhoneNumber");
            }
        }
    }

    internal class UserInfoJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<UserInfo>
    {
		/// <summary>
		/// Properties are written in a fixed order: UserId, Name, EmailAddress, PhoneNumber.
		/// </summary>
		protected override void SerializeProperties(UserInfo value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // The rule is the same as in ChallengeOutcome: only a patch of a tracked object
            // filters properties, and anything else writes them all.
            var x = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if (x == null || x.HasPropertyChanged("UserId"))
            {
                // UserId is a non-nullable int, so a full write always includes it, with 0 when it
                // was never set.
                writer.NamedInt32("UserId", value.UserId);
            }
            if (x == null || x.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
            if (x == null || x.HasPropertyChanged("EmailAddress"))
            {
                writer.NamedString("EmailAddress", value.EmailAddress);
            }
            if (x == null || x.HasPropertyChanged("PhoneNumber"))
            {
                writer.NamedString("PhoneNumber", value.PhoneNumber);
            }
        }



	    /// <summary>
	    /// Each call returns a new builder. An existing object passed here is filled in place
	    /// instead of a new UserInfo.
	    /// </summary>
	    public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
	    {
	        return new UserInfoObjectBuilder(serializerContext, existingObject);
	    }   

        public class UserInfoObjectBuilder: ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<UserInfo>
        {
			public UserInfoObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                 : base(serializerContext, typeof(UserInfo), existingObject)
            {
            }

			public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
				// The target is created lazily on the first property, the same as in the challenge
				// outcome builder.
				Value = Value ?? new UserInfo();
                switch (name)
                {
                    case "UserId":
                        // The incoming value must convert to Int32. A value outside that range
                        // fails in the formatter rather than here.
                        Value.UserId = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
						oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        Value.Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
                        return true;
                    case "EmailAddress":
                        Value.EmailAddress = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
                        return true;
                    case "PhoneNumber":
                        Value.PhoneNumber = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unknown names are delegated with the throwOnException flag, so the
                        // caller's choice decides whether they throw.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

			/// <summary>
			/// This override adds nothing, so nested values use the base provider for every key.
			/// </summary>
			public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
 
        }


    }

    /// <summary>
    /// The serializer is registered on the abstract base. Derived request types rely on that
    /// registration, or on their own, for JSON.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(ChallengeRequestJsonSerializer), "json")]
    public abstract class ChallengeRequest : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Content.InstrumentIdentifier _Instrument;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _ChallengedPriceDate;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private PricingRun _ChallengedPriceRun;
        
        /// <summary>
        /// Attachments starts as an empty collection so that readers can add to it without a null
        /// check. The setter can still replace it with null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<ChallengeRequestAttachment> _Attachments = new ValvaTo.Select.Core.RestApi.DssCollection<ChallengeRequestAttachment>();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _OpeningComment;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ExcludeFromStatisticReport;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<decimal> _ChallengedPriceValue;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<PriceType> _ChallengedPriceType;

        /// <summary>
        /// Create a new ConfirmChallengeRequest object.
        /// </summary>
        /// <param name="instrument">Initial value of the "Instrument" property.</param>
        /// <param name="challengedPriceDate">Initial value of the "ChallengedPriceDate" property.</param>
        /// <param name="challengedPriceRun">Initial value of the "ChallengedPriceRun" property.</param>
        /// <param name="openingComment">Initial value of the "OpeningComment" property.</param>
        /// <param name="attachments">Initial value of the "Attachments" property.</param>
        /// <param name="excludeFromStatisticReport">Initial value of the "ExcludeFromStatisticReport" property.</param>
        /// <param name="challengedPriceValue">Initial value of the "ChallengedPriceValue" property.</param>
        /// <param name="challengedPriceType">Initial value of the "ChallengedPriceType" property.</param>
        /// <param name="clientPreferredPrice">Initial value of the "ClientPreferredPrice" property.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ConfirmChallengeRequest CreateConfirm(ValvaTo.Select.Api.Content.InstrumentIdentifier instrument, System.DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, string openingComment, ValvaTo.Select.Core.RestApi.DssCollection<ChallengeRequestAttachment> attachments, bool excludeFromStatisticReport, System.Nullable<decimal> challengedPriceValue, System.Nullable<PriceType> challengedPriceType, System.Nullable<decimal> clientPreferredPrice)
        {
            // Each initializer assignment runs a property setter that raises OnPropertyChanged. A
            // request built here therefore reports every listed property to change tracking, and a
            // patch of it writes them all.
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
        /// Create a new DeepDiveChallengeRequest object.
        /// </summary>
        /// <param name="instrument">Initial value of the "Instrument" property.</param>
        /// <param name="challengedPriceDate">Initial value of the "ChallengedPriceDate" property.</param>
        /// <param name="challengedPriceRun">Initial value of the "ChallengedPriceRun" property.</param>
        /// <param name="openingComment">Initial value of the "OpeningComment" property.</param>
        /// <param name="attachments">Initial value of the "Attachments" property.</param>
        /// <param name="excludeFromStatisticReport">Initial value of the "ExcludeFromStatisticReport" property.</param>
        /// <param name="challengedPriceValue">Initial value of the "ChallengedPriceValue" property.</param>
        /// <param name="challengedPriceType">Initial value of the "ChallengedPriceType" property.</param>
        /// <param name="clientPreferredPrice">Initial value of the "ClientPreferredPrice" property.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static DeepDiveChallengeRequest CreateDeepDive(ValvaTo.Select.Api.Content.InstrumentIdentifier instrument, System.DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, string openingComment, ValvaTo.Select.Core.RestApi.DssCollection<ChallengeRequestAttachment> attachments, bool excludeFromStatisticReport, System.Nullable<decimal> challengedPriceValue, System.Nullable<PriceType> challengedPriceType, System.Nullable<decimal> clientPreferredPrice)
        {
            return new DeepDiveChallengeRequest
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
        /// Create a new ToleranceChallengeRequest object.
        /// </summary>
        /// <param name="instrument">Initial value of the "Instrument" property.</param>
        /// <param name="challengedPriceDate">Initial value of the "ChallengedPriceDate" property.</param>
        /// <param name="challengedPriceRun">Initial value of the "ChallengedPriceRun" property.</param>
        /// <param name="openingComment">Initial value of the "OpeningComment" property.</param>
        /// <param name="attachments">Initial value of the "Attachments" property.</param>
        /// <param name="excludeFromStatisticReport">Initial value of the "ExcludeFromStatisticReport" property.</param>
        /// <param name="challengedPriceValue">Initial value of the "ChallengedPriceValue" property.</param>
        /// <param name="challengedPriceType">Initial value of the "ChallengedPriceType" property.</param>
        /// <param name="clientPreferredPrice">Initial value of the "ClientPreferredPrice" property.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ToleranceChallengeRequest CreateTolerance(ValvaTo.Select.Api.Content.InstrumentIdentifier instrument, System.DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, string openingComment, ValvaTo.Select.Core.RestApi.DssCollection<ChallengeRequestAttachment> attachments, bool excludeFromStatisticReport, System.Nullable<decimal> challengedPriceValue, System.Nullable<PriceType> challengedPriceType, System.Nullable<decimal> clientPreferredPrice)
        {
            return new ToleranceChallengeRequest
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
        /// Create a new UnchangedChallengeRequest object.
        /// </summary>
        /// <param name="instrument">Initial value of the "Instrument" property.</param>
        /// <param name="challengedPriceDate">Initial value of the "ChallengedPriceDate" property.</param>
        /// <param name="challengedPriceRun">Initial value of the "ChallengedPriceRun" property.</param>
        /// <param name="openingComment">Initial value of the "OpeningComment" property.</param>
        /// <param name="attachments">Initial value of the "Attachments" property.</param>
        /// <param name="excludeFromStatisticReport">Initial value of the "ExcludeFromStatisticReport" property.</param>
        /// <param name="challengedPriceValue">Initial value of the "ChallengedPriceValue" property.</param>
        /// <param name="challengedPriceType">Initial value of the "ChallengedPriceType" property.</param>
        /// <param name="clientPreferredPrice">Initial value of the "ClientPreferredPrice" property.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static UnchangedChallengeRequest CreateUnchanged(ValvaTo.Select.Api.Content.InstrumentIdentifier instrument, System.DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, string openingComment, ValvaTo.Select.Core.RestApi.DssCollection<ChallengeRequestAttachment> attachments, bool excludeFromStatisticReport, System.Nullable<decimal> challengedPriceValue, System.Nullable<PriceType> challengedPriceType, System.Nullable<decimal> clientPreferredPrice)
        {
            return new UnchangedChallengeRequest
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
        /// Create a new TradeChallengeRequest object.
        /// </summary>
        /// <param name="instrument">Initial value of the "Instrument" property.</param>
        /// <param name="challengedPriceDate">Initial value of the "ChallengedPriceDate" property.</param>
        /// <param name="challengedPriceRun">Initial value of the "ChallengedPriceRun" property.</param>
        /// <param name="openingComment">Initial value of the "OpeningComment" property.</param>
        /// <param name="attachments">Initial value of the "Attachments" property.</param>
        /// <param name="excludeFromStatisticReport">Initial value of the "ExcludeFromStatisticReport" property.</param>
        /// <param name="challengedPriceValue">Initial value of the "ChallengedPriceValue" property.</param>
        /// <param name="challengedPriceType">Initial value of the "ChallengedPriceType" property.</param>
        /// <param name="broker">Initial value of the "Broker" property.</param>
        /// <param name="price">Initial value of the "Price" property.</param>
        /// <param name="priceType">Initial value of the "PriceType" property.</param>
        /// <param name="volume">Initial value of the "Volume" property.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static TradeChallengeRequest CreateTrade(ValvaTo.Select.Api.Content.InstrumentIdentifier instrument, System.DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, string openingComment, ValvaTo.Select.Core.RestApi.DssCollection<ChallengeRequestAttachment> attachments, bool excludeFromStatisticReport, System.Nullable<decimal> challengedPriceValue, System.Nullable<PriceType> challengedPriceType, BrokerInfo broker, PricePoint price, PriceType priceType, System.Nullable<int> volume)
        {
            // A trade request takes broker, price, type and volume in place of
            // clientPreferredPrice.
            return new TradeChallengeRequest
            {
                Instrument = instrument,
	            ChallengedPriceDate = challengedPriceDate,
	            ChallengedPriceRun = challengedPriceRun,
	            OpeningComment = openingComment,
	            Attachments = attachments,
	            ExcludeFromStatisticReport = excludeFromStatisticReport,
	            ChallengedPriceValue = challengedPriceValue,
	            ChallengedPriceType = challengedPriceType,
	            Broker = broker,
	            Price = price,
	            PriceType = priceType,
	            Volume = volume
            };
        }
        
        /// <summary>
        /// Create a new VendorChallengeRequest object.
        /// </summary>
        /// <param name="instrument">Initial value of the "Instrument" property.</param>
        /// <param name="challengedPriceDate">Initial value of the "ChallengedPriceDate" property.</param>
        /// <param name="challengedPriceRun">Initial value of the "ChallengedPriceRun" property.</param>
        /// <param name="openingComment">Initial value of the "OpeningComment" property.</param>
        /// <param name="attachments">Initial value of the "Attachments" property.</param>
        /// <param name="excludeFromStatisticReport">Initial value of the "ExcludeFromStatisticReport" property.</param>
        /// <param name="challengedPriceValue">Initial value of the "ChallengedPriceValue" property.</param>
        /// <param name="challengedPriceType">Initial value of the "ChallengedPriceType" property.</param>
        /// <param name="vendorName">Initial value of the "VendorName" property.</param>
        /// <param name="price">Initial value of the "Price" property.</param>
        /// <param name="priceType">Initial value of the "PriceType" property.</param>
        /// <param name="vendorName2">Initial value of the "VendorName2" property.</param>
        /// <param name="price2">Initial value of the "Price2" property.</param>
        /// <param name="priceType2">Initial value of the "PriceType2" property.</param>
        /// <param name="vendorName3">Initial value of the "VendorName3" property.</param>
        /// <param name="price3">Initial value of the "Price3" property.</param>
        /// <param name="priceType3">Initial value of the "PriceType3" property.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static VendorChallengeRequest CreateVendor(ValvaTo.Select.Api.Content.InstrumentIdentifier instrument, System.DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, string openingComment, ValvaTo.Select.Core.RestApi.DssCollection<ChallengeRequestAttachment> attachments, bool excludeFromStatisticReport, System.Nullable<decimal> challengedPriceValue, System.Nullable<PriceType> challengedPriceType, string vendorName, PricePoint price, PriceType priceType, string vendorName2, PricePoint price2, System.Nullable<PriceType> priceType2, string vendorName3, PricePoint price3, System.Nullable<PriceType> priceType3)
        {
            // All three vendor slots are assigned, including the null ones, so each is reported as
            // changed.
            return new VendorChallengeRequest
            {
                Instrument = instrument,
	            ChallengedPriceDate = challengedPriceDate,
	            ChallengedPriceRun = challengedPriceRun,
	            OpeningComment = openingComment,
	            Attachments = attachments,
	            ExcludeFromStatisticReport = excludeFromStatisticReport,
	            ChallengedPriceValue = challengedPriceValue,
	            ChallengedPriceType = challengedPriceType,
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
        /// Create a new BrokerChallengeRequest object.
        /// </summary>
        /// <param name="instrument">Initial value of the "Instrument" property.</param>
        /// <param name="challengedPriceDate">Initial value of the "ChallengedPriceDate" property.</param>
        /// <param name="challengedPriceRun">Initial value of the "ChallengedPriceRun" property.</param>
        /// <param name="openingComment">Initial value of the "OpeningComment" property.</param>
        /// <param name="attachments">Initial value of the "Attachments" property.</param>
        /// <param name="excludeFromStatisticReport">Initial value of the "ExcludeFromStatisticReport" property.</param>
        /// <param name="challengedPriceValue">Initial value of the "ChallengedPriceValue" property.</param>
        /// <param name="challengedPriceType">Initial value of the "ChallengedPriceType" property.</param>
        /// <param name="broker">Initial value of the "Broker" property.</param>
        /// <param name="price">Initial value of the "Price" property.</param>
        /// <param name="priceType">Initial value of the "PriceType" property.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static BrokerChallengeRequest CreateBroker(ValvaTo.Select.Api.Content.InstrumentIdentifier instrument, System.DateTimeOffset challengedPriceDate, PricingRun challengedPriceRun, string openingComment, ValvaTo.Select.Core.RestApi.DssCollection<ChallengeRequestAttachment> attachments, bool excludeFromStatisticReport, System.Nullable<decimal> challengedPriceValue, System.Nullable<PriceType> challengedPriceType, BrokerInfo broker, decimal price, PriceType priceType)
        {
            // A broker request takes a broker, a decimal price and a price type in place of
            // clientPreferredPrice.
            return new BrokerChallengeRequest
            {
                Instrument = instrument,
	            ChallengedPriceDate = challengedPriceDate,
	            ChallengedPriceRun = challengedPriceRun,
	            OpeningComment = openingComment,
	            Attachments = attachments,
	            ExcludeFromStatisticReport = excludeFromStatisticReport,
	            ChallengedPriceValue = challengedPriceValue,
	            ChallengedPriceType = challengedPriceType,
	            Broker = broker,
	            Price = price,
	            PriceType = priceType
            };
        }
        
        /// <summary>
        /// There are no comments for Instrument in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Content.InstrumentIdentifier Instrument
        {
            get
            {
                return this._Instrument;
            }
            set
            {
                this._Instrument = value;
                // The change is recorded after the field is set, so a handler reading the property
                // sees the new value.
                OnPropertyChanged("Instrument");
            }
        }
        /// <summary>
        /// There are no comments for ChallengedPriceDate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset ChallengedPriceDate
        {
            get
            {
                return this._ChallengedPriceDate;
            }
            set
            {
                this._ChallengedPriceDate = value;
                // ChallengedPriceDate is a DateTimeOffset and keeps its offset. Setting it is
                // always tracked, even when the value is unchanged.
                OnPropertyChanged("ChallengedPriceDate");
            }
        }
        /// <summary>
        /// There are no comments for ChallengedPriceRun in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public PricingRun ChallengedPriceRun
        {
            get
            {
                return this._ChallengedPriceRun;
            }
            set
            {
                this._ChallengedPriceRun = value;
                OnPropertyChanged("ChallengedPriceRun");
            }
        }
        /// <summary>
        /// There are no comments for Attachments in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<ChallengeRequestAttachment> Attachments
        {
            get
            {
                return this._Attachments;
            }
            set
            {
                // Replacing the collection is tracked as a property change. Adding to or removing
                // from the existing collection does not pass through this setter.
                this._Attachments = value;
                OnPropertyChanged("Attachments");
            }
        }
        /// <summary>
        /// There are no comments for OpeningComment in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string OpeningComment
        {
            get
            {
                return this._OpeningComment;
            }
            set
            {
                this._OpeningComment = value;
                OnPropertyChanged("OpeningComment");
            }
        }
        /// <summary>
        /// There are no comments for ExcludeFromStatisticReport in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ExcludeFromStatisticReport
        {
            get
            {
                return this._ExcludeFromStatisticReport;
            }
            set
            {
                // Every assignment is tracked, including setting the same bool again, because the
                // setter does not compare values.
                this._ExcludeFromStatisticReport = value;
                OnPropertyChanged("ExcludeFromStatisticReport");
            }
        }
        /// <summary>
        /// There are no comments for ChallengedPriceValue in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<decimal> ChallengedPriceValue
        {
            get
            {
                return this._ChallengedPriceValue;
            }
            set
            {
                this._ChallengedPriceValue = value;
                OnPropertyChanged("ChallengedPriceValue");
            }
        }
        /// <summary>
        /// There are no comments for ChallengedPriceType in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<PriceType> ChallengedPriceType
        {
            get
            {
                return this._ChallengedPriceType;
            }
            set
            {
                this._ChallengedPriceType = value;
                OnPropertyChanged("ChallengedPriceType");
            }
        }

        /// <summary>
        /// This convenience overload lists clientPreferredPrice before challengedPriceType, but the
        /// generated factory takes them in the opposite order. The call below passes them by
        /// position, so keep both orders in step. The two types differ, so a mismatch fails to
        /// compile.
        /// </summary>
        public static ValvaTo.Select.Api.EvaluationConnect.ConfirmChallengeRequest CreateConfirm(
                ValvaTo.Select.Api.Content.InstrumentIdentifier instrument,
                System.DateTimeOffset challengedPriceDate,
                ValvaTo.Select.Api.EvaluationConnect.PricingRun challengedPriceRun,
                string openingComment, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null,
                bool excludeFromReport = false, decimal? challengedPriceValue = default, decimal? clientPreferredPrice = default, ValvaTo.Select.Api.EvaluationConnect.PriceType? challengedPriceType = ValvaTo.Select.Api.EvaluationConnect.PriceType.Bid,
                int? batchRowNumber = default)
        {
            // A null attachments argument becomes an empty DssCollection, so the request never
            // carries a null Attachments from this path.
            return CreateConfirm(
                    instrument, challengedPriceDate, challengedPriceRun, openingComment, new ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment>(attachments ?? System.Linq.Enumerable.Empty<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment>()),
                    excludeFromReport, challengedPriceValue, challengedPriceType, clientPreferredPrice);
        }

        public static ValvaTo.Select.Api.EvaluationConnect.UnchangedChallengeRequest CreateUnchanged(
                ValvaTo.Select.Api.Content.InstrumentIdentifier instrument,
                System.DateTimeOffset challengedPriceDate,
                ValvaTo.Select.Api.EvaluationConnect.PricingRun challengedPriceRun,
                string openingComment, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null,
                bool excludeFromReport = false, decimal? challengedPriceValue = default, decimal? clientPreferredPrice = default, ValvaTo.Select.Api.EvaluationConnect.PriceType? challengedPriceType = ValvaTo.Select.Api.EvaluationConnect.PriceType.Bid,
                int? batchRowNumber = default)
        {
            // This follows the same order as CreateConfirm: the generated factory takes
            // challengedPriceType before clientPreferredPrice.
            return CreateUnchanged(
                    instrument, challengedPriceDate, challengedPriceRun, openingComment, new ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment>(attachments ?? System.Linq.Enumerable.Empty<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment>()),
                    excludeFromReport, challengedPriceValue, challengedPriceType, clientPreferredPrice);
        }

        public static ValvaTo.Select.Api.EvaluationConnect.ToleranceChallengeRequest CreateTolerance(
                ValvaTo.Select.Api.Content.InstrumentIdentifier instrument,
                System.DateTimeOffset challengedPriceDate,
                ValvaTo.Select.Api.EvaluationConnect.PricingRun challengedPriceRun,
                string openingComment, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null,
                bool excludeFromReport = false, decimal? challengedPriceValue = default, decimal? clientPreferredPrice = default, ValvaTo.Select.Api.EvaluationConnect.PriceType? challengedPriceType = ValvaTo.Select.Api.EvaluationConnect.PriceType.Bid,
                int? batchRowNumber = default)
        {
            // This follows the same order as CreateConfirm: the generated factory takes
            // challengedPriceType before clientPreferredPrice.
            return CreateTolerance(
                    instrument, challengedPriceDate, challengedPriceRun, openingComment, new ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment>(attachments ?? System.Linq.Enumerable.Empty<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment>()),
                    excludeFromReport, challengedPriceValue, challengedPriceType, clientPreferredPrice);
        }

        /// <summary>
        /// The vendorPrice arguments here fill the Price, Price2 and Price3 properties. Only the
        /// first vendor is required. The second and third default to null names, prices and types.
        /// </summary>
        public static ValvaTo.Select.Api.EvaluationConnect.VendorChallengeRequest CreateVendor(
                ValvaTo.Select.Api.Content.InstrumentIdentifier instrument,
                System.DateTimeOffset challengedPriceDate,
                ValvaTo.Select.Api.EvaluationConnect.PricingRun challengedPriceRun,
                string openingComment,
                string vendorName, ValvaTo.Select.Api.EvaluationConnect.PricePoint vendorPrice, ValvaTo.Select.Api.EvaluationConnect.PriceType priceType, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null,
                bool excludeFromReport = false, decimal? challengedPriceValue = default, ValvaTo.Select.Api.EvaluationConnect.PriceType? challengedPriceType = ValvaTo.Select.Api.EvaluationConnect.PriceType.Bid, int? batchRowNumber = default,
                string vendorName2 = default, ValvaTo.Select.Api.EvaluationConnect.PricePoint vendorPrice2 = default, ValvaTo.Select.Api.EvaluationConnect.PriceType? priceType2 = default, string vendorName3 = default, ValvaTo.Select.Api.EvaluationConnect.PricePoint vendorPrice3 = default,
                ValvaTo.Select.Api.EvaluationConnect.PriceType? priceType3 = default)
        {
            // The call passes the three vendor triples in the order name, price, type, matching
            // the generated CreateVendor signature.
            return CreateVendor(
                    instrument, challengedPriceDate, challengedPriceRun, openingComment, new ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment>(attachments ?? System.Linq.Enumerable.Empty<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment>()),
                    excludeFromReport, challengedPriceValue, challengedPriceType,
                    vendorName, vendorPrice, priceType, vendorName2, vendorPrice2, priceType2, vendorName3, vendorPrice3, priceType3);
        }

        /// <summary>
        /// volume has no default even though it is nullable, so callers must pass it, possibly as
        /// null, before the optional parameters.
        /// </summary>
        public static ValvaTo.Select.Api.EvaluationConnect.TradeChallengeRequest CreateTrade(
                ValvaTo.Select.Api.Content.InstrumentIdentifier instrument,
                System.DateTimeOffset challengedPriceDate,
                ValvaTo.Select.Api.EvaluationConnect.PricingRun challengedPriceRun,
                string openingComment,
                ValvaTo.Select.Api.EvaluationConnect.BrokerInfo broker, ValvaTo.Select.Api.EvaluationConnect.PricePoint price, ValvaTo.Select.Api.EvaluationConnect.PriceType priceType, int? volume,
                System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null,
                bool excludeFromReport = false, decimal? challengedPriceValue = default, ValvaTo.Select.Api.EvaluationConnect.PriceType? challengedPriceType = ValvaTo.Select.Api.EvaluationConnect.PriceType.Bid, int? batchRowNumber = default)
        {
            return CreateTrade(
                    instrument, challengedPriceDate, challengedPriceRun, openingComment, new ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment>(attachments ?? System.Linq.Enumerable.Empty<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment>()),
                    excludeFromReport, challengedPriceValue, challengedPriceType, broker, price, priceType, volume);
        }

        /// <summary>
        /// Unlike trade and vendor requests, a broker request takes the price as a plain decimal
        /// rather than a PricePoint.
        /// </summary>
        public static ValvaTo.Select.Api.EvaluationConnect.BrokerChallengeRequest CreateBroker(
                ValvaTo.Select.Api.Content.InstrumentIdentifier instrument,
                System.DateTimeOffset challengedPriceDate,
                ValvaTo.Select.Api.EvaluationConnect.PricingRun challengedPriceRun,
                string openingComment,
                ValvaTo.Select.Api.EvaluationConnect.BrokerInfo broker, decimal price, ValvaTo.Select.Api.EvaluationConnect.PriceType priceType, System.Collections.Generic.IEnumerable<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment> attachments = null,
                bool excludeFromReport = false, decimal? challengedPriceValue = default, ValvaTo.Select.Api.EvaluationConnect.PriceType? challengedPriceType = ValvaTo.Select.Api.EvaluationConnect.PriceType.Bid, int? batchRowNumber = default)
        {
            return CreateBroker(
                    instrument, challengedPriceDate, challengedPriceRun, openingComment, new ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment>(attachments ?? System.Linq.Enumerable.Empty<ValvaTo.Select.Api.EvaluationConnect.ChallengeRequestAttachment>()),
                    excludeFromReport, challengedPriceValue, challengedPriceType, broker, price, priceType);
        }
    }
}
#pragma warning restore 1591
