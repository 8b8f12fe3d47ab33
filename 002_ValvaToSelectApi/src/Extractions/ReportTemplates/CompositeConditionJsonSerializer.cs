namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using System;
    using System.CodeDom.Compiler;
    using Microsoft.OData.Client;

    /// <summary>Condition settings of a composite report template.</summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeConditionJsonSerializer), "json")]
    public class CompositeCondition : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>Create a new CompositeCondition.</summary>
        /// <param name="scalableCurrency">Initial value of ScalableCurrency. </param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeCondition Create(bool scalableCurrency)
        {
            // The object initializer sets the value through the property setter, so a created
            // instance already has ScalableCurrency marked as changed.
            return new global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeCondition
            {
                ScalableCurrency = scalableCurrency,
            };
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _ScalableCurrency;
        /// <summary>
        /// There are no comments for ScalableCurrency in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool ScalableCurrency
        {
            get
            {
                return this._ScalableCurrency;
            }
            set
            {
                this._ScalableCurrency = value;
                // Raising the change notification on every set, even to the same value, marks the
                // property as changed for PATCH serialization.
                this.OnPropertyChanged("ScalableCurrency");
            }
        }
    }

    /// <summary>JSON serializer for type CompositeCondition.</summary>
    internal class CompositeConditionJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<CompositeCondition>
    {
        /// <summary>Serializes the properties defined in the type CompositeCondition to JSON.</summary>
        /// <param name="value">Object instance to serialize the properties for.</param>
        /// <param name="writer">IODataWriter instance to serialize to.</param>
        /// <param name="serializerContext">Context for serializer.</param>
        /// <param name="selection">Selection adapter.</param>
        protected override void SerializeProperties(global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeCondition value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Only a PATCH uses change tracking; otherwise the adapter is null and
            // ScalableCurrency is always written.
            global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking hasPropertyChangedAdapter = serializerContext.IsPatch ? (global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking)value : (global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking)null;
            if (hasPropertyChangedAdapter == null || hasPropertyChangedAdapter.HasPropertyChanged("ScalableCurrency"))
            {
                // A false value is written too, because only the change check decides whether the
                // property is included.
                writer.NamedBoolean("ScalableCurrency", value.ScalableCurrency);
            }
        }

        /// <summary>Creates IODataBuilderProvider instance.</summary>
        /// <param name="serializerContext">Context for serializer.</param>
        /// <param name="existingObject">Instance of existing object.</param>
        /// <returns>IODataBuilderProvider instance.</returns>
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeConditionJsonSerializer.CompositeConditionObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>Implementation of IODataObjectBuilder for the type CompositeCondition.</summary>
        public class CompositeConditionObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<CompositeCondition>
        {
            /// <summary>Initializes a new instance of the CompositeConditionObjectBuilder class.</summary>
            /// <param name="serializerContext">Context for serializer.</param>
            /// <param name="existingObject">Instance of existing object.</param>
            public CompositeConditionObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, Object existingObject) : base(serializerContext, typeof(CompositeCondition), existingObject)
            {
            }

            /// <summary>Adds value to the object being built.</summary>
            /// <param name="name">Name of property.</param>
            /// <param name="value">Value to set.</param>
            /// <param name="oDataObjectBuilder">ODataObjectBuilder with which to continue later.</param>
            /// <param name="throwOnException">Should an exception be thrown or an error be captured on fail to add.</param>
            /// <returns>True on Add succeeded, otherwise false.</returns>
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The condition object is created lazily so that an existing instance supplied to
                // the builder is updated rather than replaced.
                if (this.Value == null)
                {
                    this.Value = new global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeCondition();
                }

                switch (name)
                {
                    // The name must match exactly; other names go to the base builder.
                    case "ScalableCurrency":
                        ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.CompositeCondition)this.Value).ScalableCurrency = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                // throwOnException is passed on, so the base call honours the caller's choice.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>Gets the property value builder provider for properties of the object being built.</summary>
            /// <param name="key">Key to get value builder provider for.</param>
            /// <returns>IODataBuilderProvider instance.</returns>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // CompositeCondition has no nested members, so every key is left to the base
                // provider.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
