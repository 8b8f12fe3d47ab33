/*
 * Converts UserPackage entities to JSON through an OData writer and rebuilds them from parsed JSON
 * name/value pairs. Writing emits the string properties one by one, and for a patch keeps only
 * those the entity's change tracking reports as changed. Reading goes through
 * UserPackageObjectBuilder, got from GetBuilderProvider, which creates the UserPackage on the
 * first Add and assigns each recognised property by name. For the nested Subscription and
 * UserPackageDeliveries keys, GetObjectValueBuilderProvider asks the serializer factory for the
 * JSON builder of that nested type.
 */
namespace ValvaTo.Select.Api.StandardExtractions
{
    using global::ValvaTo.Select.Core.RestApi.Serializers;
    using global::ValvaTo.Select.Core.RestApi.Serializers.Json;
    using global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using global::ValvaTo.Select.Core.RestApi.SelectExpand;
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;

    internal class UserPackageJsonSerializer : OdataJsonTypeSerializerBase<UserPackage>
    {
        protected override void SerializeProperties(UserPackage value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Change tracking is used only for a patch, and there the value is cast to
            // IDssChangeTracking, so a UserPackage that doesn't implement it throws
            // InvalidCastException. Otherwise it stays null and every guarded property below is
            // written, e.g. all five strings for a plain write.
            global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracking = serializerContext.IsPatch ? (global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking)value : null;

            // Each guard passes when there is no change tracking or when this property's name is
            // reported as changed, so a patch that touched only PackageName writes just that one
            // property.
            if (changeTracking == null || changeTracking.HasPropertyChanged("UserPackageId"))
            {
                writer.NamedString("UserPackageId", value.UserPackageId);
             }

            if (changeTracking == null || changeTracking.HasPropertyChanged("PackageId"))
            {
                writer.NamedString("PackageId", value.PackageId);
             }

            if (changeTracking == null || changeTracking.HasPropertyChanged("PackageName"))
            {
                writer.NamedString("PackageName", value.PackageName);
             }

            if (changeTracking == null || changeTracking.HasPropertyChanged("SubscriptionId"))
            {
                writer.NamedString("SubscriptionId", value.SubscriptionId);
             }

            if (changeTracking == null || changeTracking.HasPropertyChanged("SubscriptionName"))
            {
                writer.NamedString("SubscriptionName", value.SubscriptionName);
             }

            if (changeTracking == null || changeTracking.HasPropertyChanged("UserPackageDeliveries"))
            {
                    }
        }

        /// <summary>
        /// Each call returns a new builder, passing existingObject on to the base builder, so no
        /// build state is shared between calls.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new UserPackageObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Builder that collects parsed name/value pairs into a single UserPackage held in Value.
        /// </summary>
        public class UserPackageObjectBuilder : JsonObjectBuilderBase<UserPackage>
        {
            public UserPackageObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(UserPackage), existingObject)
            {
            }

            /// <summary>
            /// Returns true when the name is handled here, and sets oDataObjectBuilder to this
            /// builder so the caller keeps feeding pairs to it.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value is created only while it is still null, so every later name updates the
                // same instance.
                if (this.Value == null)
                {
                    this.Value = new UserPackage();
                }

                switch (name)
                {
                    case "UserPackageId":
                        ((UserPackage)this.Value).UserPackageId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "PackageId":
                        ((UserPackage)this.Value).PackageId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "PackageName":
                        ((UserPackage)this.Value).PackageName = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "SubscriptionId":
                        ((UserPackage)this.Value).SubscriptionId = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "SubscriptionName":
                        ((UserPackage)this.Value).SubscriptionName = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value, null);
                        oDataObjectBuilder = this;
                        return true;
                    case "Subscription":
                        ((UserPackage)this.Value).Subscription = (global:: ValvaTo.Select.Api.StandardExtractions.Subscription)value;
                        oDataObjectBuilder = this;
                        return true;
                    case "UserPackageDeliveries":
                        ((UserPackage)this.Value).UserPackageDeliveries = (global::ValvaTo.Select.Api.DssDataServiceCollection<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery>(((UserPackage)this.Value).UserPackageDeliveries, value, null);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Unmatched names are handed on with the caller's throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// Chooses the builder provider for a property whose value is a nested object or
            /// collection, keyed by the property name.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "Subscription":
                        // The provider comes from the JSON serializer registered for Subscription
                        // and is started with no existing object.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.StandardExtractions.Subscription), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    case "UserPackageDeliveries":
                        // For the collection key the provider is for the element type,
                        // UserPackageDelivery, not for the collection itself.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.StandardExtractions.UserPackageDelivery), "json", false).GetBuilderProvider(this.SerializerContext, null);
                    default:
                        // Keys without a nested builder here are left to the base class.
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }
    }
}
