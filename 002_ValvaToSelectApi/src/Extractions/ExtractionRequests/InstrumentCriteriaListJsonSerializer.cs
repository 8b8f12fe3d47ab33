/*
 * Converts InstrumentCriteriaList to and from JSON. SerializeProperties writes Filters as an array
 * of CriteriaListFilter objects and writes Type and PreferredIdentifierType as enum name strings.
 * Default or absent enum values are skipped unless the options' SerializeDefaultEnums flag is set.
 * In patch requests each property is written only when the change tracker reports it changed. The
 * nested builder's Add converts each parsed property back onto one instance. Its
 * GetObjectValueBuilderProvider supplies a CriteriaListFilter builder for the items of Filters.
 */
#pragma warning disable 1591
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using System;
    using System.Xml.Serialization;
    using ValvaTo.Select.Api.Content;
    using ValvaTo.Select.Api.Extractions.SubjectLists;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    internal class InstrumentCriteriaListJsonSerializer : OdataJsonTypeSerializerBase<InstrumentCriteriaList>
    {
        protected override void SerializeProperties(InstrumentCriteriaList value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // When this is null, meaning not a patch or no IDssChangeTracking on the value, every
            // property check below passes.
            var valuechangeTracker = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (valuechangeTracker == null || valuechangeTracker.HasPropertyChanged("Filters"))
	        {
		        writer.NamedProperty("Filters");
                // A null Filters is written as JSON null; an empty collection is written as an
                // empty array.
                if (value.Filters == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var key in value.Filters)
                    {
                        // Each filter is written by the serializer for its runtime type, so
                        // subtypes keep their own fields. A null entry uses the serializer for the
                        // declared CriteriaListFilter type.
                        serializerContext.TypeSerializerFactory.GetSerializer(key != null ? key.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter), "json").Serialize(serializerContext, key, writer, typeof(global::ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter), null);
                    }

                    writer.EndArray();
                }
	        }
            if (valuechangeTracker == null || valuechangeTracker.HasPropertyChanged("Type"))
	        {
				// Commodities, the default, is skipped unless the options ask for default enums, so a
				// reader must treat a missing Type as Commodities.
				if((value.Type == global::ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListType.Commodities))
				{
					if(serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("Type", value.Type.ToString());
					}
				}
				else
				{
					// Any Type other than Commodities is written as its enum name, whatever the
					// options say. For example, with SerializeDefaultEnums off, Commodities yields
					// no Type key, while every other value yields a Type string.
					writer.NamedString("Type", value.Type.ToString());
				}
	        }
            if (valuechangeTracker == null || valuechangeTracker.HasPropertyChanged("PreferredIdentifierType"))
	        {
				// A set PreferredIdentifierType is always written by its enum name.
				if((value.PreferredIdentifierType != null))
				{
					writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
				}
				else
				{
					// A null PreferredIdentifierType is written only when SerializeDefaultEnums is
					// set; otherwise the key is left out of the object.
					if (serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("PreferredIdentifierType", value.PreferredIdentifierType.ToString());
					}
				}
	        }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new InstrumentCriteriaListObjectBuilder(serializerContext, existingObject);
        }

        public class InstrumentCriteriaListObjectBuilder : JsonObjectBuilderBase<InstrumentCriteriaList>
        {
            public InstrumentCriteriaListObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(InstrumentCriteriaList), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is created only if it is still null, so all parsed properties accumulate
                // on one instance.
                this.Value = this.Value ?? new InstrumentCriteriaList();

                switch (name)
                {
						case "Filters":
							((InstrumentCriteriaList)this.Value).Filters = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter>(((InstrumentCriteriaList)this.Value).Filters, value);
							oDataObjectBuilder = this;
							return true;
						case "Type":
							((InstrumentCriteriaList)this.Value).Type = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListType>(value);
							oDataObjectBuilder = this;
							return true;
						case "PreferredIdentifierType":
							((InstrumentCriteriaList)this.Value).PreferredIdentifierType = this.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Content.IdentifierType?>(value);
							oDataObjectBuilder = this;
							return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Type and PreferredIdentifierType are plain enum values, so only Filters needs a
                // nested builder, and that builder is for the CriteriaListFilter element type.
                switch (key)
                {
					case "Filters":
						return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.SubjectLists.CriteriaListFilter), "json").GetBuilderProvider(this.SerializerContext, null);
                }

                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}

#pragma warning restore 1591
