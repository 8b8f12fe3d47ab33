/*
 * Defines a user preference resource with an integer id and two nested settings objects, plus its
 * JSON serializer. When writing, each nested object is handed to the serializer the factory
 * returns for it. In patch mode, properties the change tracker does not report as changed are
 * skipped, using the same names the setters raise. When reading, the preference is created lazily,
 * and for the two nested properties builders come from those same serializers. The values that
 * reach Add for those properties are therefore already-built objects, which are cast and assigned.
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
    /// UserPreferenceId
    /// </KeyProperties>
    [global::Microsoft.OData.Client.EntitySet("UserPreferences")]
    [global::Microsoft.OData.Client.Key("UserPreferenceId")]
    [TypeSerializer(typeof(UserPreferenceJsonSerializer), "json")]
    public class UserPreference : ChangeTrackedResource
    {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _UserPreferenceId;
    
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int UserPreferenceId
        {
            get
            {
                return this._UserPreferenceId;
            }
            set
            {
                this._UserPreferenceId = value;
                this.OnPropertyChanged("UserPreferenceId");
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private ContentSettings _ContentSettings;
    
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public ContentSettings ContentSettings
        {
            get
            {
                return this._ContentSettings;
            }
            set
            {
                // Only replacing the reference passes through this setter and raises a change for
                // ContentSettings; edits made inside the existing object do not.
                this._ContentSettings = value;
                this.OnPropertyChanged("ContentSettings");
            }
        }
    
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private UiSettings _UiSettings;
    
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public UiSettings UiSettings
        {
            get
            {
                return this._UiSettings;
            }
            set
            {
                this._UiSettings = value;
                this.OnPropertyChanged("UiSettings");
            }
        }
    }
    
    #region Serializers
    internal class UserPreferenceJsonSerializer : OdataJsonTypeSerializerBase<UserPreference>
    {
        protected override void SerializeProperties(UserPreference value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // A null tracker means a full write: either the context is not a patch, or the
            // resource does not implement IDssChangeTracking.
            var changeTracker = serializerContext.IsPatch ? value as IDssChangeTracking : null;
                            
            if (changeTracker == null || changeTracker.HasPropertyChanged("UserPreferenceId")) writer.NamedInt32("UserPreferenceId", value.UserPreferenceId);
            if (changeTracker == null || changeTracker.HasPropertyChanged("ContentSettings"))
            {
                // The property name must be written before the nested serializer writes the value
                // that belongs to it, so these two calls must stay in this order.
                writer.NamedProperty("ContentSettings");
                // The serializer is chosen by runtime type when a value is present, so a derived
                // settings object is written by its own serializer. When the value is null, the
                // declared ContentSettings type is used and null is passed to Serialize.
                serializerContext.TypeSerializerFactory.GetSerializer(value.ContentSettings != null ? value.ContentSettings.GetType() : typeof(ContentSettings), "json").Serialize(serializerContext, value.ContentSettings, writer, typeof(ContentSettings), null);
            }
            if (changeTracker == null || changeTracker.HasPropertyChanged("UiSettings"))
            {
                writer.NamedProperty("UiSettings");
                // Same lookup as for ContentSettings, falling back to the declared UiSettings type
                // when the value is null.
                serializerContext.TypeSerializerFactory.GetSerializer(value.UiSettings != null ? value.UiSettings.GetType() : typeof(UiSettings), "json").Serialize(serializerContext, value.UiSettings, writer, typeof(UiSettings), null);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new UserPreferenceObjectBuilder(serializerContext, existingObject);
        }
        
        public class UserPreferenceObjectBuilder : JsonObjectBuilderBase<UserPreference>
        {
            public UserPreferenceObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(UserPreference), existingObject)
            {
            }

            /// <summary>
            /// The id is converted through the formatter, while the two settings values arrive
            /// already built by the nested builders that GetObjectValueBuilderProvider supplies.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {                             
                Value = Value ?? new global::ValvaTo.Select.Api.Users.UserPreference();
                
                switch(name)
                {
                    case "UserPreferenceId":
                    {
                        ((global::ValvaTo.Select.Api.Users.UserPreference)Value).UserPreferenceId = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "ContentSettings":
                    {
                        ((global::ValvaTo.Select.Api.Users.UserPreference)Value).ContentSettings = (global::ValvaTo.Select.Api.Users.ContentSettings)value;
                        oDataObjectBuilder = this;
                        return true;
                    }
                    case "UiSettings":
                    {
                        ((global::ValvaTo.Select.Api.Users.UserPreference)Value).UiSettings = (global::ValvaTo.Select.Api.Users.UiSettings)value;
                        oDataObjectBuilder = this;
                        return true;
                    }
                    default:
                    {
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                    }
                }
            }

            /// <summary>
            /// For each nested key, returns the builder provider of that type's JSON serializer
            /// with no existing object. A new ContentSettings or UiSettings is therefore built and
            /// later passed to Add under the same key.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "ContentSettings":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(ContentSettings), "json").GetBuilderProvider(SerializerContext, null);
                    case "UiSettings":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(UiSettings), "json").GetBuilderProvider(SerializerContext, null);
                    default:
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
    #endregion
}
