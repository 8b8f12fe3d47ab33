using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
	internal class IntradayPricingExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<IntradayPricingExtractionRequest>
	{
		/// <summary>
		/// Override this if you want custom serialization
		/// </summary>
		/// <param name="value">value</param>
		/// <param name="writer">writer</param>
		/// <param name="serializerContext">The serializer context used by the serializer</param>
		/// <param name="selection">The selection.</param>
		protected override void SerializeProperties(IntradayPricingExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
			if (changeTracking == null || changeTracking.HasPropertyChanged("ContentFieldNames"))
			{
				writer.NamedProperty("ContentFieldNames");
				if (value.ContentFieldNames == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (string item1 in value.ContentFieldNames)
					{
						writer.String(item1);
					}
					writer.EndArray();
				}
			}
			if (changeTracking == null || changeTracking.HasPropertyChanged("IdentifierList"))
			{
				writer.NamedProperty("IdentifierList");
				serializerContext.TypeSerializerFactory.GetSerializer(value.IdentifierList != null ? value.IdentifierList.GetType() : typeof (InstrumentIdentifierListBase), "json")
					.Serialize(serializerContext, value.IdentifierList, writer, typeof(InstrumentIdentifierListBase), null, false);
			}
			if (changeTracking == null || changeTracking.HasPropertyChanged("Condition"))
			{
				writer.NamedProperty("Condition");
				serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof (IntradayPricingCondition), "json")
					.Serialize(serializerContext, value.Condition, writer, typeof(IntradayPricingCondition), null, false);
			}
		}

		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
			return new IntradayPricingExtractionRequestObjectBuilder(serializerContext, existingObject);
		}

		public class IntradayPricingExtractionRequestObjectBuilder : JsonObjectBuilderBase<IntradayPricingExtractionRequest>
		{
			public IntradayPricingExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
				: base(serializerContext, typeof(IntradayPricingExtractionRequest), existingObject)
			{}

			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				Value = Value ?? new IntradayPricingExtractionRequest();
				switch (name)
				{
					case "ContentFieldNames":
						Value.ContentFieldNames = (DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(Value.ContentFieldNames, value);
						oDataObjectBuilder = this;
						return true;
					case "IdentifierList":
						Value.IdentifierList = (InstrumentIdentifierListBase)value;
						oDataObjectBuilder = this;
						return true;
					case "Condition":
						Value.Condition = (IntradayPricingCondition)value;
						oDataObjectBuilder = this;
						return true;
				}
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}

			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				switch (key)
				{
					case "ContentFieldNames":
						return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue, null)).GetBuilderProvider(SerializerContext);
					case "IdentifierList":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(InstrumentIdentifierListBase), "json").GetBuilderProvider(SerializerContext);
					case "Condition":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(IntradayPricingCondition), "json").GetBuilderProvider(SerializerContext);
				}
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}

	/// <summary>
	/// The Rest API Data Dictionary
	/// </summary>
	[TypeSerializerAttribute(typeof (LegalEntityAuditExtractionRequestJsonSerializer), "json")]
	public class LegalEntityAuditExtractionRequest : ExtractionRequestBase
	{
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private EntityIdentifierListBase _IdentifierList;

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static LegalEntityAuditExtractionRequest Create(DssCollection<string> contentFieldNames, EntityIdentifierListBase identifierList)
		{
			return new LegalEntityAuditExtractionRequest { ContentFieldNames = contentFieldNames, IdentifierList = identifierList };
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public DssCollection<string> ContentFieldNames
		{
			get { return _ContentFieldNames; }
			set
			{
				_ContentFieldNames = value;
				OnPropertyChanged("ContentFieldNames");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public EntityIdentifierListBase IdentifierList
		{
			get { return _IdentifierList; }
			set
			{
				_IdentifierList = value;
				OnPropertyChanged("IdentifierList");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private DssCollection<string> _ContentFieldNames = new DssCollection<string>();
	}

	internal class LegalEntityAuditExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<LegalEntityAuditExtractionRequest>
	{
		/// <summary>
		/// Override this if you want custom serialization
		/// </summary>
		/// <param name="value">value</param>
		/// <param name="writer">writer</param>
		/// <param name="serializerContext">The serializer context used by the serializer</param>
		/// <param name="selection">The selection.</param>
		protected override void SerializeProperties(LegalEntityAuditExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
			if (changeTracking == null || changeTracking.HasPropertyChanged("ContentFieldNames"))
			{
				writer.NamedProperty("ContentFieldNames");
				if (value.ContentFieldNames == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (string item1 in value.ContentFieldNames)
					{
						writer.String(item1);
					}
					writer.EndArray();
				}
			}
			if (changeTracking == null || changeTracking.HasPropertyChanged("IdentifierList"))
			{
				writer.NamedProperty("IdentifierList");
				serializerContext.TypeSerializerFactory.GetSerializer(value.IdentifierList != null ? value.IdentifierList.GetType() : typeof (EntityIdentifierListBase), "json")
					.Serialize(serializerContext, value.IdentifierList, writer, typeof(EntityIdentifierListBase), null, false);
			}
		}

		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
			return new LegalEntityAuditExtractionRequestObjectBuilder(serializerContext, existingObject);
		}

		public class LegalEntityAuditExtractionRequestObjectBuilder : JsonObjectBuilderBase<LegalEntityAuditExtractionRequest>
		{
			public LegalEntityAuditExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
				: base(serializerContext, typeof(LegalEntityAuditExtractionRequest), existingObject)
			{}

			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				Value = Value ?? new LegalEntityAuditExtractionRequest();
				switch (name)
				{
					case "ContentFieldNames":
						Value.ContentFieldNames = (DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(Value.ContentFieldNames, value);
						oDataObjectBuilder = this;
						return true;
					case "IdentifierList":
						Value.IdentifierList = (EntityIdentifierListBase)value;
						oDataObjectBuilder = this;
						return true;
				}
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}

			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				switch (key)
				{
					case "ContentFieldNames":
						return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue, null)).GetBuilderProvider(SerializerContext);
					case "IdentifierList":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(EntityIdentifierListBase), "json").GetBuilderProvider(SerializerContext);
				}
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}

	/// <summary>
	/// The Rest API Data Dictionary
	/// </summary>
	[TypeSerializerAttribute(typeof (LegalEntityHierarchyExtractionRequestJsonSerializer), "json")]
	public class LegalEntityHierarchyExtractionRequest : ExtractionRequestBase
	{
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private EntityIdentifierListBase _IdentifierList;

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private LegalEntityHierarchyCondition _Condition;

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static LegalEntityHierarchyExtractionRequest Create(DssCollection<string> contentFieldNames, EntityIdentifierListBase identifierList, LegalEntityHierarchyCondition condition)
		{
			return new LegalEntityHierarchyExtractionRequest { ContentFieldNames = contentFieldNames, IdentifierList = identifierList, Condition = condition };
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public DssCollection<string> ContentFieldNames
		{
			get { return _ContentFieldNames; }
			set
			{
				_ContentFieldNames = value;
				OnPropertyChanged("ContentFieldNames");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public EntityIdentifierListBase IdentifierList
		{
			get { return _IdentifierList; }
			set
			{
				_IdentifierList = value;
				OnPropertyChanged("IdentifierList");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public LegalEntityHierarchyCondition Condition
		{
			get { return _Condition; }
			set
			{
				_Condition = value;
				OnPropertyChanged("Condition");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private DssCollection<string> _ContentFieldNames = new DssCollection<string>();
	}

	internal class LegalEntityHierarchyExtractionRequestJsonSerializer : OdataJsonTypeSerializerBase<LegalEntityHierarchyExtractionRequest>
	{
		/// <summary>
		/// Override this if you want custom serialization
		/// </summary>
		/// <param name="value">value</param>
		/// <param name="writer">writer</param>
		/// <param name="serializerContext">The serializer context used by the serializer</param>
		/// <param name="selection">The selection.</param>
		protected override void SerializeProperties(LegalEntityHierarchyExtractionRequest value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
		{
			var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
			if (changeTracking == null || changeTracking.HasPropertyChanged("ContentFieldNames"))
			{
				writer.NamedProperty("ContentFieldNames");
				if (value.ContentFieldNames == null)
				{
					writer.Null();
				}
				else
				{
					writer.BeginArray();
					foreach (string item1 in value.ContentFieldNames)
					{
						writer.String(item1);
					}
					writer.EndArray();
				}
			}
			if (changeTracking == null || changeTracking.HasPropertyChanged("IdentifierList"))
			{
				writer.NamedProperty("IdentifierList");
				serializerContext.TypeSerializerFactory.GetSerializer(value.IdentifierList != null ? value.IdentifierList.GetType() : typeof (EntityIdentifierListBase), "json")
					.Serialize(serializerContext, value.IdentifierList, writer, typeof(EntityIdentifierListBase), null, false);
			}
			if (changeTracking == null || changeTracking.HasPropertyChanged("Condition"))
			{
				writer.NamedProperty("Condition");
				serializerContext.TypeSerializerFactory.GetSerializer(value.Condition != null ? value.Condition.GetType() : typeof (LegalEntityHierarchyCondition), "json")
					.Serialize(serializerContext, value.Condition, writer, typeof(LegalEntityHierarchyCondition), null, false);
			}
		}

		public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
		{
			return new LegalEntityHierarchyExtractionRequestObjectBuilder(serializerContext, existingObject);
		}

		public class LegalEntityHierarchyExtractionRequestObjectBuilder : JsonObjectBuilderBase<LegalEntityHierarchyExtractionRequest>
		{
			public LegalEntityHierarchyExtractionRequestObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
				: base(serializerContext, typeof(LegalEntityHierarchyExtractionRequest), existingObject)
			{}

			public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
			{
				Value = Value ?? new LegalEntityHierarchyExtractionRequest();
				switch (name)
				{
					case "ContentFieldNames":
						Value.ContentFieldNames = (DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection(Value.ContentFieldNames, value);
						oDataObjectBuilder = this;
						return true;
					case "IdentifierList":
						Value.IdentifierList = (EntityIdentifierListBase)value;
						oDataObjectBuilder = this;
						return true;
					case "Condition":
						Value.Condition = (LegalEntityHierarchyCondition)value;
						oDataObjectBuilder = this;
						return true;
				}
				return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
			}

			public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
			{
				switch (key)
				{
					case "ContentFieldNames":
						return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue, null)).GetBuilderProvider(SerializerContext);
					case "IdentifierList":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(EntityIdentifierListBase), "json").GetBuilderProvider(SerializerContext);
					case "Condition":
						return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(LegalEntityHierarchyCondition), "json").GetBuilderProvider(SerializerContext);
				}
				return base.GetObjectValueBuilderProvider(key);
			}
		}
	}

	/// <summary>
	/// The Rest API Data Dictionary
	/// </summary>
	[TypeSerializerAttribute(typeof (LegalEntityDetailExtractionRequestJsonSerializer), "json")]
	public class LegalEntityDetailExtractionRequest : ExtractionRequestBase
	{
		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private EntityIdentifierListBase _IdentifierList;

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private LegalEntityDetailCondition _Condition;

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public static LegalEntityDetailExtractionRequest Create(DssCollection<string> contentFieldNames, EntityIdentifierListBase identifierList, LegalEntityDetailCondition condition)
		{
			return new LegalEntityDetailExtractionRequest { ContentFieldNames = contentFieldNames, IdentifierList = identifierList, Condition = condition };
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public DssCollection<string> ContentFieldNames
		{
			get { return _ContentFieldNames; }
			set
			{
				_ContentFieldNames = value;
				OnPropertyChanged("ContentFieldNames");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public EntityIdentifierListBase IdentifierList
		{
			get { return _IdentifierList; }
			set
			{
				_IdentifierList = value;
				OnPropertyChanged("IdentifierList");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		public LegalEntityDetailCondition Condition
		{
			get { return _Condition; }
			set
			{
				_Condition = value;
				OnPropertyChanged("Condition");
			}
		}

		[GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
		private DssCollection<string> _ContentFieldNames = new DssCollection<string>();
	}
}
