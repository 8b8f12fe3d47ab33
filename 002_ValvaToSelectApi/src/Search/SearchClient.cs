/*
 * Provides JSON reading and writing for three search types: a bulk identifier row, a decimal range
 * and a field history event, the last two also defined here as change-tracked model classes. Every
 * serializer follows one pattern: outside a patch it writes each property, and in a patch it
 * writes only those the object reports as changed. Every object builder creates its target before
 * looking at the first name it receives and fills it through the property setters, handing unknown
 * names to its base class. The identifier serializer alone adds an extra rule, leaving out the
 * Ticker identifier type unless an option asks for default enums.
 */
namespace ValvaTo.Select.Api.Search
{
    /// <summary>There are no comments for ValvaTo.Select.Api.Search.HistoricalBulkSearchIdentifierJsonSerializer in the schema.</summary>
    /// <exclude/>
    internal class HistoricalBulkSearchIdentifierJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Search.HistoricalBulkSearchIdentifier>
    {
        /// <summary>
        /// Writes the identifier's six properties in a fixed order, each behind the same patch
        /// guard.
        /// </summary>
        protected override void SerializeProperties(global::ValvaTo.Select.Api.Search.HistoricalBulkSearchIdentifier value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // t is null outside a patch, so every guard below passes. In a patch the identifier
            // itself answers the change checks, which compiles only because it converts to
            // IDssChangeTracking.
            var t = serializerContext.IsPatch ? value : null as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking;
        
            if (t == null || t.HasPropertyChanged("Identifier"))
            {
                // Written under a literal name that must match the case label in the builder
                // below, or a round trip would drop the value.
                writer.NamedString("Identifier", value.Identifier);
            }
        
            if (t == null || t.HasPropertyChanged("IdentifierType"))
            {
                // Ticker is treated as the default type and is written only when
                // SerializeDefaultEnums is on; any other type is written whenever its guard
                // passes. For example, a full write with the option off omits IdentifierType
                // entirely for a Ticker row, while the same row with another type carries that
                // type's name.
                if (value.IdentifierType == global::ValvaTo.Select.Api.Content.IdentifierType.Ticker)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        // ToString writes the enum member's name rather than its numeric value.
                        writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                    }
                }
                else
                {
                    writer.NamedString("IdentifierType", value.IdentifierType.ToString());
                }
            }
        
            if (t == null || t.HasPropertyChanged("LineNumber"))
            {
                // LineNumber is a string, not a number, so it is written with NamedString and read
                // back with ConvertToString.
                writer.NamedString("LineNumber", value.LineNumber);
            }
        
            if (t == null || t.HasPropertyChanged("Exchange"))
            {
                // Exchange and Currency are written as plain strings, and nothing checks their
                // content.
                writer.NamedString("Exchange", value.Exchange);
            }
        
            if (t == null || t.HasPropertyChanged("Currency"))
            {
                writer.NamedString("Currency", value.Currency);
            }
        
            if (t == null || t.HasPropertyChanged("UserDefinedIdentifier"))
            {
                // This is the last of six guarded writes; in a patch where only this property
                // reports a change, it is the one value written.
                writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
            }
        }

        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // The existingObject given by the caller is passed unchanged to the builder's base
            // constructor.
            return new global::ValvaTo.Select.Api.Search.HistoricalBulkSearchIdentifierJsonSerializer.HistoricalBulkSearchIdentifierObjectBuilder(serializerContext, existingObject);
        }
        
        public class HistoricalBulkSearchIdentifierObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.Search.HistoricalBulkSearchIdentifier>
        {
            public HistoricalBulkSearchIdentifierObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base (serializerContext, typeof(global::ValvaTo.Select.Api.Search.HistoricalBulkSearchIdentifier), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is kept if already held, or created here on the first Add, so each later
                // name fills the same identifier.
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.Search.HistoricalBulkSearchIdentifier();
            	switch (name)
            	{
            		case "Identifier":
            		{
            			((global::ValvaTo.Select.Api.Search.HistoricalBulkSearchIdentifier)this.Value).Identifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
            			oDataObjectBuilder = this;
            			return true;
            		}
            		// The incoming value goes through ConvertToEnum. An IdentifierType absent from
            		// the JSON, as in a Ticker row written with the option off, never reaches this
            		// case.
            		case "IdentifierType":
            		{
            			((global::ValvaTo.Select.Api.Search.HistoricalBulkSearchIdentifier)this.Value).IdentifierType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.IdentifierType>(value);
            			oDataObjectBuilder = this;
            			return true;
            		}
            		case "LineNumber":
            		{
            			((global::ValvaTo.Select.Api.Search.HistoricalBulkSearchIdentifier)this.Value).LineNumber = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
            			oDataObjectBuilder = this;
            			return true;
            		}
            		case "Exchange":
            		{
            			((global::ValvaTo.Select.Api.Search.HistoricalBulkSearchIdentifier)this.Value).Exchange = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
            			oDataObjectBuilder = this;
            			return true;
            		}
            		case "Currency":
            		{
            			((global::ValvaTo.Select.Api.Search.HistoricalBulkSearchIdentifier)this.Value).Currency = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
            			oDataObjectBuilder = this;
            			return true;
            		}
            		case "UserDefinedIdentifier":
            		{
            			((global::ValvaTo.Select.Api.Search.HistoricalBulkSearchIdentifier)this.Value).UserDefinedIdentifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
            			oDataObjectBuilder = this;
            			return true;
            		}
            	}
            	// Unrecognized names, including ones that differ only in case, go to the base
            	// builder together with throwOnException.
            	return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // All six properties are strings or an enum, so no nested builder is needed and
                // the base decides for every key.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}

namespace ValvaTo.Select.Api.Search
{
    
    
    /// <summary>
    ///  There are no comments for DecimalValueRange in the schema.
    /// </summary>
    /// <KeyProperties>
    /// </KeyProperties>
    /// <exclude/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Search.DecimalValueRangeJsonSerializer), @"json")]
    public class DecimalValueRange : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Nullable<decimal> _Value;
        /// <summary>
        /// All three arguments are nullable and taken as given. Nothing checks that Min is at most
        /// Max or that Value lies between them, so Create(5, 10, 1) stores a range whose minimum
        /// exceeds its maximum.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Search.DecimalValueRange Create(global::System.Nullable<decimal> value, global::System.Nullable<decimal> min, global::System.Nullable<decimal> max)
        {
            return new global::ValvaTo.Select.Api.Search.DecimalValueRange { Value = value, Min = min, Max = max };
        }
    	
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    	public global::System.Nullable<decimal> Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                // The notification is raised on every set, including when the same number is
                // assigned again.
                this._Value = value;
                this.OnPropertyChanged("Value");
            }
        }
        
        /// <summary>
        /// Declared after the Value property but used the same way: Min and Max each back one
        /// property and start as null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Nullable<decimal> _Min;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.Nullable<decimal> _Max;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<decimal> Min
        {
            get
            {
                return this._Min;
            }
            set
            {
                this._Min = value;
                this.OnPropertyChanged("Min");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.Nullable<decimal> Max
        {
            get
            {
                return this._Max;
            }
            set
            {
                this._Max = value;
                this.OnPropertyChanged("Max");
            }
        }
    }
    
    /// <summary>There are no comments for ValvaTo.Select.Api.Search.DecimalValueRange in the schema.</summary>
    /// <exclude/>
    internal class DecimalValueRangeJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Search.DecimalValueRange>
    {
        protected override void SerializeProperties(global::ValvaTo.Select.Api.Search.DecimalValueRange value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Same patch rule as the other serializers: a null t writes all three values,
            // otherwise only the changed ones are written.
            var t = serializerContext.IsPatch ? value : null as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking;
        
            if (t == null || t.HasPropertyChanged("Value"))
            {
                // The nullable decimal is handed to NamedDecimal as is, so a null Value, Min or
                // Max reaches the writer instead of being skipped here.
                writer.NamedDecimal("Value", value.Value);
            }
        
            if (t == null || t.HasPropertyChanged("Min"))
            {
                writer.NamedDecimal("Min", value.Min);
            }
        
            if (t == null || t.HasPropertyChanged("Max"))
            {
                writer.NamedDecimal("Max", value.Max);
            }
        }

        /// <summary>
        /// Returns a new builder on every call and passes the existing object on to its base.
        /// </summary>
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new global::ValvaTo.Select.Api.Search.DecimalValueRangeJsonSerializer.DecimalValueRangeObjectBuilder(serializerContext, existingObject);
        }
        
        public class DecimalValueRangeObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.Search.DecimalValueRange>
        {
            public DecimalValueRangeObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base (serializerContext, typeof(global::ValvaTo.Select.Api.Search.DecimalValueRange), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // This line runs before the switch, so the range is created whether the first name
                // is recognized or not.
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.Search.DecimalValueRange();
            	switch (name)
            	{
            		// The value from ConvertToDecimal is assigned to the nullable property through
            		// its setter, which also raises a change notification.
            		case "Value":
            		{
            			((global::ValvaTo.Select.Api.Search.DecimalValueRange)this.Value).Value = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
            			oDataObjectBuilder = this;
            			return true;
            		}
            		case "Min":
            		{
            			((global::ValvaTo.Select.Api.Search.DecimalValueRange)this.Value).Min = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
            			oDataObjectBuilder = this;
            			return true;
            		}
            		case "Max":
            		{
            			((global::ValvaTo.Select.Api.Search.DecimalValueRange)this.Value).Max = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
            			oDataObjectBuilder = this;
            			return true;
            		}
            	}
            	return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // The three properties are decimals, so no key needs a nested object builder.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}

namespace ValvaTo.Select.Api.Search
{
    
    
    /// <summary>
    ///  There are no comments for FidHistoryEvent in the schema.
    /// </summary>
    /// <KeyProperties>
    /// </KeyProperties>
    /// <exclude/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Search.FidHistoryEventJsonSerializer), @"json")]
    public class FidHistoryEvent : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
    	/// <summary>
    	/// Field and Value are plain strings, while Timestamp is a non-nullable DateTimeOffset and
    	/// so always holds some value.
    	/// </summary>
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Field;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Value;
        /// <summary>
        /// Holds default(DateTimeOffset) until set, and a full write still emits it, because the
        /// serializer does not test for an unset timestamp.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::System.DateTimeOffset _Timestamp;
        /// <summary>
        /// The @ prefix lets the parameter be named field. All three values are assigned through
        /// setters, so each raises a change notification.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Search.FidHistoryEvent Create(string @field, string value, global::System.DateTimeOffset timestamp)
        {
            return new global::ValvaTo.Select.Api.Search.FidHistoryEvent { Field = @field, Value = value, Timestamp = timestamp };
        }
    	
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    	public string Field
        {
            get
            {
                return this._Field;
            }
            set
            {
                this._Field = value;
                this.OnPropertyChanged("Field");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Value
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
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::System.DateTimeOffset Timestamp
        {
            get
            {
                return this._Timestamp;
            }
            set
            {
                this._Timestamp = value;
                this.OnPropertyChanged("Timestamp");
            }
        }
    }
    
    /// <summary>There are no comments for ValvaTo.Select.Api.Search.FidHistoryEvent in the schema.</summary>
    /// <exclude/>
    internal class FidHistoryEventJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Search.FidHistoryEvent>
    {
        protected override void SerializeProperties(global::ValvaTo.Select.Api.Search.FidHistoryEvent value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Patch handling matches the other serializers; the three names written below are the
            // exact strings the builder's switch expects.
            var t = serializerContext.IsPatch ? value : null as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking;
        
            if (t == null || t.HasPropertyChanged("Field"))
            {
                writer.NamedString("Field", value.Field);
            }
        
            if (t == null || t.HasPropertyChanged("Value"))
            {
                writer.NamedString("Value", value.Value);
            }
        
            if (t == null || t.HasPropertyChanged("Timestamp"))
            {
                // Timestamp is the only property here that is not a string, and it uses its own
                // writer method.
                writer.NamedDateTimeOffset("Timestamp", value.Timestamp);
            }
        }

        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new global::ValvaTo.Select.Api.Search.FidHistoryEventJsonSerializer.FidHistoryEventObjectBuilder(serializerContext, existingObject);
        }
        
        public class FidHistoryEventObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.Search.FidHistoryEvent>
        {
            public FidHistoryEventObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base (serializerContext, typeof(global::ValvaTo.Select.Api.Search.FidHistoryEvent), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // As in the other builders, the event is created before the name is examined, so
                // even an unknown first name leaves a new, empty event in Value.
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.Search.FidHistoryEvent();
            	switch (name)
            	{
            		case "Field":
            		{
            			((global::ValvaTo.Select.Api.Search.FidHistoryEvent)this.Value).Field = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
            			oDataObjectBuilder = this;
            			return true;
            		}
            		case "Value":
            		{
            			((global::ValvaTo.Select.Api.Search.FidHistoryEvent)this.Value).Value = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
            			oDataObjectBuilder = this;
            			return true;
            		}
            		// Converted with ConvertToDateTimeOffset and stored through the setter,
            		// replacing the default timestamp the new event started with.
            		case "Timestamp":
            		{
            			((global::ValvaTo.Select.Api.Search.FidHistoryEvent)this.Value).Timestamp = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
            			oDataObjectBuilder = this;
            			return true;
            		}
            	}
            	// Any name other than Field, Value or Timestamp is left to the base builder.
            	return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // No property of an event is an object, so every key goes to the base.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
