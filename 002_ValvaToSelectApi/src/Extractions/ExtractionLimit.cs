using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Extractions
{
    [TypeSerializer(typeof(ExtractionLimitJsonSerializer), "json")]
    public class ExtractionLimit : ChangeTrackedResource
    {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _MaxInstruments;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _MaxEntities;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private System.Nullable<int> _MaxInstrumentsPostExpansion;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Description;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ExtractionLimit Create(System.Nullable<int> maxInstruments, System.Nullable<int> maxEntities, System.Nullable<int> maxInstrumentsPostExpansion, string description)
        {
            return new ExtractionLimit
                    {
                        MaxInstruments = maxInstruments,
                        MaxEntities = maxEntities,
                        MaxInstrumentsPostExpansion = maxInstrumentsPostExpansion,
                        Description = description
                    };
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> MaxInstruments
        {
            get
            {
                return this._MaxInstruments;
            }
            set
            {
                this._MaxInstruments = value;
                this.OnPropertyChanged("MaxInstruments");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> MaxEntities
        {
            get
            {
                return this._MaxEntities;
            }
            set
            {
                this._MaxEntities = value;
                this.OnPropertyChanged("MaxEntities");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public System.Nullable<int> MaxInstrumentsPostExpansion
        {
            get
            {
                return this._MaxInstrumentsPostExpansion;
            }
            set
            {
                this._MaxInstrumentsPostExpansion = value;
                this.OnPropertyChanged("MaxInstrumentsPostExpansion");
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                this.OnPropertyChanged("Description");
            }
        }
    }

    internal class ExtractionLimitJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ExtractionLimit>
    {
        protected override void SerializeProperties(ExtractionLimit value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            var isPatch = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if (isPatch == null || isPatch.HasPropertyChanged("MaxInstruments"))
                writer.NamedInt32("MaxInstruments", value.MaxInstruments);
            if (isPatch == null || isPatch.HasPropertyChanged("MaxEntities"))
                writer.NamedInt32("MaxEntities", value.MaxEntities);
            if (isPatch == null || isPatch.HasPropertyChanged("MaxInstrumentsPostExpansion"))
                writer.NamedInt32("MaxInstrumentsPostExpansion", value.MaxInstrumentsPostExpansion);
            if (isPatch == null || isPatch.HasPropertyChanged("Description"))
                writer.NamedString("Description", value.Description);
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ExtractionLimitObjectBuilder(serializerContext, existingObject);
        }
        public class ExtractionLimitObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ExtractionLimit>
        {
            public ExtractionLimitObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ExtractionLimit), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = this.Value ?? new ExtractionLimit();
                switch (name)
                {
                    case "MaxInstruments":
                        this.Value.MaxInstruments = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "MaxEntities":
                        this.Value.MaxEntities = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "MaxInstrumentsPostExpansion":
                        this.Value.MaxInstrumentsPostExpansion = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Description":
                        this.Value.Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }
            
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
