/*
 * Writes a FilterValue, a Code and Description string pair, as OData JSON and rebuilds one from
 * parsed input. SerializeProperties emits Code and then Description. GetBuilderProvider gives the
 * parser a FilterValueObjectBuilder, whose Add fills one FilterValue through repeated calls and
 * converts both values with the context's string formatter.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    class FilterValueJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.SubjectLists.FilterValue>
    {
        protected override void SerializeProperties(ValvaTo.Select.Api.Extractions.SubjectLists.FilterValue value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // For a patch, only the strings the object reports as changed are written. In any
            // other request both are written, and each value is passed to NamedString with no null
            // check here.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking dssChange = serializerContext.IsPatch ? value : null;
            if (dssChange == null || dssChange.HasPropertyChanged("Code"))
            {
                writer.NamedString("Code", value.Code);
            }
            if (dssChange == null || dssChange.HasPropertyChanged("Description"))
            {
                writer.NamedString("Description", value.Description);
            }
        }
        
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new FilterValueObjectBuilder(serializerContext, existingObject);
        }
        
        public class FilterValueObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.SubjectLists.FilterValue>
        {
            public FilterValueObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.SubjectLists.FilterValue), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool  throwOnException= true)
            {
                // The FilterValue is created on the first call if the builder holds none, and
                // every later call fills the same instance. Setting a property through its setter
                // also raises OnPropertyChanged for that property.
                this.Value = this.Value ?? new ValvaTo.Select.Api.Extractions.SubjectLists.FilterValue();
                switch (name)
                {
                    case "Code":
                        ((ValvaTo.Select.Api.Extractions.SubjectLists.FilterValue)this.Value).Code = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        // Returning true, with this builder in the ref parameter, marks Code as
                        // handled here.
                        oDataObjectBuilder = this;
                        return true;
                    case "Description":
                        ((ValvaTo.Select.Api.Extractions.SubjectLists.FilterValue)this.Value).Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names other than Code and Description fall back to the base builder,
                        // with the caller's throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// Both properties are plain strings, so there is no nested object to build and every
            /// key goes to the base class.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
