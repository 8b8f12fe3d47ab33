/*
 * Writes a TickHistoryRawReportTemplate out as JSON properties and reads one back in through a
 * nested object builder. SerializeProperties goes through the template's properties in a fixed
 * order. In a patch it writes only properties the object reports as changed. Read-only fields are
 * written only when the options allow it. Enum values equal to the enum default are left out
 * unless the options ask for them. Header, trailer and content field lists become JSON arrays, and
 * each element goes to the serializer chosen for its runtime type. For reading, GetBuilderProvider
 * returns a TickHistoryRawReportTemplateObjectBuilder. Its Add method creates the template on
 * first use, then sets one property per JSON name. GetObjectValueBuilderProvider supplies builders
 * for the nested lists and objects.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    /// <summary>
    /// JSON serializer implementation for TickHistoryRawReportTemplate
    /// </summary>
    internal class TickHistoryRawReportTemplateJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate>
    {

        /// <summary>
        /// Serializes the properties of the object.
        /// </summary>
        /// <param name="value">The object to serialize.</param>
        /// <param name="writer">The writer to serialize the object to.</param>
        /// <param name="serializerContext">Provides context for the serialization process like context URL and required model.</param>
        /// <param name="selection">Adapter class to check whether a member is selected or not.</param>
        protected override void SerializeProperties(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {

            // Holds the change tracker only during a patch. Null means every property is eligible
            // to be written, which is why each block below tests for null first.
            global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking dssChangeTracking;
            // In a patch, only the changed properties are sent, so a partial update does not
            // overwrite fields the caller never touched.
            if (serializerContext.IsPatch)
            {
                // This assignment compiles only because the template type implements
                // IDssChangeTracking, so the tracker is the template itself and holds no separate
                // state.
                dssChangeTracking = value;
            }
            else
            {
                // Outside a patch, a null tracker makes every HasPropertyChanged check below
                // short-circuit to true.
                dssChangeTracking = null;
            }
					// ReportTemplateId is treated as read-only: it is written only when
					// SerializeReadOnlyProperties is set and the change-tracking test also passes,
					// so both conditions must hold.
					if (serializerContext.Options.SerializeReadOnlyProperties)
					{
            // Within the read-only gate the usual patch rule still applies: during a patch an
            // unchanged id is skipped even when read-only properties are enabled.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("ReportTemplateId"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedString("ReportTemplateId", value.ReportTemplateId);
                
     
            }
            }
            // Booleans have no default-value check, so ShowColumnHeaders is always written when
            // its change test passes, false included.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("ShowColumnHeaders"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedBoolean("ShowColumnHeaders", value.ShowColumnHeaders);
                
     
            }
            // Enum properties get a second filter after the change test: the value is dropped when
            // it equals the enum's zero default, unless SerializeDefaultEnums is set.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("CompressionType"))
            {
                 
                // if it's a write scenario, assume it is always selected
					    if ((! default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType).Equals(value.CompressionType)) || serializerContext.Options.SerializeDefaultEnums)
                        {
                        // Enums go out as their names from ToString, not as numbers. For example,
                        // a CompressionType equal to default(ReportCompressionType) with
                        // SerializeDefaultEnums off produces no CompressionType key at all.
                        writer.NamedString("CompressionType", value.CompressionType.ToString ());
                        }
     
            }
					// CreateDate sits behind the same read-only gate as ReportTemplateId, so it is
					// missing from output whenever SerializeReadOnlyProperties is off, whatever
					// its value.
					if (serializerContext.Options.SerializeReadOnlyProperties)
					{
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("CreateDate"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
                
     
            }
            }
					// LastChangedDate follows the same read-only rule as CreateDate: written only
					// with SerializeReadOnlyProperties on and, in a patch, only if reported as
					// changed.
					if (serializerContext.Options.SerializeReadOnlyProperties)
					{
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("LastChangedDate"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedDateTimeOffset("LastChangedDate", value.LastChangedDate);
                
     
            }
            }
            // Strings are passed to the writer as they are, with no empty-value filter, so a null
            // or empty Name is still written whenever the change test passes.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Name"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedString("Name", value.Name);
                
     
            }
            // OutputFormat follows the enum rule: it is left out when it equals its zero default
            // unless SerializeDefaultEnums is enabled.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("OutputFormat"))
            {
                 
                // if it's a write scenario, assume it is always selected
					    if ((! default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat).Equals(value.OutputFormat)) || serializerContext.Options.SerializeDefaultEnums)
                        {
                        writer.NamedString("OutputFormat", value.OutputFormat.ToString ());
                        }
     
            }
					// ReportFieldCount is read-only here: it is written only when
					// SerializeReadOnlyProperties is set, and a zero count is written like any
					// other number.
					if (serializerContext.Options.SerializeReadOnlyProperties)
					{
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("ReportFieldCount"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedInt32("ReportFieldCount", value.ReportFieldCount);
                
     
            }
            }
            // Delimiter is an enum, so its default value is skipped unless SerializeDefaultEnums
            // is on, exactly as with OutputFormat.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Delimiter"))
            {
                 
                // if it's a write scenario, assume it is always selected
					    if ((! default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter).Equals(value.Delimiter)) || serializerContext.Options.SerializeDefaultEnums)
                        {
                        writer.NamedString("Delimiter", value.Delimiter.ToString ());
                        }
     
            }
            // DeliveryType uses the same enum filter; a caller that relies on the default delivery
            // type will not see the key in output by default.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("DeliveryType"))
            {
                 
                // if it's a write scenario, assume it is always selected
					    if ((! default(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType).Equals(value.DeliveryType)) || serializerContext.Options.SerializeDefaultEnums)
                        {
                        writer.NamedString("DeliveryType", value.DeliveryType.ToString ());
                        }
     
            }
            // Destination is a plain string with no filter beyond the change test.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Destination"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedString("Destination", value.Destination);
                
     
            }
            // TemplateTypeCode is written as a plain string and, unlike ReportTemplateId, is not
            // behind the read-only gate.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("TemplateTypeCode"))
            {
                 
                // if it's a write scenario, assume it is always selected
                writer.NamedString("TemplateTypeCode", value.TemplateTypeCode);
                
     
            }
            // Each collection is written as a named array, or as an explicit JSON null when the
            // collection itself is null, so null and empty lists stay distinct in output.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Headers"))
            {
                 
                        // The property name is written before the null check, so the key is always
                        // present once the change test passes; only its value varies.
                        writer.NamedProperty("Headers");
                            // A null Headers collection becomes "Headers": null rather than an
                            // empty array.
                            if (value.Headers == null)
                {
                    // An explicit null is written here so the name written above still has a value
                    // and the JSON stays well formed.
                    writer.Null();
                }
                else
                {

                    // Elements are written between BeginArray and EndArray; an empty Headers
                    // collection produces [].
                    writer.BeginArray();
                            // The enumerator is driven by hand instead of with foreach; the
                            // try/finally below disposes it just as foreach would.
                            global::System.Collections.Generic.IEnumerator<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField> __values = value.Headers.GetEnumerator();
                            // The finally block makes sure the enumerator is disposed even if
                            // serializing an element throws partway through the array.
                            try
                            {
                                // Elements are written in the collection's own enumeration order.
                                while (__values.MoveNext())
                                {
                                    global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField __current = __values.Current;
                                    // The serializer is picked by the element's runtime type, so a
                                    // subclass of ReportHeaderField writes its own extra
                                    // properties. For a null element the declared
                                    // ReportHeaderField serializer is used and receives null.
                                    serializerContext.TypeSerializerFactory.GetSerializer((__current != null) ? __current.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").Serialize(serializerContext, __current, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null, false);
                         
                                }
                            }
                            finally
                            {
                                // The null check guards the finally path in case GetEnumerator
                                // itself returned null.
                                if (__values != null)
                                {
                                    // Disposal releases whatever the collection's enumerator holds
                                    // once the array is finished.
                                    __values.Dispose();
                                }
                            }
                    // Closes the Headers array; every BeginArray above needs a matching EndArray
                    // for the JSON to be valid.
                    writer.EndArray();
                }
            }
            // Trailers uses the same element type and the same array logic as Headers, with null
            // written when the collection is null.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Trailers"))
            {
                 
                        // As with Headers, the Trailers key is written before its value is known
                        // to be null or a list.
                        writer.NamedProperty("Trailers");
                            if (value.Trailers == null)
                {
                    writer.Null();
                }
                else
                {

                    writer.BeginArray();
                            global::System.Collections.Generic.IEnumerator<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField> __values = value.Trailers.GetEnumerator();
                            try
                            {
                                while (__values.MoveNext())
                                {
                                    global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField __current = __values.Current;
                                    serializerContext.TypeSerializerFactory.GetSerializer((__current != null) ? __current.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").Serialize(serializerContext, __current, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), null, false);
                         
                                }
                            }
                            finally
                            {
                                if (__values != null)
                                {
                                    __values.Dispose();
                                }
                            }
                    writer.EndArray();
                }
            }
            // ContentFields follows the same array pattern, but each element is written with the
            // ContentField serializer or a subtype's serializer.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("ContentFields"))
            {
                 
                        // The ContentFields key is always emitted once the change test passes,
                        // followed by null or an array.
                        writer.NamedProperty("ContentFields");
                            if (value.ContentFields == null)
                {
                    writer.Null();
                }
                else
                {

                    writer.BeginArray();
                            global::System.Collections.Generic.IEnumerator<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField> __values = value.ContentFields.GetEnumerator();
                            try
                            {
                                while (__values.MoveNext())
                                {
                                    global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField __current = __values.Current;
                                    // Element type is resolved per item, so a list that mixes
                                    // ContentField subtypes writes each item with its own
                                    // serializer.
                                    serializerContext.TypeSerializerFactory.GetSerializer((__current != null) ? __current.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), "json").Serialize(serializerContext, __current, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), null, false);
                         
                                }
                            }
                            finally
                            {
                                if (__values != null)
                                {
                                    __values.Dispose();
                                }
                            }
                    writer.EndArray();
                }
            }
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Schedules"))
            {
            }
            // Condition is the one property this template type adds; it is written as a nested
            // object through the serializer for its runtime type.
            if ((dssChangeTracking == null) || dssChangeTracking.HasPropertyChanged("Condition"))
            {
                 
                              // The name is written first and the nested serializer then supplies
                              // the value, so the two calls must stay in this order.
                              writer.NamedProperty("Condition");
                // When Condition is null, the TickHistoryRawCondition serializer is chosen and
                // passed null, so what appears for a missing condition is decided by that
                // serializer.
                serializerContext.TypeSerializerFactory.GetSerializer((value.Condition != null) ? value.Condition.GetType() : typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition), "json").Serialize(serializerContext, value.Condition, writer, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition), null, false);
     
            }

        }

        /// <summary>
        /// Gets a builder provider for this object value.
        /// </summary>
        /// <param name="serializerContext">Provides context for the serialization process like context URL and required model.</param>
        /// <param name="existingObject">The existing value.</param>
        /// <returns>A builder provider to build the specified object value.</returns>
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // Each call returns a new builder bound to the given context; existingObject is passed
            // through so a patch can update an existing template instead of a new one.
            return new global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplateJsonSerializer.TickHistoryRawReportTemplateObjectBuilder(serializerContext, existingObject);
        }

        /// <summary>
        /// Object builder for TickHistoryRawReportTemplate
        /// </summary>
        public class TickHistoryRawReportTemplateObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="TickHistoryRawReportTemplateObjectBuilder"/> class.
            /// </summary>
            /// <param name="serializerContext">Serialization context to dermine the settings.</param>
            /// <param name="existingObject">Instance object to be deserialized/patched by parser.</param>
            public TickHistoryRawReportTemplateObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate), existingObject)
            {
            }

            /// <summary>
            /// Adds a name/value pair to an object.
            /// </summary>
            /// <param name="name">Name of the property.</param>
            /// <param name="value">Value of the property.</param>
            /// <param name="oDataObjectBuilder">GetObjectValueBuilderProvider returns builder provider for the current object value.</param>
            /// <param name="throwOnException">Set to <c>true</c> in case of deserialization and <c>false</c> in case of parsing.</param>
            /// <returns><c>False</c> only in case of parsing and the name/value pair is not processed; <c>True</c> for all other cases.</returns>
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // lazy initialization
                var tempValue = Value;
                // Value is null when no existing object was supplied, so the first property read
                // causes a new template to be created.
                if (tempValue == null)
                {
                    // Only this first call creates the instance; later calls reuse it, so every
                    // property read from one JSON object lands on the same template.
                    tempValue = new global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate();
                }

                // Value is assigned back even when nothing new was created, keeping the builder's
                // result and the object being filled the same instance.
                Value = tempValue;

                // Each known JSON name sets one property and returns true; any other name goes to
                // the base class.
                switch (name)
                {
                    // Primitive values are converted through PrimitiveValueFormatter, so the
                    // context decides how raw JSON text or numbers map to .NET types.
                    case "ReportTemplateId":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).ReportTemplateId = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            // Setting the out builder to this tells the caller the next pair still
                            // belongs to this same object.
                            oDataObjectBuilder = this;
                            // True reports the pair as handled; a name reaching the default branch
                            // lets the base class decide the result.
                            return true;
                            }

                    // ShowColumnHeaders is converted with ConvertToBoolean, matching the
                    // NamedBoolean write in SerializeProperties so a round trip keeps the value.
                    case "ShowColumnHeaders":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).ShowColumnHeaders = SerializerContext.PrimitiveValueFormatter.ConvertToBoolean(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    // Enums are read with ConvertToEnum, the counterpart of the name-based
                    // ToString output; an omitted default enum just keeps the new object's
                    // default.
                    case "CompressionType":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).CompressionType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportCompressionType>(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    // Read-only fields such as CreateDate are still accepted on input even though
                    // output may leave them out.
                    case "CreateDate":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).CreateDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "LastChangedDate":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).LastChangedDate = SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "Name":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "OutputFormat":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).OutputFormat = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportOutputFormat>(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "ReportFieldCount":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).ReportFieldCount = SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "Delimiter":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).Delimiter = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDelimiter>(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "DeliveryType":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).DeliveryType = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportDeliveryType>(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "Destination":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).Destination = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "TemplateTypeCode":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).TemplateTypeCode = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    // Headers is rebuilt through ConvertToCollection, which receives the
                    // template's current Headers collection together with the incoming value, and
                    // the result is cast back to DssCollection of ReportHeaderField.
                    case "Headers":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).Headers = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>((global::System.Collections.ObjectModel.ObservableCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).Headers, value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    // Trailers is converted the same way as Headers, from the current collection
                    // and the incoming value.
                    case "Trailers":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).Trailers = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>((global::System.Collections.ObjectModel.ObservableCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField>)((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).Trailers, value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    // ContentFields uses the same collection conversion with ContentField
                    // elements.
                    case "ContentFields":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).ContentFields = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>((global::System.Collections.ObjectModel.ObservableCollection<global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField>)((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).ContentFields, value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    // Type is cast directly instead of converted, so the value must already be a
                    // built ReportTemplateType, produced by the builder that
                    // GetObjectValueBuilderProvider returns for this key.
                    case "Type":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).Type = ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType)value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    case "Schedules":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).Schedules = (DssDataServiceCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>((global::System.Collections.ObjectModel.ObservableCollection<global::ValvaTo.Select.Api.Extractions.Schedules.Schedule>)((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).Schedules, value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    // Condition is also cast directly, so it arrives as an object already built by
                    // the TickHistoryRawCondition builder supplied for the Condition key.
                    case "Condition":
                        {    
						    ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawReportTemplate)Value).Condition = ((global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition)value);
                            oDataObjectBuilder = this;
                            return true;
                            }

                    // Unknown names go to the base class along with throwOnException, so that flag
                    // governs how an unrecognised name is treated during deserialization or
                    // parsing.
                    default:
                        // throwOnException is passed on to the base call.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// Gets an object builder provider for the given key.
            /// </summary>
            /// <param name="key">The name of the single value object.</param>
            /// <returns>A provider instance which provides a builder to build a value of a specific type.</returns>
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Returns a builder provider for each key whose value is an object or a list of
                // objects; Add later receives what those builders produce.
                switch (key)
                {
                    // Headers and Trailers both get ReportHeaderField builders, one for each array
                    // element; null is passed so every element starts as a new object.
                    case "Headers":
                    {
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext, null);
                    }

                    case "Trailers":
                    {
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportHeaderField), "json").GetBuilderProvider(this.SerializerContext, null);
                    }

                    case "ContentFields":
                    {
                        // Each ContentFields element is built by the ContentField serializer's
                        // builder.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ContentField), "json").GetBuilderProvider(this.SerializerContext, null);
                    }

                    // Type gets a ReportTemplateType builder, whose result Add then casts directly
                    // onto the template.
                    case "Type":
                    {
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.ReportTemplateType), "json").GetBuilderProvider(this.SerializerContext, null);
                    }

                    case "Schedules":
                    {
                        // Schedules elements are built with the Schedule serializer's builder from
                        // the schedules namespace.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.Schedules.Schedule), "json").GetBuilderProvider(this.SerializerContext, null);
                    }

                    case "Condition":
                    {
                        // Condition gets a builder from the TickHistoryRawCondition serializer,
                        // which parses the nested condition object.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.Extractions.ReportTemplates.TickHistoryRawCondition), "json").GetBuilderProvider(this.SerializerContext, null);
                    }

                    default:
                        // Keys not listed here, including every primitive property, are left to
                        // the base class.
                        return base.GetObjectValueBuilderProvider(key);
                }
            }
        }

    }
}
