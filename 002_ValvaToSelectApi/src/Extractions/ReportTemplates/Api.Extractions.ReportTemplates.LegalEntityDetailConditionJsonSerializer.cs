namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    
    /// <summary>
    /// Uses the <see cref="LegalEntityDetailConditionJsonSerializer"/> to serialize and
    /// deserialize JSON payloads for <see cref="LegalEntityDetailCondition"/>.
    /// </summary>
    internal class LegalEntityDetailConditionJsonSerializer : OdataJsonTypeSerializerBase<LegalEntityDetailCondition>
    {
        /// <summary>
        /// Serialize <see cref="LegalEntityDetailCondition"/> object to JSON.
        /// </summary>
        /// <param name="value">The object to serialize.</param>
        /// <param name="writer">The writer to which the payload must be written.</param>
        /// <param name="serializerContext">
        /// An instance of <see cref="ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext"/>.
        /// </param>
        /// <param name="selection">Properties to include or expand.</param>
        protected override void SerializeProperties(LegalEntityDetailCondition value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Only a PATCH gets a change tracker; otherwise target stays null and every property
            // is written, so a full update always carries DeltaDays.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking target = (serializerContext.IsPatch ? value : null);
            // On a PATCH, DeltaDays is sent only if its setter ran, since the setter raises
            // OnPropertyChanged. Setting it to the value it already held still counts as a change.
            if (((target == null) 
                        || target.HasPropertyChanged("DeltaDays")))
            {
                // Zero is written like any other value, so a condition created with Create(0)
                // sends "DeltaDays": 0 and not an omitted field.
                writer.NamedInt32("DeltaDays", value.DeltaDays);
            }
        }
        
        /// <summary>
        /// Return object value builder provider for an object instance.
        /// </summary>
        /// <param name="serializerContext">
        /// An instance of <see cref="ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext"/>.
        /// </param>
        /// <param name="existingObject">
        /// The object to be deserialized.
        /// </param>
        /// <returns>
        /// An instance of <see cref="ValvaTo.Select.Core.RestApi.Serializers.ODataObjectBuilder"/> to build an object instance of <see cref="LegalEntityDetailCondition"/>.
        /// </returns>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call returns a new builder; the existing object is handed on, so the result is
            // filled in place of a new instance.
            return new LegalEntityDetailConditionObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// Object value builder for <see cref="LegalEntityDetailCondition"/>.
        /// </summary>
        public class LegalEntityDetailConditionObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<LegalEntityDetailCondition>
        {
            /// <summary>
            /// Create an instance of <see cref="LegalEntityDetailConditionObjectBuilder"/> to build
            /// an object instance of <see cref="LegalEntityDetailCondition"/>.
            /// </summary>
            /// <param name="serializerContext">
            /// An instance of <see cref="ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext"/>.
            /// </param>
            /// <param name="existingObject">
            /// The object created at the start of deserialization.
            /// </param>
            public LegalEntityDetailConditionObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(LegalEntityDetailCondition), existingObject)
            {
            }
            
            /// <summary>
            /// Add a name/value pair to the object.
            /// </summary>
            /// <param name="name">Name of the property to which value needs to be added.</param>
            /// <param name="value">Value to add to the object.</param>
            /// <param name="oDataObjectBuilder">oDataObjectBuilder that will be returned back.</param>
            /// <param name="throwOnException">Flag to decide whether exception needs to be thrown or not.</param>
            /// <returns>Add method object builder that will be returned back.</returns>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException=true)
            {
                // The instance is created lazily on the first property, so a payload with no
                // recognised properties still yields an object once Add is called.
                if ((this.Value == null))
                {
                    this.Value = new LegalEntityDetailCondition();
                }
                // Property names are matched with ordinal, case-sensitive equality: "deltaDays"
                // does not match and goes to the base class.
                string pnStr = name;
                // A null name skips the matching and goes straight to the base class.
                if ((pnStr != null))
                {
                    // The conversion goes through the context's value formatter, so a string such
                    // as "7" or a number such as 7 may both become 7, as the formatter allows.
                    if ((pnStr == "DeltaDays"))
                    {
                        ((LegalEntityDetailCondition)(this.Value)).DeltaDays = base.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value, null);
                        // The builder stays the current one, since DeltaDays is a scalar and no
                        // nested object is opened.
                        oDataObjectBuilder = this;
                        return true;
                    }
                }
                // Unknown names go to the base class. throwOnException is passed on, so the
                // base uses the caller's choice.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            /// <summary>
            /// Get Object value builder provider for <see cref="LegalEntityDetailCondition"/> object.
            /// </summary>
            /// <param name="key">Name of the property</param>
            /// <returns>An instance of <see cref="ValvaTo.Select.Core.RestApi.Serializers.ODataObjectBuilder"/> to build the object.</returns>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // The condition has no nested object or collection properties, so every key goes
                // to the base class.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
