/*
 * Turns a FundSearchResult into a flat set of named JSON string properties and rebuilds one from
 * incoming name/value pairs. On output, SerializeProperties writes each property in a fixed order,
 * and in a patch context it keeps only the properties the object itself reports as changed. On
 * input, GetBuilderProvider hands out a FundSearchResultObjectBuilder, and the parser calls its
 * Add once per property. Add converts each raw value with the context's PrimitiveValueFormatter
 * and stores it on a lazily created result. The property names written here must match the case
 * labels in Add exactly, or a written value will not be read back into the same property.
 */
using ValvaTo.Select.Api.Content;
using Fund = ValvaTo.Select.Api.Content.Fund;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

namespace ValvaTo.Select.Api.Search
{
	/// <summary>
	/// Writes and reads FundSearchResult as OData JSON. Strings are written as they are, while the
	/// four enum properties get special handling for their default value.
	/// </summary>
	internal class FundSearchResultJsonSerializer : OdataJsonTypeSerializerBase<FundSearchResult>
	{
		/// <summary>
		/// The selection argument is never read here, so every property that passes the change
		/// check is written, in the order below.
		/// </summary>
		protected override void SerializeProperties(
			FundSearchResult	value,
			IODataWriter		writer,
			ITypeSerializerContext	serializerContext,
			ISelectExpandAdapter	selection)
		{
		
			// A null patchableObject means "write everything". That happens outside a patch, or
			// when the value does not implement IDssChangeTracking. For example, in a patch where
			// only FundName changed, the output holds just FundName.
			var patchableObject = serializerContext.IsPatch ? value as IDssChangeTracking : null;
		
			// String properties have no default-value check, so they are passed to NamedString
			// with whatever they hold, including null or empty values.
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("Key")))
				writer.NamedString("Key", value.Key);
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("Description")))
				writer.NamedString("Description", value.Description);
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("InstrumentType")))
			{
				// A default enum is left out of the output unless SerializeDefaultEnums is set.
				// Both branches write the same text, so the option only decides whether the default
				// appears at all.
				if (value.InstrumentType != default(InstrumentType))
					writer.NamedString("InstrumentType", value.InstrumentType.ToString());
				else if (serializerContext.Options.SerializeDefaultEnums)
					writer.NamedString("InstrumentType", value.InstrumentType.ToString());
			}
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("Identifier")))
				writer.NamedString("Identifier", value.Identifier);
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("IdentifierType")))
			{
				// Unlike the other three enums, IdentifierType is compared against
				// IdentifierType.NONE rather than default(IdentifierType). So NONE with
				// SerializeDefaultEnums off leaves the property out of the output entirely.
				if (value.IdentifierType != IdentifierType.NONE)
					writer.NamedString("IdentifierType", value.IdentifierType.ToString());
				else if (serializerContext.Options.SerializeDefaultEnums)
					writer.NamedString("IdentifierType", value.IdentifierType.ToString());
			}
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("UserDefinedIdentifier")))
				writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("UserDefinedIdentifier2")))
				writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("UserDefinedIdentifier3")))
				writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("UserDefinedIdentifier4")))
				writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("UserDefinedIdentifier5")))
				writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("UserDefinedIdentifier6")))
				writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);

		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("FundName")))
				writer.NamedString("FundName", value.FundName);
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("FundAdministrator")))
				writer.NamedString("FundAdministrator", value.FundAdministrator);
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("PortfolioManager")))
				writer.NamedString("PortfolioManager", value.PortfolioManager);
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("DomicileCode")))
				writer.NamedString("DomicileCode", value.DomicileCode);
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("CurrencyCode")))
				writer.NamedString("CurrencyCode", value.CurrencyCode);
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("InvestmentType")))
				writer.NamedString("InvestmentType", value.InvestmentType);
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("SubType")))
			{
				// SubType and AssetStatus follow the same default-value rule as the other enums.
				if (value.SubType != default(Fund.FundSubType))
					writer.NamedString("SubType", value.SubType.ToString());
				else if (serializerContext.Options.SerializeDefaultEnums)
					writer.NamedString("SubType", value.SubType.ToString());
			}
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("AssetStatus")))
			{
				if (value.AssetStatus != default(Fund.FundStatus))
					writer.NamedString("AssetStatus", value.AssetStatus.ToString());
				else if (serializerContext.Options.SerializeDefaultEnums)
					writer.NamedString("AssetStatus", value.AssetStatus.ToString());
			}
		
			// The issuer fields are plain strings and follow the same unconditional write as the
			// other string properties.
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("IssuerName")))
				writer.NamedString("IssuerName", value.IssuerName);
		
			if ((patchableObject == null) || (patchableObject.HasPropertyChanged("IssuerOrgId")))
				writer.NamedString("IssuerOrgId", value.IssuerOrgId);

		}

		/// <summary>
		/// A new builder is created on every call. The context and existingObject are handed
		/// straight to it, and its base class receives them as well.
		/// </summary>
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
			return new FundSearchResultObjectBuilder(serializerContext, existingObject);
		}
		/// <summary>
		/// Builds a FundSearchResult one property at a time as the JSON parser reports name/value
		/// pairs. Names this class does not know are passed on to JsonObjectBuilderBase.
		/// </summary>
		public class FundSearchResultObjectBuilder : JsonObjectBuilderBase<FundSearchResult>
		{
			public FundSearchResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
				: base(serializerContext,typeof(FundSearchResult), existingObject)
			{
			}
		
			/// <summary>
			/// Returns true once a known property is stored. It also sets oDataObjectBuilder to
			/// this builder, so the parser keeps sending values for this object to the same
			/// builder.
			/// </summary>
			public override bool Add(
				string	name,
				object	value,
				ref IODataObjectBuilder oDataObjectBuilder,
				bool throwOnException = true)
			{
				// The result is created on the first Add only when Value is still null. Any Value
				// already present is therefore updated in place rather than replaced.
				if (Value == null)
					Value = new FundSearchResult();
		
				// The match is an ordinal, case-sensitive string switch. A name like "key" or
				// "fundname" matches no case and falls through to base.Add.
				switch (name)
				{
					case "Key":
						// Every string property is routed through ConvertToString, so non-string
						// JSON values are turned into text by the formatter rather than assigned
						// directly.
						Value.Key = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "Description":
						Value.Description = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "InstrumentType":
						// The enum properties use ConvertToEnum with the matching enum type. A
						// value that was left out of the JSON because it was the default never
						// reaches Add, so the property keeps whatever the FundSearchResult
						// constructor gave it.
						Value.InstrumentType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<InstrumentType>(value);
						oDataObjectBuilder = this;
						return true;
					case "Identifier":
						Value.Identifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "IdentifierType":
						Value.IdentifierType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IdentifierType>(value);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier":
						Value.UserDefinedIdentifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier2":
						Value.UserDefinedIdentifier2 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier3":
						Value.UserDefinedIdentifier3 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier4":
						Value.UserDefinedIdentifier4 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier5":
						Value.UserDefinedIdentifier5 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "UserDefinedIdentifier6":
						Value.UserDefinedIdentifier6 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "FundName":
						Value.FundName = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "FundAdministrator":
						Value.FundAdministrator = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "PortfolioManager":
						Value.PortfolioManager = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "DomicileCode":
						Value.DomicileCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "CurrencyCode":
						Value.CurrencyCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "InvestmentType":
						Value.InvestmentType = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "SubType":
						// SubType and AssetStatus use the nested Fund enum types, the same ones
						// the writer compares against with default(...).
						Value.SubType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<Fund.FundSubType>(value);
						oDataObjectBuilder = this;
						return true;
					case "AssetStatus":
						Value.AssetStatus = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<Fund.FundStatus>(value);
						oDataObjectBuilder = this;
						return true;
					case "IssuerName":
						Value.IssuerName = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;
					case "IssuerOrgId":
						Value.IssuerOrgId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
						oDataObjectBuilder = this;
						return true;

				}
				// Reached only for names not handled above. The caller's throwOnException flag is
				// forwarded, so the base class decides whether an unknown name fails or is
				// ignored.
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}
		
			/// <summary>
			/// This override only delegates to the base class. FundSearchResult has no nested
			/// objects of its own handled here, so every key gets the base provider.
			/// </summary>
			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
}
