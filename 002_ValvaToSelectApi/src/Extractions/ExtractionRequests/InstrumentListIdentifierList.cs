/*
 * Defines an identifier list that refers to an instrument list by its id string, as a subclass of
 * InstrumentIdentifierListBase, together with a JSON serializer for that single property. Writing
 * emits InstrumentListId as a named string, which a patch skips unless the property is reported as
 * changed. Reading stores the value, after the formatter's string conversion, on a list created on
 * first use.
 */
namespace ValvaTo.Select.Api.Extractions.ExtractionRequests
{
    using Select.Core.RestApi;
    using Select.Core.RestApi.Domain;
    using Select.Core.RestApi.Serializers;
    using Select.Core.RestApi.Serializers.Json;
    using Select.Core.RestApi.Serializers.Json.Parser;
    using Select.Core.RestApi.Serializers.Json.Writer;
    using Select.Core.RestApi.SelectExpand;
    using Microsoft.OData.Client;
    using System.Dynamic;
    using System.Net.Http;

    /// 
    /// There are no comments for InstrumentListIdentifierList in the schema.
    /// 
    [TypeSerializer(typeof(InstrumentListIdentifierListJsonSerializer), "json")]
    public class InstrumentListIdentifierList
        : InstrumentIdentifierListBase
    {
        /// 
        /// Create a new InstrumentListIdentifierList instance
        /// 
        /// 
        /// Initial value of InstrumentListId.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentListIdentifierList Create(string instrumentListId)
        {
            // The initializer runs the setter, so InstrumentListId is reported through
            // OnPropertyChanged even when the id passed in is null.
            return new InstrumentListIdentifierList()
            {
                InstrumentListId = instrumentListId,
            };
        }

        /// 
        /// There are no comments for Prop InstrumentListId in the schema.
        /// 
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string InstrumentListId
        {
            get
            {
                return this._InstrumentListId;
            }
            set
            {
                this._InstrumentListId = value;
                // This literal must equal the name the serializer passes to HasPropertyChanged.
                this.OnPropertyChanged("InstrumentListId");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _InstrumentListId;
    }

    #region Serializer

    //Serializer for type ValvaTo.Select.Api.Extractions.ExtractionRequests.InstrumentListIdentifierList
    internal class InstrumentListIdentifierListJsonSerializer
        : OdataJsonTypeSerializerBase<InstrumentListIdentifierList>
    {
        protected override void SerializeProperties(InstrumentListIdentifierList value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // This is null unless the context is a patch and the value implements
            // IDssChangeTracking; when it is null, InstrumentListId is written unconditionally.
            var changeTracking = serializerContext.IsPatch ? value as IDssChangeTracking : null;

            if (changeTracking == null || changeTracking.HasPropertyChanged("InstrumentListId"))
            {
                // The id is written by NamedString without a nested serializer; for example, an id
                // of "abc" comes out as "InstrumentListId": "abc".
                writer.NamedString("InstrumentListId", value.InstrumentListId);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call creates a new builder and passes existingObject to the base constructor
            // unchanged.
            return new InstrumentListIdentifierListObjectBuilder(serializerContext, existingObject);
        }

        public class InstrumentListIdentifierListObjectBuilder
            : JsonObjectBuilderBase<InstrumentListIdentifierList>
        {
            public InstrumentListIdentifierListObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(InstrumentListIdentifierList), existingObject)
            {
            }

            /// <summary>
            /// Converts the parsed value to a string through the context's formatter. Unknown names
            /// go to the base builder with the caller's throwOnException setting.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The list is created only when the builder has none yet, so a later Add reuses
                // the same instance.
                this.Value = this.Value ?? new InstrumentListIdentifierList();

                switch (name)
                {
                    case "InstrumentListId":
                        ((InstrumentListIdentifierList)this.Value).InstrumentListId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // No key here needs a nested builder, because the only property declared in this
                // class is a string; every key goes to the base.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }

    #endregion Serializer
}
