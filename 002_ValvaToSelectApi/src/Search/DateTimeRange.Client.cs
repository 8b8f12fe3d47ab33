namespace ValvaTo.Select.Api.Search
{
    using System;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    
    
    [TypeSerializerAttribute(typeof(DateTimeRangeJsonSerializer), "json")]
    public class DateTimeRange : ChangeTrackedResource
    {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _Start;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.DateTimeOffset _End;
        
        /// <summary>
        /// Create a new DateTimeRange object.
        /// </summary>
        /// <param name="start">Initial value of Start.</param>
        /// <param name="end">Initial value of End.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static DateTimeRange Create(global::System.DateTimeOffset start, global::System.DateTimeOffset end)
        {
            DateTimeRange dateTimeRange = new DateTimeRange();
            dateTimeRange.Start = start;
            dateTimeRange.End = end;
            return dateTimeRange;
        }
        /// <summary>
        /// There are no comments for Property Start in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset Start
        {
            get
            {
                return this._Start;
            }
            set
            {
                this._Start = value;
                this.OnPropertyChanged("Start");
            }
        }
        /// <summary>
        /// There are no comments for Property End in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.DateTimeOffset End
        {
            get
            {
                return this._End;
            }
            set
            {
                this._End = value;
                this.OnPropertyChanged("End");
            }
        }
    }
    
    internal class DateTimeRangeJsonSerializer : OdataJsonTypeSerializerBase<DateTimeRange>
    {
        
        protected override void SerializeProperties(DateTimeRange value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
			var changeTrackedResource = serializerContext.IsPatch ? (IDssChangeTracking)value : null;

		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("Start"))
		    {
		        writer.NamedDateTimeOffset("Start", value.Start);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("End"))
		    {
		        writer.NamedDateTimeOffset("End", value.End);
		    }
        }

        public class DateTimeRangeObjectBuilder : JsonObjectBuilderBase<DateTimeRange>
        {
            public DateTimeRangeObjectBuilder(ITypeSerializerContext serializerContext, Object existingObject) : base(serializerContext, typeof(DateTimeRange), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new DateTimeRange();

				switch (name)
				{
				    case "Start":
				         ((DateTimeRange)(this.Value)).Start = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "End":
				         ((DateTimeRange)(this.Value)).End = base.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				}
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
           
        

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new DateTimeRangeObjectBuilder(serializerContext, existingObject);
        }

    }
}
