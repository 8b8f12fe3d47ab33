namespace ValvaTo.Select.Api.Extractions.ReportTemplates {
    
    /// <summary>
    /// There are no comments for RatingLevel in the schema.
    /// </summary>
    /// <KeyProperties>
    /// </KeyProperties>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializer(typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.RatingLevelJsonSerializer), "json")]
    public class RatingLevel : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource {
        /// <summary>
        /// Create a new RatingLevel.
        /// </summary>
        /// <param name="isIssue">Initial value of "IsIssue".</param>
        /// <param name="isIssuer">Initial value of "IsIssuer".</param>
        /// <param name="issuerOutlookScopeCodeFilter">Initial value of "IssuerOutlookScopeCodeFilter".</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static RatingLevel Create(bool isIssue, bool isIssuer, string issuerOutlookScopeCodeFilter) {
            // The values are applied through the property setters, so all three are recorded as
            // changed. A patch built from an object made here therefore sends all three.
            return new RatingLevel() {
                IsIssue = isIssue,
                IsIssuer = isIssuer,
                IssuerOutlookScopeCodeFilter = issuerOutlookScopeCodeFilter,
            };
        }
        /// <summary>
        /// There are no comments for Property IsIssue in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IsIssue;

        /// <summary>
        /// There are no comments for Property IsIssue in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IsIssue {
            get {
                return this._IsIssue;
            }
            set {
                // The setter never compares the new value with the old one. Assigning the same
                // value still raises a change, and that property is included in the next patch.
                this._IsIssue = value;
                this.OnPropertyChanged("IsIssue");
            }
        }

        /// <summary>
        /// There are no comments for Property IsIssuer in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private bool _IsIssuer;

        /// <summary>
        /// There are no comments for Property IsIssuer in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public bool IsIssuer {
            get {
                return this._IsIssuer;
            }
            set {
                this._IsIssuer = value;
                this.OnPropertyChanged("IsIssuer");
            }
        }

        /// <summary>
        /// There are no comments for Property IssuerOutlookScopeCodeFilter in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _IssuerOutlookScopeCodeFilter;

        /// <summary>
        /// There are no comments for Property IssuerOutlookScopeCodeFilter in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string IssuerOutlookScopeCodeFilter {
            get {
                return this._IssuerOutlookScopeCodeFilter;
            }
            set {
                this._IssuerOutlookScopeCodeFilter = value;
                this.OnPropertyChanged("IssuerOutlookScopeCodeFilter");
            }
        }
    }

    internal class RatingLevelJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Extractions.ReportTemplates.RatingLevel> {
        protected override void SerializeProperties(ValvaTo.Select.Api.Extractions.ReportTemplates.RatingLevel value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection) {
            // A patch request passes the object itself as its change tracker, so only changed
            // properties are written. Any other request leaves the tracker null, and every
            // property is written.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracking = serializerContext.IsPatch ? value : null;
            // Each property is guarded the same way. Under a patch, a property that was never set
            // is left out of the JSON rather than sent with its default value.
            if (changeTracking == null || changeTracking.HasPropertyChanged("IsIssue")) {
                writer.NamedBoolean("IsIssue", value.IsIssue);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("IsIssuer")) {
                writer.NamedBoolean("IsIssuer", value.IsIssuer);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("IssuerOutlookScopeCodeFilter")) {
                writer.NamedString("IssuerOutlookScopeCodeFilter", value.IssuerOutlookScopeCodeFilter);
            }
        }

        /// <summary>
        /// Returns the builder provider associated with the object
        /// </summary>
        public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) {
            // A new builder is made for each parse. When existingObject is supplied, it is filled
            // in place instead of being replaced by a new instance.
            return new RatingLevelObjectBuilder(serializerContext, existingObject);
        }

        public class RatingLevelObjectBuilder : ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<ValvaTo.Select.Api.Extractions.ReportTemplates.RatingLevel> {
            public RatingLevelObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(ValvaTo.Select.Api.Extractions.ReportTemplates.RatingLevel), existingObject) {
            }

            /// <summary>
            /// Adds a parsed primitive or object value to build a user visible object
            /// Use the return value to specify if the value should be added to passed object (true) or a replacement is expected and the 
            /// out parameter is set (false)
            /// </summary>
            /// <param name="name">Property name</param>
            /// <param name="value">Primitive or Object representation of the property</param>
            /// <param name="oDataObjectBuilder">ODataO builder to use when adding nested objects.</param>
            /// <param name="throwOnException">true if an exception should be thrown on error, otherwise the unknown property have been ignored</param>
            /// <returns>True if the value added to this object, false if the parser should call TryCreateObject to get a replacement object builder</returns>
            public override bool Add(string name, object value, ref ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true) {
                // The object is created lazily on the first property read from JSON. If no
                // existing object was supplied, the properties fill a fresh instance.
                if (this.Value == null) {
                    this.Value = new ValvaTo.Select.Api.Extractions.ReportTemplates.RatingLevel();
                }
                switch (name) {
                    case "IsIssue": {
                            ((ValvaTo.Select.Api.Extractions.ReportTemplates.RatingLevel)(this.Value)).IsIssue = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                            // Returning this builder and true tells the parser the value was
                            // stored on this object. No replacement builder is needed.
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "IsIssuer": {
                            ((ValvaTo.Select.Api.Extractions.ReportTemplates.RatingLevel)(this.Value)).IsIssuer = this.SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                    case "IssuerOutlookScopeCodeFilter": {
                            ((ValvaTo.Select.Api.Extractions.ReportTemplates.RatingLevel)(this.Value)).IssuerOutlookScopeCodeFilter = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                        }
                }
                // Any name not matched above is handed to the base builder to decide.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Returns a builder that can be used to parse an object value for the given key
            /// </summary>
            public override ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key) {
                // RatingLevel has no nested object properties, so every key falls through to the
                // base builder.
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
