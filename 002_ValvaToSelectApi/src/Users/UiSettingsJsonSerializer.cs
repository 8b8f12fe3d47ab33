/*
 * Writes a UiSettings object as nine named JSON strings and reads it back through a nested
 * builder. In a patch it writes only the properties the object reports as changed. Each incoming
 * name sets the matching property through its UiSettings setter, which calls OnPropertyChanged
 * with the same name. The literals in SerializeProperties and in Add have to stay identical for a
 * written object to parse back.
 */
namespace ValvaTo.Select.Api.Users
{
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Authentication;

    /// <summary>
    /// Pairs the output method with the builder returned by GetBuilderProvider; both spell the nine
    /// property names.
    /// </summary>
    internal class UiSettingsJsonSerializer : ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<UiSettings>
    {
        /// <summary>
        /// Writes properties in the order of the blocks below, all with NamedString. A null
        /// property value is handed to NamedString as is.
        /// </summary>
        protected override void SerializeProperties(UiSettings value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Without a patch, the tracker is null and all nine properties are written. With a
            // patch, only names for which HasPropertyChanged is true appear.
            IDssChangeTracking changeTracking = serializerContext.IsPatch ? value : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"LongTimeFormatString")) 
            {
                writer.NamedString(@"LongTimeFormatString", value.LongTimeFormatString);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"ShortTimeFormatString")) 
            {
                writer.NamedString(@"ShortTimeFormatString", value.ShortTimeFormatString);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"LongDateFormatString")) 
            {
                writer.NamedString(@"LongDateFormatString", value.LongDateFormatString);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"ShortDateFormatString")) 
            {
                writer.NamedString(@"ShortDateFormatString", value.ShortDateFormatString);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"DateSeparator")) 
            {
                writer.NamedString(@"DateSeparator", value.DateSeparator);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"TimeSeparator")) 
            {
                writer.NamedString(@"TimeSeparator", value.TimeSeparator);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"DecimalSeparator")) 
            {
                writer.NamedString(@"DecimalSeparator", value.DecimalSeparator);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"GroupSeparator")) 
            {
                writer.NamedString(@"GroupSeparator", value.GroupSeparator);
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged(@"TimeZone")) 
            {
                writer.NamedString(@"TimeZone", value.TimeZone);
            }
        }

        /// <summary>
        /// A fresh builder per call, carrying existingObject through to the base.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new UiSettingsObjectBuilder(serializerContext, existingObject);	
        }

        
        /// <summary>
        /// Fills one UiSettings per builder. Every value is converted with ConvertToString, because
        /// each property of the type is a string.
        /// </summary>
        public class UiSettingsObjectBuilder : JsonObjectBuilderBase<UiSettings>
        {
            /// <summary>
            /// Passes typeof(UiSettings) and any existing object to JsonObjectBuilderBase.
            /// </summary>
            public UiSettingsObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(UiSettings), existingObject)
            {
            }

            /// <summary>
            /// The object is created lazily on the first property, as in the content settings
            /// builder. An unknown name goes to the base class, which runs with the caller's
            /// throwOnException.
            /// </summary>
            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if (Value == null)
                {
                    Value = new UiSettings();
                }

                // Exact, case-sensitive match on the nine names. Setting, for example, TimeZone
                // runs the property setter, which records "TimeZone" through OnPropertyChanged.
                switch (name)
                {
                    case @"LongTimeFormatString":
                        ((UiSettings)Value).LongTimeFormatString = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"ShortTimeFormatString":
                        ((UiSettings)Value).ShortTimeFormatString = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"LongDateFormatString":
                        ((UiSettings)Value).LongDateFormatString = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"ShortDateFormatString":
                        ((UiSettings)Value).ShortDateFormatString = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"DateSeparator":
                        ((UiSettings)Value).DateSeparator = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"TimeSeparator":
                        ((UiSettings)Value).TimeSeparator = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"DecimalSeparator":
                        ((UiSettings)Value).DecimalSeparator = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"GroupSeparator":
                        ((UiSettings)Value).GroupSeparator = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case @"TimeZone":
                        ((UiSettings)Value).TimeZone = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // The caller's throwOnException is forwarded to the base call.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            
            /// <summary>
            /// Plain delegation; no UiSettings property holds a nested object.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
