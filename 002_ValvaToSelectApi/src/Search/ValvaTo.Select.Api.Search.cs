/*
 * Converts EntitySearchRequest objects to and from JSON through the OData-style writer and builder
 * types, and defines FundSearchRequest, a change-tracked request whose attribute binds it to
 * FundSearchRequestJsonSerializer for the "json" format. When writing, SerializeProperties emits
 * the properties in a fixed order and consults the change tracker only for patches. When reading,
 * GetBuilderProvider hands out an EntitySearchRequestObjectBuilder; the parser feeds it one name
 * and value at a time through Add, and asks GetObjectValueBuilderProvider for a builder when a
 * value is a nested structure such as an array. FundSearchRequest setters store the value and then
 * raise OnPropertyChanged with the exact property name.
 */
namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// Pairs a writer and a reader for EntitySearchRequest: the writing half lives in
    /// SerializeProperties, and the reading half in the nested builder returned by
    /// GetBuilderProvider.
    /// </summary>
    internal class EntitySearchRequestJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<EntitySearchRequest>
    {
        /// <summary>
        /// Output order is fixed: Name, OfficialNameOnly, the three code arrays, five booleans,
        /// IdentifierType, Identifier, PreferredIdentifierType. A patch of a request where only
        /// Name and ActiveOnly changed writes just those two, still in this order.
        /// </summary>
        protected override void SerializeProperties(EntitySearchRequest value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // A non-null changeTracking means this is a patch, and then only properties the change
            // tracker reports as changed are written. For a full write every property is emitted.
            // If the value is not a patch, changeTracking stays null and the per-property checks
            // below all pass.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracking = serializerContext.IsPatch ? value : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("Name"))
            {
                // Strings and booleans are written as they stand; a boolean is emitted whenever
                // its check passes, even when false, unlike the two enum properties further down.
                writer.NamedString("Name", value.Name);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("OfficialNameOnly"))
            {
                writer.NamedBoolean("OfficialNameOnly", value.OfficialNameOnly);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("DomicileCodes"))
            {
                // NamedProperty writes only the name, so exactly one value must follow it: either
                // a null or a complete array. With DomicileCodes null the output is the name with
                // null; with an empty collection it is an empty array, so null and empty stay
                // distinguishable to the reader.
                writer.NamedProperty("DomicileCodes");
                if (value.DomicileCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // Elements are written one by one in the collection's enumeration order, with
                    // duplicates kept.
                    foreach (var domicileCodes in value.DomicileCodes)
                    {
                        // Each element is written with String, so a code goes out exactly as
                        // stored, with no trimming or case change.
                        writer.String(domicileCodes);
                    }

                    writer.EndArray();
                }
            }

            // Same null-or-array shape as DomicileCodes, written under its own name.
            if (changeTracking == null || changeTracking.HasPropertyChanged("CountryOfIncorporationCodes"))
            {
                writer.NamedProperty("CountryOfIncorporationCodes");
                if (value.CountryOfIncorporationCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var countryOfIncorporationCodes in value.CountryOfIncorporationCodes)
                    {
                        writer.String(countryOfIncorporationCodes);
                    }

                    writer.EndArray();
                }
            }

            // Same null-or-array shape again; the three arrays are all string collections and
            // share the same element handling on read.
            if (changeTracking == null || changeTracking.HasPropertyChanged("TrBusinessClassificationCodes"))
            {
                writer.NamedProperty("TrBusinessClassificationCodes");
                if (value.TrBusinessClassificationCodes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var trBusinessClassificationCodes in value.TrBusinessClassificationCodes)
                    {
                        writer.String(trBusinessClassificationCodes);
                    }

                    writer.EndArray();
                }
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("VerifiedOnly"))
            {
                // The five flags below follow the same rule as OfficialNameOnly: written whenever
                // the patch check passes, whatever their value.
                writer.NamedBoolean("VerifiedOnly", value.VerifiedOnly);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("RegulatedOnly"))
            {
                writer.NamedBoolean("RegulatedOnly", value.RegulatedOnly);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("IssuersOnly"))
            {
                writer.NamedBoolean("IssuersOnly", value.IssuersOnly);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("ActiveOnly"))
            {
                writer.NamedBoolean("ActiveOnly", value.ActiveOnly);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("IncludeUnManagedOrUnVerified"))
            {
                writer.NamedBoolean("IncludeUnManagedOrUnVerified", value.IncludeUnManagedOrUnVerified);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("IdentifierType"))
            {
                // NONE is treated as the default value of IdentifierType: it is
                // written only when SerializeDefaultEnums is set, while any other value is always
                // written. A reader that gets no IdentifierType keeps whatever the object already
                // held, so the omission relies on the receiver reading a missing property as this
                // value.
                if (value.IdentifierType == ValvaTo.Select.Api.Content.IdentifierType.NONE)
                {
                    // Worked case: IdentifierType NONE with SerializeDefaultEnums false writes
                    // nothing; with it true the output carries the name "NONE", because ToString
                    // gives the member name rather than its number.
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                    }
                }
                else
                {
                    // Any value other than NONE is written by its enum name, so a receiver must
                    // parse names, not integers.
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("Identifier"))
            {
                // Identifier is a plain string and is not tied to IdentifierType here; each is
                // written or skipped on its own check.
                writer.NamedString("Identifier", value.Identifier);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("PreferredIdentifierType"))
            {
                // The same default-omission rule as IdentifierType applies here: NONE
                // is skipped unless SerializeDefaultEnums is on, and every other value is written
                // by its enum name.
                if (value.PreferredIdentifierType == ValvaTo.Select.Api.Content.IdentifierType.NONE)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        // PreferredIdentifierType is checked separately, so a request can carry
                        // IdentifierType while omitting a NONE PreferredIdentifierType, or the
                        // reverse.
                        writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
                }
            }
        }

        /// <summary>
        /// Called to start reading; each call builds a new builder, passing existingObject through
        /// so the base can attach parsed values to an object the caller already holds.
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new EntitySearchRequestObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Receives the parsed JSON members of one EntitySearchRequest object and assigns them to
        /// properties, converting each raw value with the context's PrimitiveValueFormatter.
        /// </summary>
        public class EntitySearchRequestObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<EntitySearchRequest>
        {
            /// <summary>
            /// The type argument passed to the base lets it know which CLR type this builder fills.
            /// </summary>
            public EntitySearchRequestObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(EntitySearchRequest), existingObject)
            {
            }

            /// <summary>
            /// Each recognised name converts the raw value, assigns it, points oDataObjectBuilder
            /// back at this builder and returns true. Matching is an ordinal, case-sensitive string
            /// switch, so "name" falls through to the base. If a name appears twice, the later
            /// assignment wins. Properties absent from the JSON keep whatever value the instance
            /// already had.
            /// </summary>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Must run before the switch, because every case casts and writes through
                // base.Value; if the base did not supply an instance from existingObject, the
                // first Add creates a fresh one and later calls reuse it.
                base.Value = base.Value ?? new EntitySearchRequest();

                switch (name)
                {
                    case ("Name"):
                    {
                        ((EntitySearchRequest)(object)(base.Value)).Name = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        // Handing back this builder tells the caller that the next member of the
                        // same JSON object goes to this builder too.
                        oDataObjectBuilder = this;
                        return true;
                    }

                    case ("OfficialNameOnly"):
                    {
                        ((EntitySearchRequest)(object)(base.Value)).OfficialNameOnly = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    }

                    case ("DomicileCodes"):
                    {
                        ((EntitySearchRequest)(object)(base.Value)).DomicileCodes = (ValvaTo.Select.Core.RestApi.DssCollection<System.String>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((EntitySearchRequest)(object)(base.Value)).DomicileCodes, value);
                        oDataObjectBuilder = this;
                        return true;
                    }

                    case ("CountryOfIncorporationCodes"):
                    {
                        ((EntitySearchRequest)(object)(base.Value)).CountryOfIncorporationCodes = (ValvaTo.Select.Core.RestApi.DssCollection<System.String>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((EntitySearchRequest)(object)(base.Value)).CountryOfIncorporationCodes, value);
                        oDataObjectBuilder = this;
                        return true;
                    }

                    case ("TrBusinessClassificationCodes"):
                    {
                        ((EntitySearchRequest)(object)(base.Value)).TrBusinessClassificationCodes = (ValvaTo.Select.Core.RestApi.DssCollection<System.String>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<System.String>(((EntitySearchRequest)(object)(base.Value)).TrBusinessClassificationCodes, value);
                        oDataObjectBuilder = this;
                        return true;
                    }

                    case ("VerifiedOnly"):
                    {
                        ((EntitySearchRequest)(object)(base.Value)).VerifiedOnly = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    }

                    case ("RegulatedOnly"):
                    {
                        ((EntitySearchRequest)(object)(base.Value)).RegulatedOnly = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    }

                    case ("IssuersOnly"):
                    {
                        ((EntitySearchRequest)(object)(base.Value)).IssuersOnly = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    }

                    case ("ActiveOnly"):
                    {
                        ((EntitySearchRequest)(object)(base.Value)).ActiveOnly = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    }

                    case ("IncludeUnManagedOrUnVerified"):
                    {
                        ((EntitySearchRequest)(object)(base.Value)).IncludeUnManagedOrUnVerified = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                    }

                    case ("IdentifierType"):
                    {
                        ((EntitySearchRequest)(object)(base.Value)).IdentifierType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    }

                    case ("Identifier"):
                    {
                        ((EntitySearchRequest)(object)(base.Value)).Identifier = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    }

                    case ("PreferredIdentifierType"):
                    {
                        ((EntitySearchRequest)(object)(base.Value)).PreferredIdentifierType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                }

                // Names not matched above go to the base builder with the caller's
                // throwOnException. Whether an unknown name is ignored or rejected
                // is decided there.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// The parser calls this when the value under a key is structured rather than scalar.
            /// The three code arrays get a string element builder; every other key, including ones
            /// this class does not know, goes to the base.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case ("DomicileCodes"):
                    case ("CountryOfIncorporationCodes"):
                    case ("TrBusinessClassificationCodes"):
                    {
                        // A new primitive string serializer is built on each call; its lambda
                        // converts every array element with ConvertToString, and null is passed as
                        // the existing object because elements are fresh values.
                        return new ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<System.String>((formatter, parsedValue) => formatter.ConvertToString(parsedValue)).GetBuilderProvider(base.SerializerContext, null);
                    }
                }

                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
namespace ValvaTo.Select.Api.Search
{
    /// <summary>
    /// There are no comments for FundSearchRequest in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(ValvaTo.Select.Api.Search.FundSearchRequestJsonSerializer), "json")]
    public class FundSearchRequest : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new FundSearchRequest.
        /// </summary>
        /// <param name="assetStatus">Initial value of AssetStatus.</param>
        /// <param name="fundName">Initial value of FundName.</param>
        /// <param name="fundAdministrator">Initial value of FundAdministrator.</param>
        /// <param name="portfolioManager">Initial value of PortfolioManager.</param>
        /// <param name="domicileCodes">Initial value of DomicileCodes.</param>
        /// <param name="currencyCodes">Initial value of CurrencyCodes.</param>
        /// <param name="subTypes">Initial value of SubTypes.</param>
        /// <param name="identifierType">Initial value of IdentifierType.</param>
        /// <param name="identifier">Initial value of Identifier.</param>
        /// <param name="preferredIdentifierType">Initial value of PreferredIdentifierType.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static FundSearchRequest Create(global::System.Nullable<ValvaTo.Select.Api.Content.Fund.FundStatus> assetStatus, string fundName, string fundAdministrator, string portfolioManager, ValvaTo.Select.Core.RestApi.DssCollection<string> domicileCodes, ValvaTo.Select.Core.RestApi.DssCollection<string> currencyCodes, ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.Fund.FundSubType> subTypes, ValvaTo.Select.Api.Content.IdentifierType identifierType, string identifier, ValvaTo.Select.Api.Content.IdentifierType preferredIdentifierType)
        {
            // The object initializer goes through the public setters, so OnPropertyChanged fires
            // once for each of the ten properties in the listed order, including for null or
            // default arguments. Passing null for a collection replaces the empty collection the
            // field would otherwise start with.
            return new FundSearchRequest
            {
                AssetStatus = assetStatus,
                FundName = fundName,
                FundAdministrator = fundAdministrator,
                PortfolioManager = portfolioManager,
                DomicileCodes = domicileCodes,
                CurrencyCodes = currencyCodes,
                SubTypes = subTypes,
                IdentifierType = identifierType,
                Identifier = identifier,
                PreferredIdentifierType = preferredIdentifierType,
            };
        }

        #region Properties
        /// <summary>
        /// There are no comments for Property AssetStatus in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<ValvaTo.Select.Api.Content.Fund.FundStatus> AssetStatus
        {
            get
            {
                // Getters return the stored field directly with no side effects; only the setters
                // raise notifications.
                return this._AssetStatus;
            }

            set
            {
                // The field is assigned before OnPropertyChanged runs, so anything reacting to the
                // notification already reads the new value. There is no equality check, so
                // assigning the same value still raises the notification.
                this._AssetStatus = value;
                this.OnPropertyChanged("AssetStatus");
            }
        }
        /// <summary>
        /// Nullable, so null is a distinct state from every FundStatus member; a fresh instance
        /// starts at null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Nullable<ValvaTo.Select.Api.Content.Fund.FundStatus> _AssetStatus;

        /// <summary>
        /// There are no comments for Property FundName in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string FundName
        {
            get
            {
                return this._FundName;
            }

            set
            {
                this._FundName = value;
                // Same store-then-notify order as AssetStatus; the string passed matches the
                // property name exactly.
                this.OnPropertyChanged("FundName");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _FundName;

        /// <summary>
        /// There are no comments for Property FundAdministrator in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string FundAdministrator
        {
            get
            {
                return this._FundAdministrator;
            }

            set
            {
                this._FundAdministrator = value;
                // Same store-then-notify pattern; a null administrator is stored and reported like
                // any other value.
                this.OnPropertyChanged("FundAdministrator");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _FundAdministrator;

        /// <summary>
        /// There are no comments for Property PortfolioManager in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string PortfolioManager
        {
            get
            {
                return this._PortfolioManager;
            }

            set
            {
                this._PortfolioManager = value;
                // Same store-then-notify pattern; no trimming or validation happens on the way in.
                this.OnPropertyChanged("PortfolioManager");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _PortfolioManager;

        /// <summary>
        /// There are no comments for Property DomicileCodes in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> DomicileCodes
        {
            get
            {
                return this._DomicileCodes;
            }

            set
            {
                this._DomicileCodes = value;
                this.OnPropertyChanged("DomicileCodes");
            }
        }
        /// <summary>
        /// Starts as an empty collection, so an instance made with new rather than Create has empty
        /// lists, not null, and no change has been reported for them yet.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _DomicileCodes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();

        /// <summary>
        /// There are no comments for Property CurrencyCodes in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> CurrencyCodes
        {
            get
            {
                return this._CurrencyCodes;
            }

            set
            {
                this._CurrencyCodes = value;
                // Replacing the collection raises the notification; changing items inside the
                // existing collection goes through DssCollection, not through this setter.
                this.OnPropertyChanged("CurrencyCodes");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _CurrencyCodes = new ValvaTo.Select.Core.RestApi.DssCollection<string>();

        /// <summary>
        /// There are no comments for Property SubTypes in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.Fund.FundSubType> SubTypes
        {
            get
            {
                return this._SubTypes;
            }

            set
            {
                this._SubTypes = value;
                this.OnPropertyChanged("SubTypes");
            }
        }
        /// <summary>
        /// Same empty starting collection as the two string lists, but its elements are FundSubType
        /// enum values rather than strings.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.Fund.FundSubType> _SubTypes = new ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.Fund.FundSubType>();

        /// <summary>
        /// There are no comments for Property IdentifierType in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Content.IdentifierType IdentifierType
        {
            get
            {
                return this._IdentifierType;
            }

            set
            {
                this._IdentifierType = value;
                // Each assignment is reported, so explicitly setting the enum to its current value
                // still counts as a change.
                this.OnPropertyChanged("IdentifierType");
            }
        }
        /// <summary>
        /// Starts at the enum's zero value without any notification; only an assignment through the
        /// setter reports it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Content.IdentifierType _IdentifierType;

        /// <summary>
        /// There are no comments for Property Identifier in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Identifier
        {
            get
            {
                return this._Identifier;
            }

            set
            {
                this._Identifier = value;
                // Same store-then-notify pattern as the other string properties.
                this.OnPropertyChanged("Identifier");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Identifier;

        /// <summary>
        /// There are no comments for Property PreferredIdentifierType in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Content.IdentifierType PreferredIdentifierType
        {
            get
            {
                return this._PreferredIdentifierType;
            }

            set
            {
                this._PreferredIdentifierType = value;
                this.OnPropertyChanged("PreferredIdentifierType");
            }
        }
        /// <summary>
        /// Like _IdentifierType, holds the enum's zero value until a setter call assigns and
        /// reports it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Content.IdentifierType _PreferredIdentifierType;
        #endregion Properties
    }
}
