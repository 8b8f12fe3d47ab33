/*
 * Turns an ODataError into JSON and rebuilds one from parsed JSON. On write, SerializeProperties
 * emits only code, message and target; the details and inner error are not written. On read, a
 * builder hands out a nested builder for each object-valued key, and the finished object comes
 * back through Add under the same key. RootObjectBuilder takes the outer "error" key,
 * ODataErrorObjectBuilder fills the error and hands out builders for "details" and "innererror",
 * and ODataInnerErrorBuilder nests further inner errors the same way. Each builder creates its
 * target object lazily, on first use.
 */
namespace ValvaTo.Select.Api.Core.Serializers.Json
{
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;

    public class JsonErrorSerializer : OdataJsonTypeSerializerBase<ODataError>
    {
        /// <summary>
        /// Writes the error's own members; the reply's "error" wrapper is the caller's.
        /// </summary>
        protected override void SerializeProperties(ODataError value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Only these three members are written, so Details and InnerError filled in by the
            // builders below do not appear in the output.
            writer.NamedString("code", value.ErrorCode);
            writer.NamedString("message", value.Message);
            writer.NamedString("target", value.Target);
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Reading starts at the reply's outer object, so the root builder that expects the
            // "error" wrapper is returned, with existingObject passed on to the base.
            return new RootObjectBuilder(serializerContext, existingObject);
        }

        public class RootObjectBuilder : JsonObjectBuilderBase<ODataError>
        {
            public RootObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ODataError), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Every key, matched or not, leaves this builder as the current one.
                oDataObjectBuilder = this;
                if (name == "error")
                {
                    // The value is the ODataError built by the ODataErrorObjectBuilder handed out
                    // for this key; it replaces any earlier Value, and a value of another type
                    // makes the cast throw.
                    this.Value = (ODataError)value;
                    return true;
                }

                // Any other top-level key is handled by the base class.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                if (key == "error")
                {
                    // No existing object is given, so the nested builder creates a new error on
                    // its first property.
                    return new ODataErrorObjectBuilder(this.SerializerContext, null);
                }
                // For any other key the root builder itself acts as the nested provider.
                return this;
            }
        }

        public class ODataErrorObjectBuilder : JsonObjectBuilderBase<ODataError>
        {
            public ODataErrorObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ODataError), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The error is created on the first property, so Value stays null until a member
                // arrives.
                this.Value = this.Value ?? new ODataError();

                var odataError = (ODataError)this.Value;

                oDataObjectBuilder = this;
                // For {"code":"X","message":"Y"}, two calls set ErrorCode to "X" and Message to
                // "Y" and each returns true; Target is left as it was.
                switch (name)
                {
                    case "code":
                        odataError.ErrorCode = (string)value;
                        return true;
                    case "message":
                        odataError.Message = (string)value;
                        return true;
                    case "target":
                        odataError.Target = (string)value;
                        return true;
                    // Details and inner error arrive already built by the builders from
                    // GetObjectValueBuilderProvider, so they are cast, not converted.
                    case "details":
                        odataError.Details = (ODataErrorDetails)value;
                        return true;
                    case "innererror":
                        odataError.InnerError = (Microsoft.OData.ODataInnerError)value;
                        return true;
                    default:
                        // Unknown keys go to the base class with the caller's throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // This runs before the object is created if "details" or "innererror" is the first
                // key, so the error is created here when Value is still null.
                this.Value = this.Value ?? new ODataError();
                var odataError = (ODataError)this.Value;

                switch (key)
                {
                    case "details":
                        // The error's current Details is passed as the existing object for the
                        // nested builder.
                        return new ErrorDetailsObjectBuilder(this.SerializerContext, odataError.Details);
                    case "innererror":
                        return new ODataInnerErrorBuilder(this.SerializerContext, odataError.InnerError);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }

        public class ErrorDetailsObjectBuilder : JsonObjectBuilderBase<ODataErrorDetails>
        {
            public ErrorDetailsObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ODataErrorDetails), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                oDataObjectBuilder = this;
                // Keys with the "odata" prefix go to the base class before any details object is
                // created.
                if (name.StartsWith("odata"))
                {
                    return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }

                this.Value = this.Value ?? new ODataErrorDetails();
                var odataErrorDetails = (ODataErrorDetails)this.Value;
                switch (name)
                {
                    case "code":
                        odataErrorDetails.Code = (string)value;
                        return true;
                    case "message":
                        odataErrorDetails.Message = (string)value;
                        return true;
                    case "target":
                        odataErrorDetails.Target = (string)value;
                        return true;
                }

                // Unknown keys return false here instead of going to the base class, and
                // throwOnException plays no part.
                return false;
            }
        }

        public class ODataInnerErrorBuilder : JsonObjectBuilderBase<Microsoft.OData.ODataInnerError>
        {
            public ODataInnerErrorBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(ODataErrorDetails), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // As with the details builder, "odata"-prefixed keys bypass the inner error object
                // entirely.
                if (name.StartsWith("odata"))
                {
                    return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }

                this.Value = this.Value ?? new Microsoft.OData.ODataInnerError();
                var odataInnerError = (Microsoft.OData.ODataInnerError)this.Value;
                switch (name)
                {
                    case "message":
                        odataInnerError.Message = (string)value;
                        return true;
                    case "stacktrace":
                        odataInnerError.StackTrace = (string)value;
                        return true;
                    case "type":
                        odataInnerError.TypeName = (string)value;
                        return true;
                    case "innererror":
                        // A nested inner error, built by the builder from
                        // GetObjectValueBuilderProvider, is stored here, so a chain of any depth
                        // is rebuilt one level per builder.
                        odataInnerError.InnerError = (Microsoft.OData.ODataInnerError)value;
                        return true;
                }

                return false;
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Value is not created here, so this expects at least one plain member of this
                // inner error to have been added before the nested "innererror" key.
                var odataInnerError = (Microsoft.OData.ODataInnerError)this.Value;

                switch (key)
                {
                    case "innererror":
                        // Each nesting level gets its own builder, with the current InnerError as
                        // its existing object.
                        return new ODataInnerErrorBuilder(this.SerializerContext, odataInnerError.InnerError);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
