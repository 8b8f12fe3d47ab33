/*
 * Converts User objects to and from OData JSON. On writing, SerializeProperties emits the scalar
 * properties, and in a patch only those the entity reports as changed. On reading,
 * GetBuilderProvider hands out a UserObjectBuilder whose Add fills a User one named value at a
 * time. That builder's GetObjectValueBuilderProvider supplies serializers for the nested
 * Preferences and Claims values.
 */
using ValvaTo.Select.Api.Users;
using ValvaTo.Select.Core.RestApi.Domain;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
using ValvaTo.Select.Core.RestApi.SelectExpand;

namespace ValvaTo.Select.Api.Users
{
    class UserJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<User>
    {
        protected override void SerializeProperties(User value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch, or when the value does not implement IDssChangeTracking, changed is
            // null and every check below passes, so all properties are written; in a patch with
            // only Email changed, only Email is written.
            var changed = serializerContext.IsPatch ? value as IDssChangeTracking : null;
            if (changed == null || changed.HasPropertyChanged("UserId"))
            {
                writer.NamedInt32("UserId", value.UserId);
            }
            if (changed == null || changed.HasPropertyChanged("UserName"))
            {
                writer.NamedString("UserName", value.UserName);
            }
            if (changed == null || changed.HasPropertyChanged("Email"))
            {
                writer.NamedString("Email", value.Email);
            }
            if (changed == null || changed.HasPropertyChanged("Phone"))
            {
                writer.NamedString("Phone", value.Phone);
            }
            if (changed == null || changed.HasPropertyChanged("Claims"))
            {
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            // Creates a new builder on each call, seeded with existingObject, so separate reads
            // share no builder state.
            return new UserObjectBuilder(serializerContext, existingObject);
        }

        #region UserObjectBuilder
        public class UserObjectBuilder : JsonObjectBuilderBase<User>
        {
            public UserObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(User), existingObject)
            {
            }

            override public bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Creates the User on the first Add only, so later names fill the same instance.
                Value = Value ?? new User();
                switch (name)
                {
                    case "UserId":
                        // Scalars go through PrimitiveValueFormatter so the JSON token is
                        // converted to the property's type.
                        Value.UserId = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        // Each handled name leaves this builder as the active one and returns
                        // true.
                        oDataObjectBuilder = this;
                        return true;
                    case "UserName":
                        Value.UserName = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Email":
                        Value.Email = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Phone":
                        Value.Phone = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Preferences":
                        // This is a cast, not a conversion: value must already be a
                        // UserPreference, otherwise an InvalidCastException is thrown whatever
                        // throwOnException says.
                        Value.Preferences = (UserPreference)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "Claims":
                        // The current Claims collection is passed in along with the new value, and
                        // the result is cast to DssDataServiceCollection<UserClaim>.
                        Value.Claims = (DssDataServiceCollection<UserClaim>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<UserClaim>(Value.Claims, value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Unknown names go to the base builder with throwOnException passed on, so the
                // caller's choice applies.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Preferences":
                        // Nested values use the json serializer registered for their own type,
                        // with no existing object, so Preferences and Claims elements are built
                        // fresh.
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(UserPreference), "json", false).GetBuilderProvider(SerializerContext, null);
                    case "Claims":
                        return SerializerContext.TypeSerializerFactory.GetSerializer(typeof(UserClaim), "json", false).GetBuilderProvider(SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
        #endregion
    }
}
