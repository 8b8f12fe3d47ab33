namespace ValvaTo.Select.Api.Extractions.ExtractionRequests {
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
	
    /// <summary>
    ///     This class defines the JSON serializer for a raw extraction result.
    /// </summary>
    internal class RawExtractionResultJsonSerializer : OdataJsonTypeSerializerBase<RawExtractionResult>
    {
		/// <summary>
        /// SerializeProperties method
        /// </summary>
        protected override void SerializeProperties(RawExtractionResult value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            IDssChangeTracking change = serializerContext.IsPatch ? value : null;
            if ((change == null || change.HasPropertyChanged("JobId")))
            {
                  writer.NamedString("JobId", value.JobId);
            }
            if ((change == null || change.HasPropertyChanged("Notes")))
            {
                writer.NamedProperty("Notes");
                if (value.Notes == null)
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (var currentNotesEntry in value.Notes)
                    {
                        writer.String(currentNotesEntry);
                    }
                    writer.EndArray();
                }
            }
            if ((change == null || change.HasPropertyChanged("IdentifierValidationErrors")))
            {
                writer.NamedProperty("IdentifierValidationErrors");
                if (value.IdentifierValidationErrors == null)
                {
                    writer.Null();
                    return;
                }

                writer.BeginArray();
                foreach (var currentIdentifierValidationErrorsEntry in value.IdentifierValidationErrors)
                {
                      serializerContext.TypeSerializerFactory.GetSerializer(currentIdentifierValidationErrorsEntry != null  ? currentIdentifierValidationErrorsEntry.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.SubjectLists.IdentifierValidationError), "json", false).Serialize(serializerContext, currentIdentifierValidationErrorsEntry, writer, typeof(global::ValvaTo.Select.Api.Extractions.SubjectLists.IdentifierValidationError), null, false);
                }
                writer.EndArray();
            }
        }

        /// <summary>
        /// Returns the type specific OData Entry and Feed builder provider.
        /// </summary>
        /// <param name="serializerContext">Serializer context</param>
        /// <param name="existingObject">Existing object.</param>
        /// <returns>OData entry and feed builder.</returns>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new RawExtractionResultObjectBuilder(serializerContext, existingObject);
        }
    
        /// <summary>
        ///     This class defines a builder for a complex object.
        /// </summary>
        public class RawExtractionResultObjectBuilder : JsonObjectBuilderBase<RawExtractionResult>
        {
            /// <summary>
            /// Initializes a new instance of the RawExtractionResultObjectBuilder class.
            /// </summary>
            /// <param name="serializerContext">Serializer context</param>
            /// <param name="existingObject">Existing value.</param>
            public RawExtractionResultObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(RawExtractionResult), existingObject)
            {
            }

            /// <summary>
            /// Add method
            /// </summary>
            /// <param name="name">name parameter</param>
            /// <param name="value">value build</param>
            /// <param name="oDataObjectBuilder">oData instance comes from</param>
            /// <param name="throwOnException">Whether or not to throw on exceptions</param>
            /// <returns>Whether or not the add on result</returns>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                var resultObjectValue = Value ?? new RawExtractionResult();
        
                Value = resultObjectValue;
                switch (name)
                {
                   case "JobId":
                        this.Value.JobId = (global::System.String)(object)(this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value));
                        oDataObjectBuilder = this;
                        return true;
                    case "Notes":
                        this.Value.Notes = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::System.String>)(object)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::System.String>(this.Value.Notes, value));
                        oDataObjectBuilder = this;
                        return true;
                    case "IdentifierValidationErrors":
                        this.Value.IdentifierValidationErrors = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.SubjectLists.IdentifierValidationError>)(object)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.SubjectLists.IdentifierValidationError>(this.Value.IdentifierValidationErrors, value));
                        oDataObjectBuilder = this;
                        return true;

                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
        
            /// <summary>
            /// GetObjectValueBuilderProvider method
            /// </summary>
            /// <param name="key">key parameter</param>
            /// <returns>IODataBuilderProvider instance</returns>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Notes":
                        return new JsonPrimitiveSerializer<global::System.String>((formatter, parsedValue) => formatter.ConvertToString(parsedValue), null).GetBuilderProvider(this.SerializerContext, null);
                    case "IdentifierValidationErrors":
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.SubjectLists.IdentifierValidationError), "json", false).GetBuilderProvider(this.SerializerContext, null);
                }

                return base.GetObjectValueBuilderProvider(key);
            }  
        }
    }
}

namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
	
	/// <summary>
	/// Base type of all extraction requests.
	/// </summary>
	[ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ExtractionRequestBaseJsonSerializer), "json")]
    public abstract class ExtractionRequestBase : ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.CommoditiesCorrectionsHistoryExtractionRequest CreateCommoditiesCorrectionsHistoryExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.CommoditiesCorrectionsHistoryCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.CommoditiesCorrectionsHistoryExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="condition">Initial value of condition.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.DebtCorporateActionsIsoExtractionRequest CreateDebtCorporateActionsIsoExtractionRequest(global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsIsoCondition condition, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.DebtCorporateActionsIsoExtractionRequest
            {
                Condition = condition,
                IdentifierList = identifierList
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.DebtCorporateActionsStandardExtractionRequest CreateDebtCorporateActionsStandardExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.DebtCorporateActionsStandardCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.DebtCorporateActionsStandardExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ElektronEndOfDayPricingExtractionRequest CreateElektronEndOfDayPricingExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronEndOfDayPricingCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ElektronEndOfDayPricingExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SinglePriceHistoryExtractionRequest CreateSinglePriceHistoryExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.SinglePriceHistoryCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SinglePriceHistoryExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.PriceHistoryExtractionRequest CreatePriceHistoryExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.PriceHistoryCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.PriceHistoryExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.HistoricalReferenceExtractionRequest CreateHistoricalReferenceExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.HistoricalReferenceCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.HistoricalReferenceExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryIntradaySummariesExtractionRequest CreateTickHistoryIntradaySummariesExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryIntradaySummariesCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryIntradaySummariesExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryMarketDepthExtractionRequest CreateTickHistoryMarketDepthExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryMarketDepthCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryMarketDepthExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ElektronTimeseriesExtractionRequest CreateElektronTimeseriesExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.ElektronTimeseriesCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.ElektronTimeseriesExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryRawExtractionRequest CreateTickHistoryRawExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryRawExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryTimeAndSalesExtractionRequest CreateTickHistoryTimeAndSalesExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryTimeAndSalesCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TickHistoryTimeAndSalesExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.BondScheduleExtractionRequest CreateBondScheduleExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.BondScheduleCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.BondScheduleExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.CompositeExtractionRequest CreateCompositeExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.CompositeExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.CorporateActionsIpoExtractionRequest CreateCorporateActionsIpoExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsIpoCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.CorporateActionsIpoExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="condition">Initial value of condition.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.CorporateActionsIsoExtractionRequest CreateCorporateActionsIsoExtractionRequest(global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsIsoCondition condition, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.CorporateActionsIsoExtractionRequest
            {
                Condition = condition,
                IdentifierList = identifierList
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.CorporateActionsStandardExtractionRequest CreateCorporateActionsStandardExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.CorporateActionsStandardCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.CorporateActionsStandardExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EndOfDayPricingExtractionRequest CreateEndOfDayPricingExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EndOfDayPricingCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EndOfDayPricingExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EstimatesActualExtractionRequest CreateEstimatesActualExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesActualCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EstimatesActualExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EstimatesDetailExtractionRequest CreateEstimatesDetailExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesDetailCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EstimatesDetailExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EstimatesFootnotesCompanyExtractionRequest CreateEstimatesFootnotesCompanyExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesCompanyCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EstimatesFootnotesCompanyExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EstimatesFootnotesDetailExtractionRequest CreateEstimatesFootnotesDetailExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesFootnotesDetailCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EstimatesFootnotesDetailExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EstimatesSummaryExtractionRequest CreateEstimatesSummaryExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.EstimatesSummaryCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EstimatesSummaryExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.FixedIncomeAnalyticsExtractionRequest CreateFixedIncomeAnalyticsExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.FixedIncomeAnalyticsExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.FundAllocationExtractionRequest CreateFundAllocationExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.FundAllocationCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.FundAllocationExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.IntradayPricingExtractionRequest CreateIntradayPricingExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.IntradayPricingCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.IntradayPricingExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.LegalEntityAuditExtractionRequest CreateLegalEntityAuditExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierListBase identifierList)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.LegalEntityAuditExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.LegalEntityHierarchyExtractionRequest CreateLegalEntityHierarchyExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityHierarchyCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.LegalEntityHierarchyExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.LegalEntityDetailExtractionRequest CreateLegalEntityDetailExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.EntityIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.LegalEntityDetailCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.LegalEntityDetailExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.MBSFactorHistoryExtractionRequest CreateMBSFactorHistoryExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.MBSFactorHistoryExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.OwnershipExtractionRequest CreateOwnershipExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.OwnershipExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.PremiumEndOfDayPricingExtractionRequest CreatePremiumEndOfDayPricingExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumEndOfDayPricingCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.PremiumEndOfDayPricingExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.PremiumPricingExtractionRequest CreatePremiumPricingExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.PremiumPricingCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.PremiumPricingExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.RatingsExtractionRequest CreateRatingsExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.RatingsCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.RatingsExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SingleHistoricalPriceExtractionRequest CreateSingleHistoricalPriceExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.SingleHistoricalPriceCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SingleHistoricalPriceExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.StarmineExtractionRequest CreateStarmineExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList identifierList)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.StarmineExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SymbolCrossReferenceExtractionRequest CreateSymbolCrossReferenceExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.SymbolCrossReferenceCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SymbolCrossReferenceExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TechnicalIndicatorsExtractionRequest CreateTechnicalIndicatorsExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TechnicalIndicatorsCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TechnicalIndicatorsExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TermsAndConditionsExtractionRequest CreateTermsAndConditionsExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.SubjectIdentifierList identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.TermsAndConditionsCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TermsAndConditionsExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        /// <param name="condition">Initial value of condition.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TimeSeriesExtractionRequest CreateTimeSeriesExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList, global::ValvaTo.Select.Api.Extractions.ReportTemplates.TimeSeriesCondition condition)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TimeSeriesExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList,
                Condition = condition
            };
        }
        /// <summary>
        /// Create a new resource.
        /// </summary>
        /// <param name="contentFieldNames">Initial value of contentFieldNames.</param>
        /// <param name="identifierList">Initial value of identifierList.</param>
        [GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TrancheFactorHistoryExtractionRequest CreateTrancheFactorHistoryExtractionRequest(ValvaTo.Select.Core.RestApi.DssCollection<global::System.String> contentFieldNames, global::ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentIdentifierListBase identifierList)
        {
            return new global::ValvaTo.Select.Api.Extractions.ExtractionRequests.TrancheFactorHistoryExtractionRequest
            {
                ContentFieldNames = contentFieldNames,
                IdentifierList = identifierList
            };
        }
    }
}
