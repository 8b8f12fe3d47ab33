/*
 * Writes EntitySearchResult values as OData JSON and rebuilds them from parsed name/value pairs.
 * SerializeProperties emits each known property under its own name, and in patch mode it skips
 * properties that were not marked as changed. Going the other way, GetBuilderProvider gives the
 * parser a new EntitySearchResultObjectBuilder. The parser feeds that builder one property per Add
 * call, and each value is converted by the context's PrimitiveValueFormatter. The two enum
 * properties are written as names and read back with ConvertToEnum, so the two directions must
 * agree on enum spelling.
 */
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
    
    
    internal class EntitySearchResultJsonSerializer : OdataJsonTypeSerializerBase<EntitySearchResult>
    {
        
        protected override void SerializeProperties(EntitySearchResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
			// In patch mode the value is viewed through IDssChangeTracking, so each property below
			// is written only if HasPropertyChanged reports it. Outside patch mode this stays
			// null, and every property is written.
			var changeTrackedResource = serializerContext.IsPatch ? (IDssChangeTracking)value : null;

		    // The checks below all use the same two-part test, and the property name passed to
		    // HasPropertyChanged must match the one the property setter reports. A mismatch would
		    // silently drop that field from patch payloads.
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("Key"))
		    {
		        writer.NamedString("Key", value.Key);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("Description"))
		    {
		        writer.NamedString("Description", value.Description);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("InstrumentType"))
		    {
					// A default enum value (underlying value 0) is written only when
					// SerializeDefaultEnums is set; otherwise the key is left out entirely. For
					// example, with the option off and InstrumentType never assigned, the JSON has
					// no "InstrumentType" key at all.
					if (value.InstrumentType == default(ValvaTo.Select.Api.Content.InstrumentType))
					{
						if (serializerContext.Options.SerializeDefaultEnums)
						{
							writer.NamedString("InstrumentType", value.InstrumentType.ToString());
						}
					}
					else
					{
		        // Non-default values go out through ToString, which gives the member name for a
		        // defined value. The Add method reads them back with ConvertToEnum, so renaming an
		        // enum member changes the wire format.
		        writer.NamedString("InstrumentType", value.InstrumentType.ToString());
					}
			}
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("Identifier"))
		    {
		        writer.NamedString("Identifier", value.Identifier);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("IdentifierType"))
		    {
					// IdentifierType follows the same default-enum rule as InstrumentType, so the
					// two blocks must stay in step if that option's meaning changes.
					if (value.IdentifierType == default(ValvaTo.Select.Api.Content.IdentifierType))
					{
						if (serializerContext.Options.SerializeDefaultEnums)
						{
							writer.NamedString("IdentifierType", value.IdentifierType.ToString());
						}
					}
					else
					{
		        writer.NamedString("IdentifierType", value.IdentifierType.ToString());
					}
			}
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("UserDefinedIdentifier"))
		    {
		        writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("UserDefinedIdentifier2"))
		    {
		        writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("UserDefinedIdentifier3"))
		    {
		        writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("UserDefinedIdentifier4"))
		    {
		        writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("UserDefinedIdentifier5"))
		    {
		        writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("UserDefinedIdentifier6"))
		    {
		        writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("Type"))
		    {
		        writer.NamedString("Type", value.Type);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("Domicile"))
		    {
		        writer.NamedString("Domicile", value.Domicile);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("CountryOfIncorporation"))
		    {
		        writer.NamedString("CountryOfIncorporation", value.CountryOfIncorporation);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("ParentOrgId"))
		    {
		        writer.NamedString("ParentOrgId", value.ParentOrgId);
		    }
		    if (changeTrackedResource == null || changeTrackedResource.HasPropertyChanged("UltimateParentOrgId"))
		    {
		        writer.NamedString("UltimateParentOrgId", value.UltimateParentOrgId);
		    }
        }

        /// <summary>
        /// Receives one JSON property per Add call and fills a single EntitySearchResult held in
        /// Value. Keys it does not recognise are passed on to JsonObjectBuilderBase.
        /// </summary>
        public class EntitySearchResultObjectBuilder : JsonObjectBuilderBase<EntitySearchResult>
        {
            /// <summary>
            /// The target type and any existing object are passed to the base constructor; this
            /// builder stores no state of its own.
            /// </summary>
            public EntitySearchResultObjectBuilder(ITypeSerializerContext serializerContext, Object existingObject) : base(serializerContext, typeof(EntitySearchResult), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // A new EntitySearchResult is created only when Value is still null, so later Add
                // calls keep filling the same object instead of replacing it.
                this.Value = this.Value ?? new EntitySearchResult();

				// A C# string switch is exact and case-sensitive, so "key" or "KEY" would not
				// match here and would fall through to the base builder.
				switch (name)
				{
				    case "Key":
				         ((EntitySearchResult)(this.Value)).Key = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
				    
				     // Setting the ref parameter to this tells the caller that the same builder
				     // stays current for the next property, and returning true marks the name as
				     // handled.
				     oDataObjectBuilder = this;
				    return true;
				    case "Description":
				         ((EntitySearchResult)(this.Value)).Description = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    // Enum text is converted by the formatter's ConvertToEnum, which mirrors the
				    // ToString output used by SerializeProperties.
				    case "InstrumentType":
				         ((EntitySearchResult)(this.Value)).InstrumentType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.InstrumentType>(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    // String properties are all handled the same way: ConvertToString, assign,
				    // keep this builder and return true.
				    case "Identifier":
				         ((EntitySearchResult)(this.Value)).Identifier = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "IdentifierType":
				         ((EntitySearchResult)(this.Value)).IdentifierType = base.SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Content.IdentifierType>(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "UserDefinedIdentifier":
				         ((EntitySearchResult)(this.Value)).UserDefinedIdentifier = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "UserDefinedIdentifier2":
				         ((EntitySearchResult)(this.Value)).UserDefinedIdentifier2 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "UserDefinedIdentifier3":
				         ((EntitySearchResult)(this.Value)).UserDefinedIdentifier3 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "UserDefinedIdentifier4":
				         ((EntitySearchResult)(this.Value)).UserDefinedIdentifier4 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "UserDefinedIdentifier5":
				         ((EntitySearchResult)(this.Value)).UserDefinedIdentifier5 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "UserDefinedIdentifier6":
				         ((EntitySearchResult)(this.Value)).UserDefinedIdentifier6 = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "Type":
				         ((EntitySearchResult)(this.Value)).Type = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "Domicile":
				         ((EntitySearchResult)(this.Value)).Domicile = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "CountryOfIncorporation":
				         ((EntitySearchResult)(this.Value)).CountryOfIncorporation = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "ParentOrgId":
				         ((EntitySearchResult)(this.Value)).ParentOrgId = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				    case "UltimateParentOrgId":
				         ((EntitySearchResult)(this.Value)).UltimateParentOrgId = base.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
				    
				     oDataObjectBuilder = this;
				    return true;
				}
                // Unknown property names fall through to the base builder. The throwOnException
                // argument is forwarded, so the caller's choice applies.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
           
        

            /// <summary>
            /// No property of this type is read as a nested object here, so every key goes straight
            /// to the base lookup.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }

        /// <summary>
        /// Each call returns a new builder, so separate parses never share a partly filled result.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new EntitySearchResultObjectBuilder(serializerContext, existingObject);
        }

    }
}
