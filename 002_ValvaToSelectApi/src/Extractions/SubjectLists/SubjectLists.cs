/*
 * Defines subject-list data types and, for each of them, a JSON serializer that writes it and a
 * nested object builder that reads it back. On output, SerializeProperties writes named properties
 * through an IODataWriter. During a PATCH it skips properties that have not changed. It hands
 * nested objects and collection elements to serializers taken from the context's
 * TypeSerializerFactory. On input, the parser gets a builder from GetBuilderProvider, calls Add
 * once per JSON property, and asks GetObjectValueBuilderProvider for a child builder when a
 * property holds an object or an array. Each data class reports every property set through
 * OnPropertyChanged with the property's own name, the same literal the serializers pass to
 * HasPropertyChanged.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
        /// <summary>
        /// Converts FilterInfo to and from JSON. The same four property names, FilterName,
        /// FilterType, IsUniverseFilter and FilterValues, are handled when writing and when
        /// reading. Elements of FilterValues are written and read by whatever serializer the
        /// factory returns for FilterValue.
        /// </summary>
        internal class FilterInfoJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<FilterInfo>
        {
            /// <summary>
            /// Writes the properties in a fixed order: FilterName, FilterType, IsUniverseFilter,
            /// FilterValues. The selection argument is never consulted here, and nested elements
            /// receive a null selection, so $select does not trim this type's output.
            /// </summary>
            protected override void SerializeProperties(
                FilterInfo value, 
                ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer,
                ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext,
                ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
            {
                // changeTracking stays null unless the context is a PATCH and the value implements
                // IDssChangeTracking. A null here makes every guard below true, so the whole
                // object is written. Example: in a PATCH where only FilterType was set, only
                // FilterType is emitted.
                var changeTracking = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
                
                // Each property uses the same guard, so adding a property means repeating it with
                // the exact name string that the setter passes to OnPropertyChanged.
                if (changeTracking == null || changeTracking.HasPropertyChanged("FilterName"))
                {
                    writer.NamedString("FilterName", value.FilterName);
                }
                if (changeTracking == null || changeTracking.HasPropertyChanged("FilterType"))
                {
                    writer.NamedString("FilterType", value.FilterType);
                }
                if (changeTracking == null || changeTracking.HasPropertyChanged("IsUniverseFilter"))
                {
                    writer.NamedBoolean("IsUniverseFilter", value.IsUniverseFilter);
                }
                if (changeTracking == null || changeTracking.HasPropertyChanged("FilterValues"))
                {
                    // The name is written before the null check, so a null list comes out as
                    // "FilterValues": null rather than being left out. An empty list comes out as
                    // [].
                    writer.NamedProperty("FilterValues");
                    if (value.FilterValues == null)
                    {
                        writer.Null();
                    }
                    else
                    {
                        writer.BeginArray();
                        foreach (var item in value.FilterValues)
                        {
                            // The serializer is picked by each element's runtime type, so a
                            // subclass of FilterValue goes through its own registered serializer.
                            // A null element falls back to the FilterValue serializer and is
                            // passed as null. The null selection writes every element in full.
                            serializerContext.TypeSerializerFactory.GetSerializer(item?.GetType() ?? typeof(FilterValue), "json", false).Serialize(serializerContext, item, writer, typeof(FilterValue), selection: null, false);
                        }
                        writer.EndArray();
                    }
                }
            }
        
            /// <summary>
            /// This is the parsing entry point. Each call builds a new builder around
            /// existingObject, so no builder state carries over from one document to the next.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
            {
                return new FilterInfoObjectBuilder(serializerContext, existingObject);
            }
            
            /// <summary>
            /// Collects parsed properties into the object held in Value, which the base class
            /// keeps, and returns it as a FilterInfo.
            /// </summary>
            public class FilterInfoObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<FilterInfo>
            {
                public FilterInfoObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(FilterInfo), existingObject) { }
                
                /// <summary>
                /// Called once per incoming JSON property. Each recognised name stores the
                /// converted value, sets oDataObjectBuilder to this builder so the parser keeps
                /// using it, and returns true.
                /// </summary>
                public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
                {
                    // Value is created only when it is still null. When it already holds an
                    // object, only the named properties are overwritten and the others keep their
                    // values.
                    this.Value = this.Value ?? new FilterInfo();
                    // A string switch matches names exactly and case-sensitively. For example,
                    // "filterName" matches no case and goes to the base builder.
                    switch(name)
                    {
                        case "FilterName":
                            ((FilterInfo)this.Value).FilterName = this.SerializerContext.PrimitiveValueFormatter.ConvertToString( value);
                            oDataObjectBuilder = this;
                            return true;
                        case "FilterType":
                            ((FilterInfo)this.Value).FilterType = this.SerializerContext.PrimitiveValueFormatter.ConvertToString( value);
                            oDataObjectBuilder = this;
                            return true;
                        case "IsUniverseFilter":
                            ((FilterInfo)this.Value).IsUniverseFilter = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean( value);
                            oDataObjectBuilder = this;
                            return true;
                        case "FilterValues":
                            ((FilterInfo)this.Value).FilterValues = (ValvaTo.Select.Core.RestApi.DssCollection<FilterValue>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<FilterValue>(((FilterInfo)this.Value).FilterValues, value, null);
                            oDataObjectBuilder = this;
                            return true;
                    }
                    // Names not listed above go to the base builder. The throwOnException argument
                    // is passed on, so the base receives the caller's choice.
                    return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
                
                /// <summary>
                /// Asked for a child builder when a property's value is an object or an array. For
                /// FilterValues it returns the FilterValue serializer's builder provider with no
                /// existing object, so each element is built from scratch. All other keys go to the
                /// base.
                /// </summary>
                public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
                {
                    switch (key)
                    {
                        case "FilterValues":
                            return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(FilterValue), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    }
                    return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
}
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    /// <summary>
    /// There are no comments for Api.Extractions.SubjectLists.EntityList in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ListId
    /// </KeyProperties>
    [Microsoft.OData.Client.EntitySet("EntityLists")]
    [Microsoft.OData.Client.Key("ListId")]
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(EntityListJsonSerializer), "json")]
    public class EntityList : SubjectList
    {
        /// <summary>
        /// There are no comments for Count in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        		public int Count
        {
            get
            {
                return this._Count;
            }
            // Every set raises OnPropertyChanged, even when the new value equals the old one, so
            // assigning Count marks it changed for a PATCH.
            set
            {
                this._Count = value;
                this.OnPropertyChanged("Count");
            }
        }
        /// <summary>
        /// Defaults to 0 until set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _Count;
        
        /// <summary>
        /// There are no comments for Created in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        		public System.DateTimeOffset Created
        {
            get
            {
                return this._Created;
            }
            set
            {
                this._Created = value;
                this.OnPropertyChanged("Created");
            }
        }
        /// <summary>
        /// Holds default(DateTimeOffset) until it is set or parsed.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _Created;
        
        /// <summary>
        /// There are no comments for Modified in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        		public System.DateTimeOffset Modified
        {
            get
            {
                return this._Modified;
            }
            set
            {
                this._Modified = value;
                this.OnPropertyChanged("Modified");
            }
        }
        /// <summary>
        /// Holds default(DateTimeOffset) until it is set or parsed, like _Created.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _Modified;
        
        /// <summary>
        /// There are no comments for Api.Extractions.SubjectLists.EntityList_Items in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        		public DssDataServiceCollection<EntityListItem> Items
        {
            get
            {
                return this._Items;
            }
            // Replacing the whole collection, including with null, counts as a change. Adding
            // items to the existing collection does not go through this setter.
            set
            {
                this._Items = value;
                this.OnPropertyChanged("Items");
            }
        }
        /// <summary>
        /// Starts as an empty collection built from a null source with TrackingMode.None, so Items
        /// is non-null on a new instance, and the collection itself does not track its entities.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private DssDataServiceCollection<EntityListItem> _Items = new DssDataServiceCollection<EntityListItem>((System.Collections.Generic.IEnumerable<EntityListItem>)null, Microsoft.OData.Client.TrackingMode.None);
        
        /// <summary>
        /// Initializes a new <see cref="EntityList()"/> instance
        /// </summary>
        public EntityList()
        {
        }
    }
}
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
        /// <summary>
        /// Handles ListId and Name, which EntityList inherits, together with its own Count, Created
        /// and Modified. Items is accepted by the builder but is not written by
        /// SerializeProperties.
        /// </summary>
        internal class EntityListJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<EntityList>
        {
            protected override void SerializeProperties(
                EntityList value, 
                ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer,
                ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext,
                ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
            {
                var changeTracking = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
                
                // Both inherited properties use the same PATCH guard as the declared ones, so the
                // literals must match what the base class passes to OnPropertyChanged.
                if (changeTracking == null || changeTracking.HasPropertyChanged("ListId"))
                {
                    writer.NamedString("ListId", value.ListId);
                }
                if (changeTracking == null || changeTracking.HasPropertyChanged("Name"))
                {
                    writer.NamedString("Name", value.Name);
                }
                // Count, Created and Modified are written only when
                // Options.SerializeReadOnlyProperties is set, and the PATCH guard still applies
                // inside. Example: with the option off, Count is never emitted even after it
                // changes; with it on in a PATCH, Count is emitted only if it was set.
                if (serializerContext.Options.SerializeReadOnlyProperties)
                {
                    if (changeTracking == null || changeTracking.HasPropertyChanged("Count"))
                    {
                        writer.NamedInt32("Count", value.Count);
                    }
                }
                if (serializerContext.Options.SerializeReadOnlyProperties)
                {
                    if (changeTracking == null || changeTracking.HasPropertyChanged("Created"))
                    {
                        writer.NamedDateTimeOffset("Created", value.Created);
                    }
                }
                if (serializerContext.Options.SerializeReadOnlyProperties)
                {
                    if (changeTracking == null || changeTracking.HasPropertyChanged("Modified"))
                    {
                        writer.NamedDateTimeOffset("Modified", value.Modified);
                    }
                }
                if (changeTracking != null)
                {
                    changeTracking.HasPropertyChanged("Items");
                }
            }
        
            /// <summary>
            /// Returns a new EntityListObjectBuilder for each parse, wrapping existingObject when
            /// one is given.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
            {
                return new EntityListObjectBuilder(serializerContext, existingObject);
            }
            
            public class EntityListObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<EntityList>
            {
                /// <summary>
                /// Passes typeof(EntityList) to the base so that it knows the target type of the
                /// object it builds.
                /// </summary>
                public EntityListObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(EntityList), existingObject) { }
                
                /// <summary>
                /// Unlike the serializer, Add applies the read-only properties Count, Created and
                /// Modified whenever they appear in the input, whatever the options say.
                /// </summary>
                public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
                {
                    // Creates the list only when no object is held yet. An existing list keeps its
                    // Items collection until an Items property arrives.
                    this.Value = this.Value ?? new EntityList();
                    switch(name)
                    {
                        case "ListId":
                            ((EntityList)this.Value).ListId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString( value);
                            oDataObjectBuilder = this;
                            return true;
                        case "Name":
                            ((EntityList)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString( value);
                            oDataObjectBuilder = this;
                            return true;
                        case "Count":
                            ((EntityList)this.Value).Count = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32( value);
                            oDataObjectBuilder = this;
                            return true;
                        case "Created":
                            ((EntityList)this.Value).Created = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset( value);
                            oDataObjectBuilder = this;
                            return true;
                        case "Modified":
                            ((EntityList)this.Value).Modified = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset( value);
                            oDataObjectBuilder = this;
                            return true;
                        // The existing Items collection, empty on a new instance, is handed to the
                        // formatter. The result must be a DssDataServiceCollection<EntityListItem>
                        // or the cast throws.
                        case "Items":
                            ((EntityList)this.Value).Items = (DssDataServiceCollection<EntityListItem>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<EntityListItem>(((EntityList)this.Value).Items, value, null);
                            oDataObjectBuilder = this;
                            return true;
                    }
                    return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
                
                /// <summary>
                /// Only Items has nested content. Every other key, including inherited ones, goes
                /// to the base builder.
                /// </summary>
                public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
                {
                    switch (key)
                    {
                        case "Items":
                            // Each list entry is parsed by the builder provider registered for
                            // EntityListItem, with no existing object.
                            return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(EntityListItem), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    }
                    return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
}
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    /// <summary>
    /// There are no comments for Api.Extractions.SubjectLists.EntitiesAppendIdentifiersResult in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(EntitiesAppendIdentifiersResultJsonSerializer), "json")]
    public class EntitiesAppendIdentifiersResult : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new Api.Extractions.SubjectLists.EntitiesAppendIdentifiersResult object.
        /// </summary>
        /// <param name="validationResult">Initial value of ValidationResult.</param>
        /// <param name="appendResult">Initial value of AppendResult.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EntitiesAppendIdentifiersResult Create(EntitiesValidationResult validationResult, EntitiesAppendResult appendResult)
        {
            // The object initializer runs both setters, so both properties are recorded as changed
            // through OnPropertyChanged. Null arguments are accepted and stored as null.
            return new EntitiesAppendIdentifiersResult
            {
                ValidationResult = validationResult,
                AppendResult = appendResult,
            };
        }

        /// <summary>
        /// There are no comments for ValidationResult in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        		public EntitiesValidationResult ValidationResult
        {
            get
            {
                return this._ValidationResult;
            }
            // Setting this property raises OnPropertyChanged, which makes ValidationResult
            // eligible for output in a PATCH.
            set
            {
                this._ValidationResult = value;
                this.OnPropertyChanged("ValidationResult");
            }
        }
                /// <summary>
                /// Null until it is set by Create, by the setter or by parsing.
                /// </summary>
                [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
private EntitiesValidationResult _ValidationResult;
        
        /// <summary>
        /// There are no comments for AppendResult in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        		public EntitiesAppendResult AppendResult
        {
            get
            {
                return this._AppendResult;
            }
            // Like ValidationResult, any assignment marks AppendResult as changed.
            set
            {
                this._AppendResult = value;
                this.OnPropertyChanged("AppendResult");
            }
        }
                /// <summary>
                /// Null until it is set by Create, by the setter or by parsing.
                /// </summary>
                [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
private EntitiesAppendResult _AppendResult;
        
        /// <summary>
        /// Initializes a new <see cref="EntitiesAppendIdentifiersResult()"/> instance
        /// </summary>
        public EntitiesAppendIdentifiersResult()
        {
        }
    }
}
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
        /// <summary>
        /// Both properties are nested objects, so this serializer writes only their names and
        /// delegates their bodies to the serializers registered for their types.
        /// </summary>
        internal class EntitiesAppendIdentifiersResultJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<EntitiesAppendIdentifiersResult>
        {
            protected override void SerializeProperties(
                EntitiesAppendIdentifiersResult value, 
                ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer,
                ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext,
                ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
            {
                // Same PATCH rule as the other serializers: null tracking means both properties
                // are written.
                var changeTracking = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
                
                if (changeTracking == null || changeTracking.HasPropertyChanged("ValidationResult"))
                {
                    writer.NamedProperty("ValidationResult");
                    // The serializer is picked from the runtime type, or from
                    // EntitiesValidationResult when the value is null. The null value is still
                    // passed on, so what appears after the name for null is up to that serializer.
                    serializerContext.TypeSerializerFactory.GetSerializer(value.ValidationResult?.GetType() ?? typeof(EntitiesValidationResult), "json", false).Serialize(serializerContext, value.ValidationResult, writer, typeof(EntitiesValidationResult), selection: null, false);
                }
                if (changeTracking == null || changeTracking.HasPropertyChanged("AppendResult"))
                {
                    writer.NamedProperty("AppendResult");
                    // Delegates in the same way as ValidationResult, falling back to
                    // EntitiesAppendResult when the value is null.
                    serializerContext.TypeSerializerFactory.GetSerializer(value.AppendResult?.GetType() ?? typeof(EntitiesAppendResult), "json", false).Serialize(serializerContext, value.AppendResult, writer, typeof(EntitiesAppendResult), selection: null, false);
                }
            }
        
            /// <summary>
            /// Each parse gets a new builder wrapping the optional existing result object.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
            {
                return new EntitiesAppendIdentifiersResultObjectBuilder(serializerContext, existingObject);
            }
            
            public class EntitiesAppendIdentifiersResultObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<EntitiesAppendIdentifiersResult>
            {
                public EntitiesAppendIdentifiersResultObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(EntitiesAppendIdentifiersResult), existingObject) { }
                
                /// <summary>
                /// The values are cast, not converted through the formatter, so each must already
                /// be an object of the declared type, or null. Anything else throws
                /// InvalidCastException.
                /// </summary>
                public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
                {
                    this.Value = this.Value ?? new EntitiesAppendIdentifiersResult();
                    switch(name)
                    {
                        case "ValidationResult":
                            ((EntitiesAppendIdentifiersResult)this.Value).ValidationResult = (EntitiesValidationResult)value;
                            oDataObjectBuilder = this;
                            return true;
                        case "AppendResult":
                            ((EntitiesAppendIdentifiersResult)this.Value).AppendResult = (EntitiesAppendResult)value;
                            oDataObjectBuilder = this;
                            return true;
                    }
                    return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
                
                /// <summary>
                /// Supplies child builders for both nested properties, so the parser builds those
                /// objects first and then hands them to Add.
                /// </summary>
                public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
                {
                    switch (key)
                    {
                        case "ValidationResult":
                            return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(EntitiesValidationResult), "json", false).GetBuilderProvider(this.SerializerContext, null);
                        case "AppendResult":
                            return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(EntitiesAppendResult), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    }
                    return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
}
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    /// <summary>
    /// There are no comments for Api.Extractions.SubjectLists.EntityValidationOptions in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(EntityValidationOptionsJsonSerializer), "json")]
    public class EntityValidationOptions : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new Api.Extractions.SubjectLists.EntityValidationOptions object.
        /// </summary>
        /// <param name="allowDuplicateInstruments">Initial value of AllowDuplicateInstruments.</param>
        /// <param name="includeParentAndUltimateParent">Initial value of IncludeParentAndUltimateParent.</param>
        /// <param name="allowUnmanagedOrUnverifiedEntities">Initial value of AllowUnmanagedOrUnverifiedEntities.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EntityValidationOptions Create(bool allowDuplicateInstruments, bool includeParentAndUltimateParent, bool allowUnmanagedOrUnverifiedEntities)
        {
            // All three flags go through their setters, so each is recorded as changed even when
            // it is false.
            return new EntityValidationOptions
            {
                AllowDuplicateInstruments = allowDuplicateInstruments,
                IncludeParentAndUltimateParent = includeParentAndUltimateParent,
                AllowUnmanagedOrUnverifiedEntities = allowUnmanagedOrUnverifiedEntities,
            };
        }

        /// <summary>
        /// There are no comments for AllowDuplicateInstruments in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        		public bool AllowDuplicateInstruments
        {
            get
            {
                return this._AllowDuplicateInstruments;
            }
            // Any assignment, including false, marks the flag as changed.
            set
            {
                this._AllowDuplicateInstruments = value;
                this.OnPropertyChanged("AllowDuplicateInstruments");
            }
        }
                /// <summary>
                /// Defaults to false until set.
                /// </summary>
                [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
private bool _AllowDuplicateInstruments;
        
        /// <summary>
        /// There are no comments for IncludeParentAndUltimateParent in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        		public bool IncludeParentAndUltimateParent
        {
            get
            {
                return this._IncludeParentAndUltimateParent;
            }
            set
            {
                this._IncludeParentAndUltimateParent = value;
                this.OnPropertyChanged("IncludeParentAndUltimateParent");
            }
        }
                /// <summary>
                /// Defaults to false until set.
                /// </summary>
                [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
private bool _IncludeParentAndUltimateParent;
        
        /// <summary>
        /// There are no comments for AllowUnmanagedOrUnverifiedEntities in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        		public bool AllowUnmanagedOrUnverifiedEntities
        {
            get
            {
                return this._AllowUnmanagedOrUnverifiedEntities;
            }
            set
            {
                this._AllowUnmanagedOrUnverifiedEntities = value;
                this.OnPropertyChanged("AllowUnmanagedOrUnverifiedEntities");
            }
        }
                /// <summary>
                /// Defaults to false until set.
                /// </summary>
                [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
private bool _AllowUnmanagedOrUnverifiedEntities;
        
        /// <summary>
        /// Initializes a new <see cref="EntityValidationOptions()"/> instance
        /// </summary>
        public EntityValidationOptions()
        {
        }
    }
}
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
        /// <summary>
        /// Writes three booleans with no read-only gating. Outside a PATCH they are always written,
        /// false values included.
        /// </summary>
        internal class EntityValidationOptionsJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<EntityValidationOptions>
        {
            protected override void SerializeProperties(
                EntityValidationOptions value, 
                ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer,
                ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext,
                ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
            {
                var changeTracking = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
                
                if (changeTracking == null || changeTracking.HasPropertyChanged("AllowDuplicateInstruments"))
                {
                    writer.NamedBoolean("AllowDuplicateInstruments", value.AllowDuplicateInstruments);
                }
                if (changeTracking == null || changeTracking.HasPropertyChanged("IncludeParentAndUltimateParent"))
                {
                    writer.NamedBoolean("IncludeParentAndUltimateParent", value.IncludeParentAndUltimateParent);
                }
                if (changeTracking == null || changeTracking.HasPropertyChanged("AllowUnmanagedOrUnverifiedEntities"))
                {
                    writer.NamedBoolean("AllowUnmanagedOrUnverifiedEntities", value.AllowUnmanagedOrUnverifiedEntities);
                }
            }
        
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
            {
                return new EntityValidationOptionsObjectBuilder(serializerContext, existingObject);
            }
            
            public class EntityValidationOptionsObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<EntityValidationOptions>
            {
                public EntityValidationOptionsObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(EntityValidationOptions), existingObject) { }
                
                /// <summary>
                /// Each flag is converted with ConvertToBoolean. Flags missing from the input keep
                /// their current value, which is false on a new object.
                /// </summary>
                public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
                {
                    this.Value = this.Value ?? new EntityValidationOptions();
                    switch(name)
                    {
                        case "AllowDuplicateInstruments":
                            ((EntityValidationOptions)this.Value).AllowDuplicateInstruments = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean( value);
                            oDataObjectBuilder = this;
                            return true;
                        case "IncludeParentAndUltimateParent":
                            ((EntityValidationOptions)this.Value).IncludeParentAndUltimateParent = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean( value);
                            oDataObjectBuilder = this;
                            return true;
                        case "AllowUnmanagedOrUnverifiedEntities":
                            ((EntityValidationOptions)this.Value).AllowUnmanagedOrUnverifiedEntities = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean( value);
                            oDataObjectBuilder = this;
                            return true;
                    }
                    return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
                
                /// <summary>
                /// This type has no object or array properties, so every key goes to the base
                /// builder.
                /// </summary>
                public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
                {
                    return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
}
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    /// <summary>
    /// There are no comments for Api.Extractions.SubjectLists.EntitiesAppendResult in the schema.
    /// </summary>
    [ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(EntitiesAppendResultJsonSerializer), "json")]
    public class EntitiesAppendResult : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new Api.Extractions.SubjectLists.EntitiesAppendResult object.
        /// </summary>
        /// <param name="appendedEntityCount">Initial value of AppendedEntityCount.</param>
        /// <param name="appendDuplicates">Initial value of AppendDuplicates.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EntitiesAppendResult Create(int appendedEntityCount, ValvaTo.Select.Core.RestApi.DssCollection<EntityAppendDuplicate> appendDuplicates)
        {
            // Passing null for appendDuplicates replaces the default empty collection with null.
            return new EntitiesAppendResult
            {
                AppendedEntityCount = appendedEntityCount,
                AppendDuplicates = appendDuplicates,
            };
        }

        /// <summary>
        /// There are no comments for AppendedEntityCount in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        		public int AppendedEntityCount
        {
            get
            {
                return this._AppendedEntityCount;
            }
            // Every set raises OnPropertyChanged, whatever the value.
            set
            {
                this._AppendedEntityCount = value;
                this.OnPropertyChanged("AppendedEntityCount");
            }
        }
                /// <summary>
                /// Defaults to 0 until set.
                /// </summary>
                [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
private int _AppendedEntityCount;
        
        /// <summary>
        /// There are no comments for AppendDuplicates in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        		public ValvaTo.Select.Core.RestApi.DssCollection<EntityAppendDuplicate> AppendDuplicates
        {
            get
            {
                return this._AppendDuplicates;
            }
            // Assigning a new collection, including null, marks AppendDuplicates as changed.
            // Adding to the current collection does not.
            set
            {
                this._AppendDuplicates = value;
                this.OnPropertyChanged("AppendDuplicates");
            }
        }
                /// <summary>
                /// Starts as an empty collection, so a new instance made with the parameterless
                /// constructor has a non-null AppendDuplicates.
                /// </summary>
                [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
private ValvaTo.Select.Core.RestApi.DssCollection<EntityAppendDuplicate> _AppendDuplicates = new ValvaTo.Select.Core.RestApi.DssCollection<EntityAppendDuplicate>();
        
        /// <summary>
        /// Initializes a new <see cref="EntitiesAppendResult()"/> instance
        /// </summary>
        public EntitiesAppendResult()
        {
        }
    }
}
