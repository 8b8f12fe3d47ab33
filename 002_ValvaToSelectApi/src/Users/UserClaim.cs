/*
 * Defines a user claim resource with a string key, an integer user id and three string fields,
 * plus the JSON serializer that the TypeSerializer attribute ties to it. Each property setter
 * passes its own name to OnPropertyChanged. In patch mode the serializer checks those same names
 * with HasPropertyChanged and writes only the properties reported as changed. Reading goes the
 * other way: a nested builder creates the UserClaim on first use and fills it one named property
 * at a time, converting raw values with the context's primitive formatter.
 */
namespace ValvaTo.Select.Api.Users
{
    using System.Runtime.CompilerServices;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using System.Xml.Serialization;
    
    /// <KeyProperties>
    /// UserClaimId
    /// </KeyProperties>
    [global::Microsoft.OData.Client.Key("UserClaimId")]
    [global::Microsoft.OData.Client.EntitySet("UserClaims")]
    [TypeSerializer(typeof(UserClaimJsonSerializer), "json")]
    public class UserClaim : ChangeTrackedResource
    {
        /// <summary>
        /// Backing field for the key named in the Key attribute; being a string, it stays null
        /// until assigned.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _UserClaimId;
    
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string UserClaimId
        {
            get
            {
                return this._UserClaimId;
            }
            set
            {
                // The field is stored before OnPropertyChanged runs, so a handler reading
                // UserClaimId sees the new value. The name string passed here must stay in step
                // with the one the serializer checks through HasPropertyChanged.
                this._UserClaimId = value;
                this.OnPropertyChanged("UserClaimId");
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _UserId;
    
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
                // UserId is an int, so an unassigned claim holds 0 rather than null, and a full
                // write emits 0 for it.
                this._UserId = value;
                this.OnPropertyChanged("UserId");
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Type;
    
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this._Type = value;
                this.OnPropertyChanged("Type");
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Subject;
    
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Subject
        {
            get
            {
                return this._Subject;
            }
            set
            {
                this._Subject = value;
                this.OnPropertyChanged("Subject");
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Value;
    
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value;
                this.OnPropertyChanged("Value");
            }
        }
    }
    
    #region Serializers
    /// <summary>
    /// Writes and reads UserClaim as JSON; the property name strings used here must match those
    /// raised in the setters.
    /// </summary>
    internal class UserClaimJsonSerializer : OdataJsonTypeSerializerBase<UserClaim>
    {
        protected override void SerializeProperties(UserClaim value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // The tracker is used only when the context is a patch and the resource implements
            // IDssChangeTracking; otherwise it is null and every property is written. Example: in
            // a patch where only Subject is reported as changed, "Subject" is the only property
            // emitted.
            var changeTracker = serializerContext.IsPatch ? value as IDssChangeTracking : null;
                            
            // Properties are written in a fixed order, one condition each; a null string value is
            // still handed to NamedString rather than skipped.
            if (changeTracker == null || changeTracker.HasPropertyChanged("UserClaimId")) writer.NamedString("UserClaimId", value.UserClaimId);
            if (changeTracker == null || changeTracker.HasPropertyChanged("UserId")) writer.NamedInt32("UserId", value.UserId);
            if (changeTracker == null || changeTracker.HasPropertyChanged("Type")) writer.NamedString("Type", value.Type);
            if (changeTracker == null || changeTracker.HasPropertyChanged("Subject")) writer.NamedString("Subject", value.Subject);
            if (changeTracker == null || changeTracker.HasPropertyChanged("Value")) writer.NamedString("Value", value.Value);
        }

        /// <summary>
        /// Returns a new builder on each call and passes existingObject along, so parsing can fill
        /// an object the caller already holds.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new UserClaimObjectBuilder(serializerContext, existingObject);
        }
        
        public class UserClaimObjectBuilder : JsonObjectBuilderBase<UserClaim>
        {
            public UserClaimObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(UserClaim), existingObject)
            {
            }

            /// <summary>
            /// The parser calls this once per JSON property. It makes sure a UserClaim exists, sets
            /// the matching property and returns itself through oDataObjectBuilder so that the next
            /// property lands on the same object.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {                             
                // Creates the target lazily when no existing object was supplied, so Value is
                // non-null in every case below, including the default branch.
                Value = Value ?? new global::ValvaTo.Select.Api.Users.UserClaim();
                
                switch(name)
                {
                    case "UserClaimId":
                    {
                        ((global::ValvaTo.Select.Api.Users.UserClaim)Value).UserClaimId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        // Handing back this builder keeps the parser on the same object for the
                        // sibling properties that follow.
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // UserId is the only numeric field, so it alone goes through ConvertToInt32;
                    // the other four use ConvertToString.
                    case "UserId":
                    {
                        ((global::ValvaTo.Select.Api.Users.UserClaim)Value).UserId = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Type":
                    {
                        ((global::ValvaTo.Select.Api.Users.UserClaim)Value).Type = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Subject":
                    {
                        ((global::ValvaTo.Select.Api.Users.UserClaim)Value).Subject = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "Value":
                    {
                        ((global::ValvaTo.Select.Api.Users.UserClaim)Value).Value = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    // Unknown property names are left to the base class rather than dropped here,
                    // and throwOnException is passed on to it.
                    default:
                    {
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                    }
                }
            }

            /// <summary>
            /// UserClaim has no object-valued properties, so every key falls through to the base
            /// provider.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
    #endregion
}
