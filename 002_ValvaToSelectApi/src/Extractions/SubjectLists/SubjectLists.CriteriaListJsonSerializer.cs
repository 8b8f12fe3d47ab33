/*
 * Converts CriteriaList between objects and JSON. A CriteriaList is a subject list with a type, a
 * preferred identifier type, timestamps and a collection of filters. CriteriaListObjectBuilder
 * does the reading: scalar fields pass through the context's PrimitiveValueFormatter, and each
 * object in the Filters array is parsed by a builder from the CriteriaListFilter serializer before
 * the collection is stored on the list. SerializeProperties writes the fields in declaration
 * order. It leaves out Type, Created and Modified unless the options ask for read-only properties,
 * and leaves out default enum values unless SerializeDefaultEnums is set. Each filter is written
 * by the serializer for its own runtime type.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    /// <summary>
    /// JSON Serializer for CriteriaList.
    /// </summary>
    /// <remarks>
    /// Version: 18.3.231.0
    /// </remarks>
    internal class CriteriaListJsonSerializer : OdataJsonTypeSerializerBase<CriteriaList>
    {
        public class CriteriaListObjectBuilder : JsonObjectBuilderBase<CriteriaList>
        {
            public CriteriaListObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(CriteriaList), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The list is created on the first property that arrives. If Value already holds
                // an object, that object is kept.
                this.Value = this.Value ?? new CriteriaList();
                
                switch (name)
                {
                    // ListId and Name belong to the base SubjectList but are handled here as well.
                    // This builder derives from JsonObjectBuilderBase, not from
                    // SubjectListObjectBuilder, so nothing else would catch these names.
                    case "ListId":
                        ((CriteriaList)this.Value).ListId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((CriteriaList)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Type":
                        ((CriteriaList)this.Value).Type = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<CriteriaListType>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "PreferredIdentifierType":
                        ((CriteriaList)this.Value).PreferredIdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType?>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Created":
                        ((CriteriaList)this.Value).Created = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Modified":
                        ((CriteriaList)this.Value).Modified = this.SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Filters":
                        ((CriteriaList)this.Value).Filters = (ValvaTo.Select.Core.RestApi.DssCollection<CriteriaListFilter>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection(((CriteriaList)this.Value).Filters, value);
                        oDataObjectBuilder = this;
                        return true;
                }
    
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Filters":
                        // Filter elements are built by a builder from the serializer registered
                        // for the abstract CriteriaListFilter, started with no existing object.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(CriteriaListFilter), "json").GetBuilderProvider(this.SerializerContext, null);
                }
    
                return base.GetObjectValueBuilderProvider(key);
            }
        }

        protected override void SerializeProperties(CriteriaList value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var complexTypeAsDssChangeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            // Outside a patch, or when the list does not implement IDssChangeTracking, this null
            // check lets every property through.
            if (complexTypeAsDssChangeTracking == null || complexTypeAsDssChangeTracking.HasPropertyChanged("ListId"))
            {
                writer.NamedString("ListId", value.ListId);
            }

            if (complexTypeAsDssChangeTracking == null || complexTypeAsDssChangeTracking.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }

            // Type is treated as read-only: it is written only when SerializeReadOnlyProperties is
            // on, and even then only if change tracking allows it.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (complexTypeAsDssChangeTracking == null || complexTypeAsDssChangeTracking.HasPropertyChanged("Type"))
                {
                    // If Type equals default(CriteriaListType), the enum's zero value, it is
                    // written only when SerializeDefaultEnums is on. Any other value reaches the
                    // else branch and is written by member name.
                    if (value.Type == default(CriteriaListType))
                    {
                        if (serializerContext.Options.SerializeDefaultEnums)
                        {
                            writer.NamedString("Type", value.Type.ToString());
                        }
                        else
                        {
                            // Do not add to payload
                        }
                    }
                    else
                    {
                        writer.NamedString("Type", value.Type.ToString());
                    }
                }
            }

            if (complexTypeAsDssChangeTracking == null || complexTypeAsDssChangeTracking.HasPropertyChanged("PreferredIdentifierType"))
            {
                // For the nullable PreferredIdentifierType, null takes the place of the default
                // value. Without SerializeDefaultEnums the property is left out; with it, the
                // string form of the empty nullable is written.
                if (value.PreferredIdentifierType == null)
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
                    }
                    else
                    {
                        // Do not add to payload
                    }
                }
                else
                {
                    // A value that is set is written as its enum member name.
                    writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
                }
            }

            // Created is read-only as well. There is no default check here, so a default
            // DateTimeOffset is still written whenever read-only properties are enabled.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (complexTypeAsDssChangeTracking == null || complexTypeAsDssChangeTracking.HasPropertyChanged("Created"))
                {
                    writer.NamedDateTimeOffset("Created", value.Created);
                }
            }

            // Modified follows the same rule as Created.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (complexTypeAsDssChangeTracking == null || complexTypeAsDssChangeTracking.HasPropertyChanged("Modified"))
                {
                    writer.NamedDateTimeOffset("Modified", value.Modified);
                }
            }

            if (complexTypeAsDssChangeTracking == null || complexTypeAsDssChangeTracking.HasPropertyChanged("Filters"))
            {
                // Unlike the enum properties, a null Filters collection is not skipped: the name
                // is written, followed by a JSON null.
                writer.NamedProperty("Filters");
                 
                if (value.Filters == null)
                {
                    writer.Null();
                }
                else
                {
                    // The items are written inside a single array, in the order the collection
                    // yields them.
                    writer.BeginArray();
                    
                    foreach (var item in value.Filters)
                    {
                        // For example, a SingleValueFilter item is written by the serializer the
                        // factory returns for SingleValueFilter, not by the CriteriaListFilter
                        // serializer, which writes Name alone. A null item falls back to the
                        // declared CriteriaListFilter type.
                        serializerContext.TypeSerializerFactory.GetSerializer(item != null ? item.GetType() : typeof(CriteriaListFilter), "json").
                            Serialize(serializerContext, item, writer, typeof(CriteriaListFilter), null, false);
                    }
                        
                    writer.EndArray();
                }
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call returns a new builder that starts from the given existing object.
            return new CriteriaListObjectBuilder(serializerContext, existingObject);
        }
    }
}
