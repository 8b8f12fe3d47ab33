/*
 * Turns a BooleanFilter into OData JSON properties and rebuilds one from parsed JSON name/value
 * pairs. SerializeProperties writes Name and then Value through the writer. GetBuilderProvider
 * hands the parser a BooleanFilterObjectBuilder, whose Add fills a single BooleanFilter one
 * property at a time. Both directions use the same two property names, Name and Value, so a rename
 * must be made in both places.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    class BooleanFilterJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.SubjectLists.BooleanFilter>
    {
        protected override void SerializeProperties(ValvaTo.Select.Api.Extractions.SubjectLists.BooleanFilter value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // In a patch, the filter itself serves as its change tracker, so only the properties
            // it reports as changed are written. Outside a patch, dssChange is null and both
            // properties are written. For example, a patch where only Name changed writes just
            // Name.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking dssChange = serializerContext.IsPatch ? value : null;
            if (dssChange == null || dssChange.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
            if (dssChange == null || dssChange.HasPropertyChanged("Value"))
            {
                // BooleanValue.Yes is omitted unless SerializeDefaultEnums is set, so a missing
                // Value must be read as Yes; any other value is always written.
                if (value.Value == ValvaTo.Select.Api.Extractions.SubjectLists.BooleanValue.Yes)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("Value", value.Value.ToString());
                    }
                }
                else
                {
                    writer.NamedString("Value", value.Value.ToString());
                }
            }
        }
        
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new BooleanFilterObjectBuilder(serializerContext, existingObject);
        }
        
        public class BooleanFilterObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.SubjectLists.BooleanFilter>
        {
            public BooleanFilterObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.SubjectLists.BooleanFilter), existingObject)
            {
            }
            
            /// <summary>
            /// Takes one parsed property per call and creates the BooleanFilter on the first call
            /// if the builder holds none yet, so later calls fill that same object. Name is
            /// converted to a string and Value to BooleanValue by the context's formatter.
            /// </summary>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool  throwOnException= true)
            {
                this.Value = this.Value ?? new ValvaTo.Select.Api.Extractions.SubjectLists.BooleanFilter();
                switch (name)
                {
                    case "Name":
                        ((ValvaTo.Select.Api.Extractions.SubjectLists.BooleanFilter)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        // Returning true, with this builder in the ref parameter, reports that
                        // this object handled the property.
                        oDataObjectBuilder = this;
                        return true;
                    case "Value":
                        ((ValvaTo.Select.Api.Extractions.SubjectLists.BooleanFilter)this.Value).Value = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Extractions.SubjectLists.BooleanValue>(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // The base builder handles every other name, and throwOnException is passed
                        // on to it.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// BooleanFilter has no object-valued properties, so every key is left to the base
            /// class.
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
