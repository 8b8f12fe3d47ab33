using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Search;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.SelectExpand;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using Microsoft.OData.Client;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Net.Http;

namespace ValvaTo.Select.Api.Search
{
	/// <summary>
	/// Serializes an object to json format
	/// </summary>
	internal class MifidSubclassSearchResultJsonSerializer : OdataJsonTypeSerializerBase<MifidSubclassSearchResult>
	{
		protected override void SerializeProperties(MifidSubclassSearchResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			var changeTracker = serializerContext.IsPatch ? (IDssChangeTracking)value : null;
			if (changeTracker == null || changeTracker.HasPropertyChanged("Key"))
			{
				writer.NamedString("Key", value.Key);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("Description"))
			{
				writer.NamedString("Description", value.Description);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("InstrumentType"))
			{
				if (value.InstrumentType == default(InstrumentType))
				{
					if (serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("InstrumentType", value.InstrumentType.ToString());
					}
				}
				else
				{
					writer.NamedString("InstrumentType", value.InstrumentType.ToString());
				}
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("Status"))
			{
				if (value.Status == default(ValidityStatus))
				{
					if (serializerContext.Options.SerializeDefaultEnums)
					{
						writer.NamedString("Status", value.Status.ToString());
					}
				}
				else
				{
					writer.NamedString("Status", value.Status.ToString());
				}
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("Source"))
			{
				writer.NamedString("Source", value.Source);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("Identifier"))
			{
				writer.NamedString("Identifier", value.Identifier);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("IdentifierType"))
			{
				if (value.IdentifierType == IdentifierType.NONE)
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
			if (changeTracker == null || changeTracker.HasPropertyChanged("UserDefinedIdentifier"))
			{
				writer.NamedString("UserDefinedIdentifier", value.UserDefinedIdentifier);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("UserDefinedIdentifier2"))
			{
				writer.NamedString("UserDefinedIdentifier2", value.UserDefinedIdentifier2);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("UserDefinedIdentifier3"))
			{
				writer.NamedString("UserDefinedIdentifier3", value.UserDefinedIdentifier3);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("UserDefinedIdentifier4"))
			{
				writer.NamedString("UserDefinedIdentifier4", value.UserDefinedIdentifier4);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("UserDefinedIdentifier5"))
			{
				writer.NamedString("UserDefinedIdentifier5", value.UserDefinedIdentifier5);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("UserDefinedIdentifier6"))
			{
				writer.NamedString("UserDefinedIdentifier6", value.UserDefinedIdentifier6);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("AssetClassCode"))
			{
				writer.NamedString("AssetClassCode", value.AssetClassCode);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("AssetClassDescription"))
			{
				writer.NamedString("AssetClassDescription", value.AssetClassDescription);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("SubAssetClassCode"))
			{
				writer.NamedString("SubAssetClassCode", value.SubAssetClassCode);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("SubAssetClassDescription"))
			{
				writer.NamedString("SubAssetClassDescription", value.SubAssetClassDescription);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("SubAssetClassPermId"))
			{
				writer.NamedString("SubAssetClassPermId", value.SubAssetClassPermId);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("SubClassPermId"))
			{
				writer.NamedString("SubClassPermId", value.SubClassPermId);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("CdsSubClass"))
			{
				writer.NamedString("CdsSubClass", value.CdsSubClass);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("DeliveryCashSettleLocation"))
			{
				writer.NamedString("DeliveryCashSettleLocation", value.DeliveryCashSettleLocation);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("FreightType"))
			{
				writer.NamedString("FreightType", value.FreightType);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("FreightSubType"))
			{
				writer.NamedString("FreightSubType", value.FreightSubType);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("FreightSize"))
			{
				writer.NamedString("FreightSize", value.FreightSize);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("LoadType"))
			{
				writer.NamedString("LoadType", value.LoadType);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("MifidContractType"))
			{
				writer.NamedString("MifidContractType", value.MifidContractType);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("MifidLiquidityFlagEsma"))
			{
				writer.NamedString("MifidLiquidityFlagEsma", value.MifidLiquidityFlagEsma);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("ThresholdEffectiveDate"))
			{
				writer.NamedDateTimeOffset("ThresholdEffectiveDate", value.ThresholdEffectiveDate);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("ThresholdEndDate"))
			{
				writer.NamedDateTimeOffset("ThresholdEndDate", value.ThresholdEndDate);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("NotionalCurrency"))
			{
				writer.NamedString("NotionalCurrency", value.NotionalCurrency);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("NotionalCurrencyPair"))
			{
				writer.NamedString("NotionalCurrencyPair", value.NotionalCurrencyPair);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("Parameter"))
			{
				writer.NamedString("Parameter", value.Parameter);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("PostTradeLisThresholdValue"))
			{
				writer.NamedInt64("PostTradeLisThresholdValue", value.PostTradeLisThresholdValue);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("PostTradeSstiThresholdValue"))
			{
				writer.NamedInt64("PostTradeSstiThresholdValue", value.PostTradeSstiThresholdValue);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("PreTradeLisThresholdValue"))
			{
				writer.NamedInt64("PreTradeLisThresholdValue", value.PreTradeLisThresholdValue);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("PreTradeSstiThresholdValue"))
			{
				writer.NamedInt64("PreTradeSstiThresholdValue", value.PreTradeSstiThresholdValue);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("SettlementType"))
			{
				writer.NamedString("SettlementType", value.SettlementType);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("SpecificRouteOrTimeCharterAverage"))
			{
				writer.NamedString("SpecificRouteOrTimeCharterAverage", value.SpecificRouteOrTimeCharterAverage);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("UnderlyingAssetType"))
			{
				writer.NamedString("UnderlyingAssetType", value.UnderlyingAssetType);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("UnderlyingCommodity"))
			{
				writer.NamedString("UnderlyingCommodity", value.UnderlyingCommodity);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("TermOfTheUnderlyingInterestRate"))
			{
				writer.NamedString("TermOfTheUnderlyingInterestRate", value.TermOfTheUnderlyingInterestRate);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("TermOfTheUnderlyingBond"))
			{
				writer.NamedString("TermOfTheUnderlyingBond", value.TermOfTheUnderlyingBond);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("TimeToMaturityBucket"))
			{
				writer.NamedString("TimeToMaturityBucket", value.TimeToMaturityBucket);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("TimeToMaturityBucketOfTheOption"))
			{
				writer.NamedString("TimeToMaturityBucketOfTheOption", value.TimeToMaturityBucketOfTheOption);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("MifidUnderlyingIndexName"))
			{
				writer.NamedString("MifidUnderlyingIndexName", value.MifidUnderlyingIndexName);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("UnderlyingInterestRate"))
			{
				writer.NamedString("UnderlyingInterestRate", value.UnderlyingInterestRate);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("UnderlyingIsin"))
			{
				writer.NamedString("UnderlyingIsin", value.UnderlyingIsin);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("UnderlyingIssuerLei"))
			{
				writer.NamedString("UnderlyingIssuerLei", value.UnderlyingIssuerLei);
			}
			if (changeTracker == null || changeTracker.HasPropertyChanged("UnderlyingReferenceEntityType"))
			{
				writer.NamedString("UnderlyingReferenceEntityType", value.UnderlyingReferenceEntityType);
			}
		}
		
		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
			return new MifidSubclassSearchResultObjectBuilder(serializerContext, existingObject);
		}
		
		public class MifidSubclassSearchResultObjectBuilder : JsonObjectBuilderBase<MifidSubclassSearchResult>
		{
			public MifidSubclassSearchResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
				: base(serializerContext, typeof(MifidSubclassSearchResult), existingObject)
			{
			}
			
			/// <summary>
			/// Adds a scalar property to specified object.
			/// </summary>
			/// <param name="name">Name of the property.</param>
			/// <param name="value">Value of the property.</param>
			/// <param name="oDataObjectBuilder">Object builder containing the object.</param>
			/// <param name="throwOnException"> Optional. If set to true an exception will be thrown, otherwise any exception is ignored</param>
			/// <returns>Object with added property.</returns>
			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				MifidSubclassSearchResult target = Value;
				if (target == null)
				{
					target = new MifidSubclassSearchResult();
				}
				
				Value = target;
				switch(name)
				{
					case "Key":
					{
							((MifidSubclassSearchResult)Value).Key = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "Description":
					{
							((MifidSubclassSearchResult)Value).Description = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "InstrumentType":
					{
							((MifidSubclassSearchResult)Value).InstrumentType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<InstrumentType>(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "Status":
					{
							((MifidSubclassSearchResult)Value).Status = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValidityStatus>(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "Source":
					{
							((MifidSubclassSearchResult)Value).Source = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "Identifier":
					{
							((MifidSubclassSearchResult)Value).Identifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "IdentifierType":
					{
							((MifidSubclassSearchResult)Value).IdentifierType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<IdentifierType>(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "UserDefinedIdentifier":
					{
							((MifidSubclassSearchResult)Value).UserDefinedIdentifier = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "UserDefinedIdentifier2":
					{
							((MifidSubclassSearchResult)Value).UserDefinedIdentifier2 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "UserDefinedIdentifier3":
					{
							((MifidSubclassSearchResult)Value).UserDefinedIdentifier3 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "UserDefinedIdentifier4":
					{
							((MifidSubclassSearchResult)Value).UserDefinedIdentifier4 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "UserDefinedIdentifier5":
					{
							((MifidSubclassSearchResult)Value).UserDefinedIdentifier5 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "UserDefinedIdentifier6":
					{
							((MifidSubclassSearchResult)Value).UserDefinedIdentifier6 = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "AssetClassCode":
					{
							((MifidSubclassSearchResult)Value).AssetClassCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "AssetClassDescription":
					{
							((MifidSubclassSearchResult)Value).AssetClassDescription = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "SubAssetClassCode":
					{
							((MifidSubclassSearchResult)Value).SubAssetClassCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "SubAssetClassDescription":
					{
							((MifidSubclassSearchResult)Value).SubAssetClassDescription = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "SubAssetClassPermId":
					{
							((MifidSubclassSearchResult)Value).SubAssetClassPermId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "SubClassPermId":
					{
							((MifidSubclassSearchResult)Value).SubClassPermId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "CdsSubClass":
					{
							((MifidSubclassSearchResult)Value).CdsSubClass = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "DeliveryCashSettleLocation":
					{
							((MifidSubclassSearchResult)Value).DeliveryCashSettleLocation = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "FreightType":
					{
							((MifidSubclassSearchResult)Value).FreightType = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "FreightSubType":
					{
							((MifidSubclassSearchResult)Value).FreightSubType = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "FreightSize":
					{
							((MifidSubclassSearchResult)Value).FreightSize = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "LoadType":
					{
							((MifidSubclassSearchResult)Value).LoadType = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "MifidContractType":
					{
							((MifidSubclassSearchResult)Value).MifidContractType = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "MifidLiquidityFlagEsma":
					{
							((MifidSubclassSearchResult)Value).MifidLiquidityFlagEsma = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "ThresholdEffectiveDate":
					{
							((MifidSubclassSearchResult)Value).ThresholdEffectiveDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "ThresholdEndDate":
					{
							((MifidSubclassSearchResult)Value).ThresholdEndDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "NotionalCurrency":
					{
							((MifidSubclassSearchResult)Value).NotionalCurrency = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "NotionalCurrencyPair":
					{
							((MifidSubclassSearchResult)Value).NotionalCurrencyPair = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "Parameter":
					{
							((MifidSubclassSearchResult)Value).Parameter = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "PostTradeLisThresholdValue":
					{
							((MifidSubclassSearchResult)Value).PostTradeLisThresholdValue = SerializerContext.PrimitiveValueFormatter.ConvertToInt64(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "PostTradeSstiThresholdValue":
					{
							((MifidSubclassSearchResult)Value).PostTradeSstiThresholdValue = SerializerContext.PrimitiveValueFormatter.ConvertToInt64(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "PreTradeLisThresholdValue":
					{
							((MifidSubclassSearchResult)Value).PreTradeLisThresholdValue = SerializerContext.PrimitiveValueFormatter.ConvertToInt64(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "PreTradeSstiThresholdValue":
					{
							((MifidSubclassSearchResult)Value).PreTradeSstiThresholdValue = SerializerContext.PrimitiveValueFormatter.ConvertToInt64(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "SettlementType":
					{
							((MifidSubclassSearchResult)Value).SettlementType = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "SpecificRouteOrTimeCharterAverage":
					{
							((MifidSubclassSearchResult)Value).SpecificRouteOrTimeCharterAverage = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "UnderlyingAssetType":
					{
							((MifidSubclassSearchResult)Value).UnderlyingAssetType = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "UnderlyingCommodity":
					{
							((MifidSubclassSearchResult)Value).UnderlyingCommodity = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "TermOfTheUnderlyingInterestRate":
					{
							((MifidSubclassSearchResult)Value).TermOfTheUnderlyingInterestRate = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "TermOfTheUnderlyingBond":
					{
							((MifidSubclassSearchResult)Value).TermOfTheUnderlyingBond = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "TimeToMaturityBucket":
					{
							((MifidSubclassSearchResult)Value).TimeToMaturityBucket = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "TimeToMaturityBucketOfTheOption":
					{
							((MifidSubclassSearchResult)Value).TimeToMaturityBucketOfTheOption = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "MifidUnderlyingIndexName":
					{
							((MifidSubclassSearchResult)Value).MifidUnderlyingIndexName = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "UnderlyingInterestRate":
					{
							((MifidSubclassSearchResult)Value).UnderlyingInterestRate = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "UnderlyingIsin":
					{
							((MifidSubclassSearchResult)Value).UnderlyingIsin = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "UnderlyingIssuerLei":
					{
							((MifidSubclassSearchResult)Value).UnderlyingIssuerLei = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					case "UnderlyingReferenceEntityType":
					{
							((MifidSubclassSearchResult)Value).UnderlyingReferenceEntityType = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
							oDataObjectBuilder = this;
							return true;
						}
					default:
					{
						return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
					}
				}
			}

			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}
	
	
	[TypeSerializer(typeof(OtcsSearchRequestJsonSerializer), "json")]
	public class OtcsSearchRequest : ChangeTrackedResource
	{
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static OtcsSearchRequest Create(IdentifierType identifierType, string identifier, OtcsStatus assetStatus)
		{
			return new OtcsSearchRequest()
			{
				IdentifierType = identifierType,
				Identifier = identifier,
				AssetStatus = assetStatus,
			};
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private IdentifierType _IdentifierType;
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public IdentifierType IdentifierType
		{
			get
			{
				return _IdentifierType;
			}
			set
			{
				_IdentifierType = value;
				OnPropertyChanged("IdentifierType");
			}
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private string _Identifier;
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public string Identifier
		{
			get
			{
				return _Identifier;
			}
			set
			{
				_Identifier = value;
				OnPropertyChanged("Identifier");
			}
		}
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private OtcsStatus _AssetStatus;
		
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public OtcsStatus AssetStatus
		{
			get
			{
				return _AssetStatus;
			}
			set
			{
				_AssetStatus = value;
				OnPropertyChanged("AssetStatus");
			}
		}
	}
}
