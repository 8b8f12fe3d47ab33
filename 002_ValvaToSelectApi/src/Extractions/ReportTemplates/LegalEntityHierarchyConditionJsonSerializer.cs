namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using Newtonsoft.Json.Linq;
    using System;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    /// <summary>
    /// Writes and reads the single DeltaDays property of a legal entity hierarchy condition.
    /// </summary>
    internal class LegalEntityHierarchyConditionJsonSerializer : OdataJsonTypeSerializerBase<LegalEntityHierarchyCondition>
    {
        protected override void SerializeProperties(LegalEntityHierarchyCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // On a patch the value must implement IDssChangeTracking or this cast throws.
            var tracking = serializerContext.IsPatch ? (IDssChangeTracking)value : null;
            if (tracking == null || tracking.HasPropertyChanged("DeltaDays"))
            {
                // DeltaDays is nullable, so a null value is passed on to the writer as is rather
                // than being skipped.
                writer.NamedInt32("DeltaDays", value.DeltaDays);
            }
        }
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new LegalEntityHierarchyConditionObjectBuilder(serializerContext, existingObject);
        }
        public class LegalEntityHierarchyConditionObjectBuilder : JsonObjectBuilderBase<LegalEntityHierarchyCondition>
        {
            /// <summary>Initializes a new instance of the <see cref="LegalEntityHierarchyConditionObjectBuilder"/> class.</summary>
            /// <param name="serializerContext">The type serializer context.</param>
            /// <param name="existingObject">The existing instance for which to build, null if new object should be created.</param>
            public LegalEntityHierarchyConditionObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(LegalEntityHierarchyCondition), existingObject)
            {
            }
            /// <summary>Adds a item to this instance.</summary>
            /// <param name="name">The name of the item to add.</param>
            /// <param name="value">The value of the item to add.</param>
            /// <param name="oDataObjectBuilder">The object builder itself</param>
            /// <param name="throwOnException">The value indicating whether to throw an exception if type doesn't match</param>
            /// <returns>Boolean value indicating whether the item was added.</returns>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Creates the condition on the first property when no existing instance was
                // supplied.
                this.Value = this.Value ?? new LegalEntityHierarchyCondition();
                switch (name)
                {
                    case "DeltaDays":
                        ((LegalEntityHierarchyCondition)this.Value).DeltaDays = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Unknown names fall to the base builder, with throwOnException forwarded.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
