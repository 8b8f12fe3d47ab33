/*
 * Defines JSON writers and readers for an end-of-day pricing condition, a commodities corrections
 * history extraction request and a family of identifier lists, along with the data classes for the
 * request and the lists. For writing, each serializer's SerializeProperties emits the type's
 * properties in a fixed order. When the context is a patch, it emits only the properties the value
 * reports as changed. Nested objects and list items are handed to a serializer looked up in the
 * context's TypeSerializerFactory by their runtime type. For reading, GetBuilderProvider returns a
 * nested object builder: its Add sets one property per JSON name on a lazily created target, and
 * its GetObjectValueBuilderProvider supplies builders for keys whose values are nested objects or
 * arrays.
 */
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    #region EndOfDayPricingConditionJsonSerializer
    
    /// <summary>
    /// Converts EndOfDayPricingCondition to and from JSON: four booleans, a nested HourMinute and
    /// one enum.
    /// </summary>
    internal class EndOfDayPricingConditionJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<EndOfDayPricingCondition>
    {
        /// <summary>
        /// Writes the six properties in declaration order, each as a named JSON member, and skips
        /// any that a patch context reports as unchanged.
        /// </summary>
        protected override void SerializeProperties(EndOfDayPricingCondition value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // In a patch, value must implement IDssChangeTracking or this cast throws
            // InvalidCastException. Outside a patch, the tracker stays null, which makes every
            // guard below true, so every property is written.
            var changedPropertiesAware = serializerContext.IsPatch ? (ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking)value : null;
            // Each guard uses the same string as the JSON member name, so the change-tracking key
            // and the output name have to agree.
            if (changedPropertiesAware == null || changedPropertiesAware.HasPropertyChanged("ScalableCurrency"))
            {
                                                                                                                                                                                                                                // Booleans are written whatever their value,
                                                                                                                                                                                                                                // including false; the enum below is treated
                                                                                                                                                                                                                                // differently.
                                                                                                                                                                                                                                writer.NamedBoolean("ScalableCurrency", value.ScalableCurrency);
            }
            if (changedPropertiesAware == null || changedPropertiesAware.HasPropertyChanged("LimitReportToTodaysData"))
            {
                                                                                                                                                                                                                                            writer.NamedBoolean("LimitReportToTodaysData", value.LimitReportToTodaysData);
            }
            if (changedPropertiesAware == null || changedPropertiesAware.HasPropertyChanged("IsErrorCorrected"))
            {
                                                                                                                                                                                                                                writer.NamedBoolean("IsErrorCorrected", value.IsErrorCorrected);
            }
            if (changedPropertiesAware == null || changedPropertiesAware.HasPropertyChanged("IsDelta"))
            {
                                                                                                                                                                                                                    writer.NamedBoolean("IsDelta", value.IsDelta);
            }

            // The member name is written first and the value second, even when
            // TriggerTimeoutUserTime is null, so the chosen serializer has to write something for
            // null to keep the JSON well formed.
            if (changedPropertiesAware == null || changedPropertiesAware.HasPropertyChanged("TriggerTimeoutUserTime"))
            {
                                                                                                                                                {
                    writer.NamedProperty("TriggerTimeoutUserTime");
                }
                // The serializer is picked by the value's runtime type so a subclass of HourMinute
                // gets its own serializer. When the value is null, it falls back to the declared
                // HourMinute type because GetType cannot be called on null.
                serializerContext.TypeSerializerFactory.GetSerializer((value.TriggerTimeoutUserTime != null ? value.TriggerTimeoutUserTime.GetType() : typeof(ValvaTo.Select.Api.HourMinute)), "json", false).Serialize(serializerContext, value.TriggerTimeoutUserTime, writer, typeof(ValvaTo.Select.Api.HourMinute), selection: null, false);
            }
            // Unlike the other members, this enum can be left out of the output entirely, which is
            // decided by the inner check.
            if (changedPropertiesAware == null || changedPropertiesAware.HasPropertyChanged("TriggerTimeoutDayOffset"))
            {
                                {
                    // The default enum value is omitted unless the context's options ask for
                    // default enums. For example, a value equal to default(TriggerTimeoutDay) is
                    // written only when SerializeDefaultEnums is true, while any other value is
                    // always written.
                    if (value.TriggerTimeoutDayOffset != default(ValvaTo.Select.Api.Extractions.ExtractionRequests.TriggerTimeoutDay) || serializerContext.Options.SerializeDefaultEnums)
                    {
                        // The enum is sent as its ToString text, and the reader parses it back
                        // with ConvertToEnum.
                        writer.NamedString("TriggerTimeoutDayOffset", value.TriggerTimeoutDayOffset.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Gets the builder provider to be used by object value serializers, it can reuse the current builder provider or create a new scoped one
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call gets a new builder, which is given the context and the object the caller
            // wants filled, if there is one.
            return (ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider)new EndOfDayPricingConditionJsonSerializer.EndOfDayPricingConditionObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Collects parsed JSON members into an EndOfDayPricingCondition, one Add call per member.
        /// </summary>
        public class EndOfDayPricingConditionObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<EndOfDayPricingCondition>
        {
            public EndOfDayPricingConditionObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(EndOfDayPricingCondition), existingObject)
            {
                
                
                
                
                
                
            }
            /// <summary>
            /// Returns true and points the caller's builder reference at this builder for each of
            /// the six known names; any other name is passed to the base builder.
            /// </summary>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The target is created on the first Add. If Value is already set, later members
                // update that same instance instead of replacing it.
                this.Value ??= new EndOfDayPricingCondition();
                // The cases match the exact, case-sensitive member names that SerializeProperties
                // writes, so output from the writer can be read back here.
                switch (name)
                {
                    // Booleans go through the context's primitive formatter instead of a direct
                    // cast, so the conversion rules are set by the formatter.
                    case "ScalableCurrency":
                        ((EndOfDayPricingCondition)this.Value).ScalableCurrency = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, (string)null);
                        oDataObjectBuilder = this;
                        return true;
                    case "LimitReportToTodaysData":
                        ((EndOfDayPricingCondition)this.Value).LimitReportToTodaysData = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, (string)null);
                        oDataObjectBuilder = this;
                        return true;
                    case "IsErrorCorrected":
                        ((EndOfDayPricingCondition)this.Value).IsErrorCorrected = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, (string)null);
                        oDataObjectBuilder = this;
                        return true;
                    case "IsDelta":
                        ((EndOfDayPricingCondition)this.Value).IsDelta = base.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value, (string)null);
                        oDataObjectBuilder = this;
                        return true;
                    // This value is cast directly to HourMinute, so it must arrive already built,
                    // through the provider for this key in GetObjectValueBuilderProvider. A null
                    // passes the cast and clears the property; an object of another type throws
                    // InvalidCastException.
                    case "TriggerTimeoutUserTime":
                        ((EndOfDayPricingCondition)this.Value).TriggerTimeoutUserTime = (ValvaTo.Select.Api.HourMinute)value;
                        oDataObjectBuilder = this;
                        return true;
                    // The enum is parsed by the formatter, which accepts the same ToString text
                    // that SerializeProperties writes.
                    case "TriggerTimeoutDayOffset":
                        ((EndOfDayPricingCondition)this.Value).TriggerTimeoutDayOffset = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.ExtractionRequests.TriggerTimeoutDay>(value, (string)null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names not handled here go to the base builder, which is called
                        // with the caller's throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            /// <summary>
            /// TriggerTimeoutUserTime is the only member here that holds a nested object, so it is
            /// the only key given the HourMinute serializer's builder; every other key uses the
            /// base provider.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key) => key switch
            {
                "TriggerTimeoutUserTime" => base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.HourMinute), "json", false).GetBuilderProvider(base.SerializerContext, (object)null),
                _ => base.GetObjectValueBuilderProvider(key),
            };
        }
    }
    #endregion

    #region CommoditiesCorrectionsHistoryExtractionRequestJsonSerializer
    
    /// <summary>
    /// The attribute links this class to its JSON serializer under the "json" format key.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.CommoditiesCorrectionsHistoryExtractionRequestJsonSerializer), "json")]
    public class CommoditiesCorrectionsHistoryExtractionRequest : ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRequestBase
    {
        /// <summary>
        /// Builds a request and sets all three properties, each through its setter, so every
        /// assignment raises a property-changed notification.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Extractions.ExtractionRequests.CommoditiesCorrectionsHistoryExtractionRequest Create(ValvaTo.Select.Core.RestApi.DssCollection<string> contentFieldNames, ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList identifierList, ValvaTo.Select.Api.Extractions.ReportTemplates.CommoditiesCorrectionsHistoryCondition condition)
        {
            // Passing a null contentFieldNames replaces the empty default collection with null,
            // and the serializer then writes a JSON null for it.
            return new ValvaTo.Select.Api.Extractions.ExtractionRequests.CommoditiesCorrectionsHistoryExtractionRequest()
                   {
                       ContentFieldNames                                                                                                                                                                                                                                                                     = contentFieldNames,
                       IdentifierList                                                                                                                                                                                                                                                                        = identifierList,
                       Condition                                                                                                                                                                                                                                                                             = condition,
                   };
        }

        /// <summary>
        /// Starts as an empty collection, so a newly created request serializes ContentFieldNames
        /// as [] rather than null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<string> _ContentFieldNames = new ValvaTo.Select.Core.RestApi.DssCollection<string>();

        /// <summary>
        /// The setter swaps the whole collection and then raises the notification. Adding items to
        /// the existing collection does not go through this setter.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<string> ContentFieldNames
        {
            get
            {
                return this._ContentFieldNames;
            }
            set
            {
                this._ContentFieldNames = value;
                // The name given here is the same as the JSON member name and the
                // HasPropertyChanged key that the serializer uses for this property.
                OnPropertyChanged("ContentFieldNames");
            }
        }

        /// <summary>
        /// Has no initializer, so it stays null until it is set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList _IdentifierList;

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList IdentifierList
        {
            get
            {
                return this._IdentifierList;
            }
            set
            {
                this._IdentifierList = value;
                OnPropertyChanged("IdentifierList");
            }
        }

        /// <summary>
        /// Starts as null, like IdentifierList, so the serializer passes a null to the
        /// declared-type serializer unless a condition has been set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.ReportTemplates.CommoditiesCorrectionsHistoryCondition _Condition;

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.ReportTemplates.CommoditiesCorrectionsHistoryCondition Condition
        {
            get
            {
                return this._Condition;
            }
            set
            {
                this._Condition = value;
                OnPropertyChanged("Condition");
            }
        }
    }

    /// <summary>
    /// Converts CommoditiesCorrectionsHistoryExtractionRequest to and from JSON: a string array
    /// plus two nested objects.
    /// </summary>
    internal class CommoditiesCorrectionsHistoryExtractionRequestJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.ExtractionRequests.CommoditiesCorrectionsHistoryExtractionRequest>
    {
        /// <summary>
        /// Writes ContentFieldNames, IdentifierList and Condition in that order, with the same
        /// patch filtering as the pricing condition serializer.
        /// </summary>
        protected override void SerializeProperties(CommoditiesCorrectionsHistoryExtractionRequest value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // The same precondition applies: in a patch, value has to implement
            // IDssChangeTracking.
            var changedPropertiesAware = serializerContext.IsPatch ? (ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking)value : null;
            if (changedPropertiesAware == null || changedPropertiesAware.HasPropertyChanged("ContentFieldNames"))
            {
                                                                                                                                                // The name is written before the null check, so a
                                                                                                                                                // null collection becomes a named JSON null, not a
                                                                                                                                                // missing member.
                                                                                                                                                writer.NamedProperty("ContentFieldNames");
                if (value.ContentFieldNames == null)
                {
                    writer.Null();
                }
                else
                {
                    // An empty collection is written as [], and each string is written as it
                    // stands, in the collection's enumeration order.
                    writer.BeginArray();
                    foreach (var __item in value.ContentFieldNames)
                    {
                                                                                                        writer.String(__item);
                    }
                    writer.EndArray();
                }
            }

            // The member name is written even for a null list, and the chosen serializer then
            // receives the null value.
            if (changedPropertiesAware == null || changedPropertiesAware.HasPropertyChanged("IdentifierList"))
            {
                                                                                                                                                {
                    writer.NamedProperty("IdentifierList");
                }
                // The declared type is the abstract-typed base SubjectIdentifierList, while the
                // serializer is picked by runtime type. An EntityIdentifierList therefore goes
                // through its own serializer and writes its EntityIdentifiers, not the empty
                // output of SubjectIdentifierListJsonSerializer.
                serializerContext.TypeSerializerFactory.GetSerializer((value.IdentifierList != null ? value.IdentifierList.GetType() : typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList)), "json", false).Serialize(serializerContext, value.IdentifierList, writer, typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList), selection: null, false);
            }
            if (changedPropertiesAware == null || changedPropertiesAware.HasPropertyChanged("Condition"))
            {
                                {
                    writer.NamedProperty("Condition");
                }
                // Condition is dispatched the same way: by runtime type when set, and by the
                // declared CommoditiesCorrectionsHistoryCondition type when null.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null ? value.Condition.GetType() : typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.CommoditiesCorrectionsHistoryCondition)), "json", false).Serialize(serializerContext, value.Condition, writer, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.CommoditiesCorrectionsHistoryCondition), selection: null, false);
            }
        }

        /// <summary>
        /// Gets the builder provider to be used by object value serializers, it can reuse the current builder provider or create a new scoped one
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // Returns a new builder bound to the context and to whatever existing object the
            // caller supplies.
            return (ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider)new CommoditiesCorrectionsHistoryExtractionRequestJsonSerializer.CommoditiesCorrectionsHistoryExtractionRequestObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Rebuilds a CommoditiesCorrectionsHistoryExtractionRequest from parsed members. Arrays
        /// and nested objects arrive already built, through the providers from
        /// GetObjectValueBuilderProvider.
        /// </summary>
        public class CommoditiesCorrectionsHistoryExtractionRequestObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ExtractionRequests.CommoditiesCorrectionsHistoryExtractionRequest>
        {
            public CommoditiesCorrectionsHistoryExtractionRequestObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.CommoditiesCorrectionsHistoryExtractionRequest), existingObject)
            {
                
                
                
                
                
                
                
                
            }
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The request is created on the first member. Because its constructor initializes
                // ContentFieldNames to an empty collection, the conversion below always has an
                // existing collection to work with.
                this.Value ??= new CommoditiesCorrectionsHistoryExtractionRequest();
                switch (name)
                {
                    // The formatter receives the current collection together with the parsed
                    // value, and its result is cast back to DssCollection<string>. The element
                    // handling depends on ConvertToCollection.
                    case "ContentFieldNames":
                        ((CommoditiesCorrectionsHistoryExtractionRequest)this.Value).ContentFieldNames = (ValvaTo.Select.Core.RestApi.DssCollection<string>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>((System.Collections.ObjectModel.ObservableCollection<string>)((CommoditiesCorrectionsHistoryExtractionRequest)this.Value).ContentFieldNames, value, (string)null);
                        oDataObjectBuilder = this;
                        return true;
                    // The value is cast straight to SubjectIdentifierList, so a nested builder
                    // must already have produced it. Any subclass, such as EntityIdentifierList,
                    // passes the cast.
                    case "IdentifierList":
                        ((CommoditiesCorrectionsHistoryExtractionRequest)this.Value).IdentifierList = (ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList)value;
                        oDataObjectBuilder = this;
                        return true;
                    // The Condition value also arrives already built and is only cast here. An
                    // object of another type throws InvalidCastException.
                    case "Condition":
                        ((CommoditiesCorrectionsHistoryExtractionRequest)this.Value).Condition = (ValvaTo.Select.Api.Extractions.ReportTemplates.CommoditiesCorrectionsHistoryCondition)value;
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names this type does not handle, including any belonging to
                        // ExtractionRequestBase, are passed to the base builder along with the
                        // caller's throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            /// <summary>
            /// Gives each array or object key a builder that creates its elements. The base
            /// provider handles every other key.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key) => key switch
            {
                "ContentFieldNames" => ((ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerBase)new ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<string>((System.Func<ValvaTo.Select.Core.RestApi.Serializers.IPrimitiveValueFormatter, object, string>)((formatter, parsedValue) => formatter.ConvertToString(parsedValue, (string)null)), (System.Action<ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter, string>)null)).GetBuilderProvider(base.SerializerContext, (object)null),
                "IdentifierList" => base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList), "json", false).GetBuilderProvider(base.SerializerContext, (object)null),
                "Condition" => base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.CommoditiesCorrectionsHistoryCondition), "json", false).GetBuilderProvider(base.SerializerContext, (object)null),
                _ => base.GetObjectValueBuilderProvider(key),
            };
        }
    }
    #endregion

    #region SubjectIdentifierListJsonSerializer
    
    /// <summary>
    /// The serializer for the base SubjectIdentifierList type declares no members of its own.
    /// </summary>
    internal class SubjectIdentifierListJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList>
    {
        /// <summary>
        /// Writes no members; the object's output consists of whatever the base class writes.
        /// </summary>
        protected override void SerializeProperties(SubjectIdentifierList value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            var changedPropertiesAware = serializerContext.IsPatch ? (ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking)value : null;
        }

        /// <summary>
        /// Gets the builder provider to be used by object value serializers, it can reuse the current builder provider or create a new scoped one
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // Returns a new builder for SubjectIdentifierList in the given context.
            return (ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider)new SubjectIdentifierListJsonSerializer.SubjectIdentifierListObjectBuilder(serializerContext, existingObject);
        }

        public class SubjectIdentifierListObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList>
        {
            public SubjectIdentifierListObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList), existingObject)
            {
                
                
                
                
            }
            /// <summary>
            /// No names are handled here, so every member goes to the base builder.
            /// </summary>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            /// <summary>
            /// There are no nested keys of its own, so every key goes to the base provider.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key) => base.GetObjectValueBuilderProvider(key);
        }
    }
    #endregion

    #region EntityIdentifierListBase
    
    /// <summary>
    /// Abstract layer between SubjectIdentifierList and the concrete entity lists. It adds no state
    /// and only has factory methods that return its subclasses.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierListBaseJsonSerializer), "json")]
    public abstract class EntityIdentifierListBase : ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList
    {
        /// <summary>
        /// Returns an EntityIdentifierList and sets EntityIdentifiers through its setter. A null
        /// argument replaces the empty default collection.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierList CreateList(ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.EntityIdentifier> entityIdentifiers)
        {
            return new ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierList()
                   {
                       EntityIdentifiers                                                                                                                                        = entityIdentifiers,
                   };
        }
        /// <summary>
        /// Returns an EntityListIdentifierList with only EntityListId set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityListIdentifierList CreateEntityListIdentifierList(string entityListId)
        {
            return new ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityListIdentifierList()
                   {
                       EntityListId                                                                                                                                             = entityListId,
                   };
        }
        /// <summary>
        /// Returns the subclass that carries validation options, with all three values set through
        /// their setters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierListWithValidationOptions CreateListWithValidationOptions(ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.EntityIdentifier> entityIdentifiers, ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationOptions validationOptions, bool useUserPreferencesForValidationOptions)
        {
            return new ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierListWithValidationOptions()
                   {
                       EntityIdentifiers                                                                                                                                                                                                                                                                           = entityIdentifiers,
                       ValidationOptions                                                                                                                                                                                                                                                                           = validationOptions,
                       UseUserPreferencesForValidationOptions                                                                                                                                                                                                                                                      = useUserPreferencesForValidationOptions,
                   };
        }
    }

    /// <summary>
    /// Serializer for the abstract EntityIdentifierListBase type, which has no members of its own
    /// to write or read.
    /// </summary>
    internal class EntityIdentifierListBaseJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierListBase>
    {
        /// <summary>
        /// Writes nothing; the members of concrete lists are written by their own serializers,
        /// chosen by runtime type.
        /// </summary>
        protected override void SerializeProperties(EntityIdentifierListBase value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            var changedPropertiesAware = serializerContext.IsPatch ? (ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking)value : null;
        }

        /// <summary>
        /// Gets the builder provider to be used by object value serializers, it can reuse the current builder provider or create a new scoped one
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // Returns a new builder for EntityIdentifierListBase in the given context.
            return (ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider)new EntityIdentifierListBaseJsonSerializer.EntityIdentifierListBaseObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Passes every member to the base builder, because the abstract type has no properties it
        /// could set.
        /// </summary>
        public class EntityIdentifierListBaseObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierListBase>
        {
            public EntityIdentifierListBaseObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierListBase), existingObject)
            {
                
                
                
                
            }
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key) => base.GetObjectValueBuilderProvider(key);
        }
    }
    #endregion

    #region EntityIdentifierListJsonSerializer
    
    /// <summary>
    /// A concrete identifier list that holds a collection of EntityIdentifier items.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierListJsonSerializer), "json")]
    public class EntityIdentifierList : ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierListBase
    {
        /// <summary>
        /// The same factory as EntityIdentifierListBase.CreateList, declared on the concrete type
        /// itself.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierList Create(ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.EntityIdentifier> entityIdentifiers)
        {
            return new ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierList()
                   {
                       EntityIdentifiers                                                                                                                                        = entityIdentifiers,
                   };
        }
        /// <summary>
        /// Returns the validation-options subclass, which inherits EntityIdentifiers from this
        /// class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierListWithValidationOptions CreateWithValidationOptions(ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.EntityIdentifier> entityIdentifiers, ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationOptions validationOptions, bool useUserPreferencesForValidationOptions)
        {
            return new ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierListWithValidationOptions()
                   {
                       EntityIdentifiers                                                                                                                                                                                                                                                                           = entityIdentifiers,
                       ValidationOptions                                                                                                                                                                                                                                                                           = validationOptions,
                       UseUserPreferencesForValidationOptions                                                                                                                                                                                                                                                      = useUserPreferencesForValidationOptions,
                   };
        }

        /// <summary>
        /// Starts as an empty collection, so a newly created list serializes as
        /// "EntityIdentifiers": [].
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.EntityIdentifier> _EntityIdentifiers = new ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.EntityIdentifier>();

        /// <summary>
        /// The setter replaces the whole collection and raises the notification under the name
        /// "EntityIdentifiers", which is also the JSON member name and the HasPropertyChanged key.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.EntityIdentifier> EntityIdentifiers
        {
            get
            {
                return this._EntityIdentifiers;
            }
            set
            {
                this._EntityIdentifiers = value;
                OnPropertyChanged("EntityIdentifiers");
            }
        }
    }

    /// <summary>
    /// Converts EntityIdentifierList to and from JSON, one array of identifier objects.
    /// </summary>
    internal class EntityIdentifierListJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierList>
    {
        /// <summary>
        /// Writes EntityIdentifiers as a named array, or as a named null when the collection is
        /// null, subject to the patch filter.
        /// </summary>
        protected override void SerializeProperties(EntityIdentifierList value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // In a patch, the value has to implement IDssChangeTracking for this cast to succeed.
            var changedPropertiesAware = serializerContext.IsPatch ? (ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking)value : null;
            if (changedPropertiesAware == null || changedPropertiesAware.HasPropertyChanged("EntityIdentifiers"))
            {
                                                                                                                                                writer.NamedProperty("EntityIdentifiers");
                // The null case writes a JSON null after the name, while an empty collection
                // writes [].
                if (value.EntityIdentifiers == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    // Items are written in enumeration order, and each item is dispatched
                    // separately.
                    foreach (var __item in value.EntityIdentifiers)
                    {
                                                                                                        // Each item's serializer is picked by its runtime
                                                                                                        // type, so subclasses of EntityIdentifier use their
                                                                                                        // own serializers. A null item goes to the declared
                                                                                                        // EntityIdentifier serializer.
                                                                                                        serializerContext.TypeSerializerFactory.GetSerializer((__item != null ? __item.GetType() : typeof(ValvaTo.Select.Api.Content.EntityIdentifier)), "json", false).Serialize(serializerContext, __item, writer, typeof(ValvaTo.Select.Api.Content.EntityIdentifier), selection: null, false);
                    }
                    writer.EndArray();
                }
            }
        }

        /// <summary>
        /// Gets the builder provider to be used by object value serializers, it can reuse the current builder provider or create a new scoped one
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // Returns a new builder for EntityIdentifierList in the given context.
            return (ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider)new EntityIdentifierListJsonSerializer.EntityIdentifierListObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Rebuilds an EntityIdentifierList, with items supplied by the EntityIdentifier builder
        /// registered for the EntityIdentifiers key.
        /// </summary>
        public class EntityIdentifierListObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierList>
        {
            public EntityIdentifierListObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierList), existingObject)
            {
                
                
                
                
                
                
                
                
            }
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The list is created on the first member if no target exists yet, and it starts
                // with an empty EntityIdentifiers collection.
                this.Value ??= new EntityIdentifierList();
                switch (name)
                {
                    // The existing collection and the parsed value are given to
                    // ConvertToCollection, and the result is cast back to
                    // DssCollection<EntityIdentifier> before it is assigned through the setter.
                    case "EntityIdentifiers":
                        ((EntityIdentifierList)this.Value).EntityIdentifiers = (ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.EntityIdentifier>)base.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<ValvaTo.Select.Api.Content.EntityIdentifier>((System.Collections.ObjectModel.ObservableCollection<ValvaTo.Select.Api.Content.EntityIdentifier>)((EntityIdentifierList)this.Value).EntityIdentifiers, value, (string)null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unknown names go to the base builder, with the caller's throwOnException
                        // deciding how it reacts.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            /// <summary>
            /// The builder for each element of EntityIdentifiers comes from the serializer
            /// registered for the declared EntityIdentifier type.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key) => key switch
            {
                "EntityIdentifiers" => base.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ValvaTo.Select.Api.Content.EntityIdentifier), "json", false).GetBuilderProvider(base.SerializerContext, (object)null),
                _ => base.GetObjectValueBuilderProvider(key),
            };
        }
    }
    #endregion

    #region EntityIdentifierListWithValidationOptionsJsonSerializer
    
    /// <summary>
    /// Extends EntityIdentifierList with validation options and a flag, and inherits the
    /// EntityIdentifiers collection.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierListWithValidationOptionsJsonSerializer), "json")]
    public class EntityIdentifierListWithValidationOptions : ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierList
    {
        /// <summary>
        /// Sets all three properties through their setters, so each one raises a property-changed
        /// notification.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierListWithValidationOptions Create(ValvaTo.Select.Core.RestApi.DssCollection<ValvaTo.Select.Api.Content.EntityIdentifier> entityIdentifiers, ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationOptions validationOptions, bool useUserPreferencesForValidationOptions)
        {
            return new ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierListWithValidationOptions()
                   {
                       EntityIdentifiers                                                                                                                                                                                                                                                                           = entityIdentifiers,
                       ValidationOptions                                                                                                                                                                                                                                                                           = validationOptions,
                       UseUserPreferencesForValidationOptions                                                                                                                                                                                                                                                      = useUserPreferencesForValidationOptions,
                   };
        }

        /// <summary>
        /// Has no initializer, so it stays null until it is set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationOptions _ValidationOptions;

        /// <summary>
        /// Raises the notification under "ValidationOptions" after the new value has been stored.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ValvaTo.Select.Api.Extractions.SubjectLists.EntityValidationOptions ValidationOptions
        {
            get
            {
                return this._ValidationOptions;
            }
            set
            {
                this._ValidationOptions = value;
                OnPropertyChanged("ValidationOptions");
            }
        }

        /// <summary>
        /// A bool field, so it is false unless it is set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _UseUserPreferencesForValidationOptions;

        /// <summary>
        /// Raises the notification under "UseUserPreferencesForValidationOptions" every time it is
        /// assigned, even when the value does not change.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool UseUserPreferencesForValidationOptions
        {
            get
            {
                return this._UseUserPreferencesForValidationOptions;
            }
            set
            {
                this._UseUserPreferencesForValidationOptions = value;
                OnPropertyChanged("UseUserPreferencesForValidationOptions");
            }
        }
    }
    #endregion
}
