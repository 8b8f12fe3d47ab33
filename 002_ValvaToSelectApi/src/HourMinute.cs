/*
 * Models a time of day as separate integer hour and minute values and converts it to and from
 * JSON. Each property setter raises a change notification. During a patch the serializer consults
 * those notifications and writes only changed values, while a full write emits both. On reading,
 * the nested builder creates the object at the first name it is given and fills it one property at
 * a time through the same setters.
 */
namespace ValvaTo.Select.Api
{
    
    
    /// <summary>
    ///  There are no comments for HourMinute in the schema.
    /// </summary>
    /// <KeyProperties>
    /// </KeyProperties>
    /// <exclude/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.HourMinuteJsonSerializer), @"json")]
    public class HourMinute : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
    	/// <summary>
    	/// Nothing checks the range: Create(25, 90) stores 25 and 90, and the serializer writes
    	/// them unchanged.
    	/// </summary>
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _Hour;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _Minute;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.HourMinute Create(int hour, int minute)
        {
            // Uses the property setters rather than the fields, so Hour and Minute each raise a
            // change notification even on a freshly created object.
            return new global::ValvaTo.Select.Api.HourMinute { Hour = hour, Minute = minute };
        }
    	
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
    	public int Hour
        {
            get
            {
                return this._Hour;
            }
            set
            {
                // The field is assigned before OnPropertyChanged, so a listener already sees the
                // new value; the notification fires even when the value is unchanged.
                this._Hour = value;
                this.OnPropertyChanged("Hour");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int Minute
        {
            get
            {
                return this._Minute;
            }
            set
            {
                this._Minute = value;
                this.OnPropertyChanged("Minute");
            }
        }
    }
    
    /// <summary>There are no comments for ValvaTo.Select.Api.HourMinute in the schema.</summary>
    /// <exclude/>
    internal class HourMinuteJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.HourMinute>
    {
        protected override void SerializeProperties(global::ValvaTo.Select.Api.HourMinute value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // The conditional's type is IDssChangeTracking, to which HourMinute converts. Outside
            // a patch t is null, so every guard passes and Create(9, 30) writes Hour 9 and Minute
            // 30.
            var t = serializerContext.IsPatch ? value : null as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking;
        
            if (t == null || t.HasPropertyChanged("Hour"))
            {
                writer.NamedInt32("Hour", value.Hour);
            }
        
            if (t == null || t.HasPropertyChanged("Minute"))
            {
                writer.NamedInt32("Minute", value.Minute);
            }
        }

        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new global::ValvaTo.Select.Api.HourMinuteJsonSerializer.HourMinuteObjectBuilder(serializerContext, existingObject);
        }
        
        public class HourMinuteObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.HourMinute>
        {
            public HourMinuteObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : base (serializerContext, typeof(global::ValvaTo.Select.Api.HourMinute), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The object is created lazily on the first call, so later calls for the other
                // name fill the same instance.
                this.Value = this.Value ?? new global::ValvaTo.Select.Api.HourMinute();
            	switch (name)
            	{
            		case "Hour":
            		{
            			((global::ValvaTo.Select.Api.HourMinute)this.Value).Hour = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
            			oDataObjectBuilder = this;
            			return true;
            		}
            		case "Minute":
            		{
            			((global::ValvaTo.Select.Api.HourMinute)this.Value).Minute = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
            			oDataObjectBuilder = this;
            			return true;
            		}
            	}
            	// Names are matched case-sensitively; any other name, such as hour in lower case,
            	// goes to the base builder with throwOnException passed through.
            	return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Both properties are integers, so no key needs a nested object builder of its
                // own.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
