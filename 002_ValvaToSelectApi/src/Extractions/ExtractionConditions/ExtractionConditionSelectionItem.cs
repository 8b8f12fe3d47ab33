/*
 * Describes one selectable item of an extraction condition as a keyed OData entity and pairs it
 * with a JSON serializer. The entity adds nothing to TypeBase, so its Code, Name and Description
 * come from there. The serializer writes those three values out, and its nested builder reads them
 * back in by name, creating the entity on the first property it receives.
 */
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Extractions.ExtractionConditions
{   

    [Microsoft.OData.Client.EntitySetAttribute("ExtractionConditionSelectionItems")]
    [TypeSerializer(typeof(ExtractionConditionSelectionItemJsonSerializer), "json")]
    [Microsoft.OData.Client.KeyAttribute("Code")]
    public class ExtractionConditionSelectionItem:TypeBase
    {
		
    }

    /// <summary>
    /// Writes the same three properties as TypeBaseJsonSerializer but is typed to this class, so
    /// the builder it hands out can create concrete instances.
    /// </summary>
    internal class ExtractionConditionSelectionItemJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ExtractionConditionSelectionItem>
    {
        protected override void SerializeProperties(ExtractionConditionSelectionItem value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Patch mode applies only when the context sets IsPatch and the value implements
            // IDssChangeTracking. Otherwise isPatch is null and all three properties are written
            // whatever has changed.
            var isPatch = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if (isPatch == null || isPatch.HasPropertyChanged("Code"))
                writer.NamedString("Code", value.Code);
            if (isPatch == null || isPatch.HasPropertyChanged("Name"))
                writer.NamedString("Name", value.Name);
            if (isPatch == null || isPatch.HasPropertyChanged("Description"))
                writer.NamedString("Description", value.Description);
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ExtractionConditionSelectionItemObjectBuilder(serializerContext, existingObject);
        }
        public class ExtractionConditionSelectionItemObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ExtractionConditionSelectionItem>
        {
            public ExtractionConditionSelectionItemObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ExtractionConditionSelectionItem), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Creates the entity on the first property name that arrives, known or not, so a
                // builder given no existing object still has a target before any assignment.
                this.Value = this.Value ?? new ExtractionConditionSelectionItem();
                switch (name)
                {
                    case "Code":
                        this.Value.Code = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        // Hands this builder back through the ref parameter and reports the name
                        // as handled.
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        this.Value.Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Description":
                        this.Value.Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unknown names go to the base builder, which uses throwOnException to
                        // decide how to treat them.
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
