#pragma warning disable 1591

namespace ValvaTo.Select.Api.Content
{
    using System;
    using System.CodeDom.Compiler;
    using Microsoft.OData.Client;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.SelectExpand;

    /// <summary>
    /// There are no comments for ValvaTo.Select.Api.Content.Exchange in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Code
    /// </KeyProperties>
    [TypeSerializer(typeof(ExchangeJsonSerializer), "json")]
    [Microsoft.OData.Client.EntitySetAttribute("Exchanges")]
    [KeyAttribute("Code")]
    public class Exchange : ChangeTrackedResource
    {
        /// <summary>
        /// Create a new Exchange object.
        /// </summary>
        public Exchange()
        {
        }

        /// <summary>
        /// There are no comments for Code in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                this._Code = value;
                this.OnPropertyChanged("Code");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Code;
        /// <summary>
        /// There are no comments for Name in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
                this.OnPropertyChanged("Name");
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Name;
    }

    #region ComplexTypes
    #endregion ComplexTypes

    #region Serializers

    internal class ExchangeJsonSerializer : OdataJsonTypeSerializerBase<Exchange>
    {
        /// <summary>
        /// Serialize the object of type <see cref="Exchange" /> to the payload.
        /// </summary>
        /// <param name="value">Object to serialize.</param>
        /// <param name="writer">The <see cref="IODataWriter" /> used to serialize the object.</param>
        /// <param name="serializerContext">Serializer Context we are currently serializing.</param>
        /// <param name="selection">The selection adapter to take into account while serializing the object.</param>
        protected override void SerializeProperties(Exchange value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("Code"))
            {
                writer.NamedString("Code", value.Code);
            }

            if (changeTracking == null || changeTracking.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }
        }

        /// <summary>
        /// Interface implemented for OData builder providers
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ExchangeObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Default class to OData build <see cref="Exchange" />.
        /// </summary>
        public class ExchangeObjectBuilder : JsonObjectBuilderBase<Exchange>
        {
            /// <summary>
            /// Initializes a new instance of <see cref="ExchangeObjectBuilder"/> class.
            /// </summary>
            public ExchangeObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(Exchange), existingObject)
            {
            }

            /// <summary>
            /// Add key and object value to the OData builder
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                this.Value = (Exchange)this.Value ?? new Exchange();

                switch (name)
                {
                    case "Code":
                        ((Exchange)this.Value).Code = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value,
                            null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Name":
                        ((Exchange)this.Value).Name = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value,
                            null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// Get builder provider for value object
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }

    #endregion Serializers
}

#pragma warning restore 1591
