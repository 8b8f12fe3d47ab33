/*
 * Converts FundAllocationCondition to and from OData JSON. SerializeProperties writes its only
 * property, the FundAllocationTypes list, as a JSON array of strings. On input, GetBuilderProvider
 * returns an object builder: Add fills a new or given condition from parsed properties, and
 * GetObjectValueBuilderProvider supplies an enum parser for that array's elements.
 */
using System;
using System.Collections.ObjectModel;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    class FundAllocationConditionJsonSerializer
    : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<FundAllocationCondition>
    {
        protected override void SerializeProperties(FundAllocationCondition value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Outside a patch the tracker stays null, so the list is always written; in a patch
            // the condition itself is the tracker, and the list is written only if it reports a
            // change.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTrackedObject = ((serializerContext.IsPatch) ? (value) : (null));
            if ((((changeTrackedObject == null) || changeTrackedObject.HasPropertyChanged("FundAllocationTypes")))) {
                writer.NamedProperty("FundAllocationTypes");
                // A null list is written as JSON null; returning early skips nothing because no
                // other property follows.
                if ((value.FundAllocationTypes == null)) {
                    writer.Null();
                    return;
                }
                writer.BeginArray();
                foreach (FundAllocationTypes item in value.FundAllocationTypes) {
                    // Each element is written as its ToString text, which for a defined enum value
                    // is the member name.
                    writer.String(item.ToString());
                }
                writer.EndArray();
            }
        }
        
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new FundAllocationConditionObjectBuilder(serializerContext, existingObject);
        }
        
        public class FundAllocationConditionObjectBuilder
        : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<FundAllocationCondition>
        {
            public FundAllocationConditionObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
            : 
            base(serializerContext, typeof(FundAllocationCondition), existingObject)
            {
            }
            
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The condition is created on the first Add only when the builder got no existing
                // object, so every later property lands on that same instance.
                if ((this.Value == null)) {
                    this.Value = new FundAllocationCondition();
                }
                switch (name)
                {
                    case "FundAllocationTypes":
                        ((FundAllocationCondition)(this.Value)).FundAllocationTypes = ((ValvaTo.Select.Core.RestApi.DssCollection<FundAllocationTypes>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<FundAllocationTypes>(((ObservableCollection<FundAllocationTypes>)(((FundAllocationCondition)(this.Value)).FundAllocationTypes)), value, null)));
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "FundAllocationTypes":
                        // Elements are parsed with ConvertToEnum, passing null as its second
                        // argument; the write delegate is left null because this provider is used
                        // to build values, not to write them.
                        return new ValvaTo.Select.Core.RestApi.Serializers.Json.JsonPrimitiveSerializer<FundAllocationTypes>(((System.Func<ValvaTo.Select.Core.RestApi.Serializers.IPrimitiveValueFormatter, object, FundAllocationTypes>)((ValvaTo.Select.Core.RestApi.Serializers.IPrimitiveValueFormatter formatter, object parsedValue) => formatter.ConvertToEnum<FundAllocationTypes>(parsedValue, default(string)))), default(System.Action<ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter, FundAllocationTypes>)).GetBuilderProvider(this.SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
