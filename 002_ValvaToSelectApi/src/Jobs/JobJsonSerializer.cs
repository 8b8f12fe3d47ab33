/*
 * Converts Job entities to and from OData JSON. SerializeProperties writes each Job property in a
 * fixed order. Two context switches decide which properties are written: IsPatch limits output to
 * properties the change tracker reports as changed, and option flags control the Status default
 * and MonitorUrl. For reading, GetBuilderProvider hands out a JobObjectBuilder, whose Add is
 * called once per parsed name/value pair. Add fills either the object it was given or a Job it
 * creates on the first call.
 */
namespace ValvaTo.Select.Api.Jobs
{
    using System;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;

    /// <summary>
    /// Serializer for type ValvaTo.Select.Api.Jobs.Job
    /// </summary>
    internal class JobJsonSerializer : OdataJsonTypeSerializerBase<ValvaTo.Select.Api.Jobs.Job>
    {
        protected override void SerializeProperties(ValvaTo.Select.Api.Jobs.Job value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Change tracking is used only for patch output; outside a patch, or when the value
            // does not implement IDssChangeTracking, this stays null and every condition below
            // passes, so all properties are written.
            var changeTracking = serializerContext.IsPatch ? value as ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if (changeTracking == null || changeTracking.HasPropertyChanged("JobId"))
                writer.NamedString("JobId", value.JobId);
            if (changeTracking == null || changeTracking.HasPropertyChanged("UserId"))
                writer.NamedInt32("UserId", value.UserId);
            if (changeTracking == null || changeTracking.HasPropertyChanged("Status"))
            {
                // An enum left at its zero value is the same as default(JobStatus), so an unset
                // Status and one set to the enum's zero member look alike here.
                if (value.Status == default(global::ValvaTo.Select.Api.Jobs.JobStatus))
                { // Default value
                    // A default Status is omitted unless SerializeDefaultEnums is on. A
                    // non-default Status is always written, as its ToString text.
                    if (serializerContext.Options.SerializeDefaultEnums)
                        writer.NamedString("Status", value.Status.ToString());
                }
                else
                    writer.NamedString("Status", value.Status.ToString());
            }
            if (changeTracking == null || changeTracking.HasPropertyChanged("StatusMessage"))
                writer.NamedString("StatusMessage", value.StatusMessage);
            if (changeTracking == null || changeTracking.HasPropertyChanged("Description"))
                writer.NamedString("Description", value.Description);
            if (changeTracking == null || changeTracking.HasPropertyChanged("ProgressPercentage"))
                writer.NamedInt32("ProgressPercentage", value.ProgressPercentage);
            if (changeTracking == null || changeTracking.HasPropertyChanged("CreateDate"))
                writer.NamedDateTimeOffset("CreateDate", value.CreateDate);
            if (changeTracking == null || changeTracking.HasPropertyChanged("StartedDate"))
                writer.NamedDateTimeOffset("StartedDate", value.StartedDate);
            if (changeTracking == null || changeTracking.HasPropertyChanged("CompletionDate"))
                writer.NamedDateTimeOffset("CompletionDate", value.CompletionDate);
            // MonitorUrl is written only when read-only properties are requested. In a patch, it
            // must also have changed.
            if (serializerContext.Options.SerializeReadOnlyProperties)
            {
                if (changeTracking == null || changeTracking.HasPropertyChanged("MonitorUrl"))
                    writer.NamedString("MonitorUrl", value.MonitorUrl);
            }
        }

        /// <summary>
        /// Every call returns a new builder, so builder state is never shared between parses.
        /// existingObject is passed on so that the parsed values can land on an object the caller
        /// already holds.
        /// </summary>
        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new JobObjectBuilder(serializerContext, existingObject);
        }

        #region OData JSON Builder

        public class JobObjectBuilder : JsonObjectBuilderBase<ValvaTo.Select.Api.Jobs.Job>
        {
            /// <summary>
            /// The base receives the Job type and any existing object. When the caller passes an
            /// object, Add below fills it instead of creating a new Job.
            /// </summary>
            public JobObjectBuilder(ITypeSerializerContext serializerContext, object existingObject) : base(serializerContext, typeof(ValvaTo.Select.Api.Jobs.Job), existingObject) { }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                
                // The Job is created on the first Add call when no existing object was supplied.
                // Later properties then land on that same instance.
                if (Value == null)
                    Value = new Select.Api.Jobs.Job();
                // Each known name converts the raw value with the context's
                // PrimitiveValueFormatter and assigns it through the property setter, which also
                // raises OnPropertyChanged. Setting oDataObjectBuilder to this and returning true
                // keeps the caller feeding values to this builder.
                switch (name)
                {
                    case "JobId":
                        ((global::ValvaTo.Select.Api.Jobs.Job)Value).JobId = (System.String)SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "UserId":
                        ((global::ValvaTo.Select.Api.Jobs.Job)Value).UserId = (System.Int32)SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Status":
                        ((global::ValvaTo.Select.Api.Jobs.Job)Value).Status = (ValvaTo.Select.Api.Jobs.JobStatus)SerializerContext.PrimitiveValueFormatter.ConvertToEnum<ValvaTo.Select.Api.Jobs.JobStatus>(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "StatusMessage":
                        ((global::ValvaTo.Select.Api.Jobs.Job)Value).StatusMessage = (System.String)SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Description":
                        ((global::ValvaTo.Select.Api.Jobs.Job)Value).Description = (System.String)SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // The converted Int32 is cast to a nullable int to match the property's type.
                    case "ProgressPercentage":
                        ((global::ValvaTo.Select.Api.Jobs.Job)Value).ProgressPercentage = (System.Nullable<Int32>)SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CreateDate":
                        ((global::ValvaTo.Select.Api.Jobs.Job)Value).CreateDate = (System.DateTimeOffset)SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    // StartedDate and CompletionDate both use the same DateTimeOffset conversion
                    // as CreateDate, cast to the nullable type.
                    case "StartedDate":
                        ((global::ValvaTo.Select.Api.Jobs.Job)Value).StartedDate = (System.Nullable<System.DateTimeOffset>)SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "CompletionDate":
                        ((global::ValvaTo.Select.Api.Jobs.Job)Value).CompletionDate = (System.Nullable<System.DateTimeOffset>)SerializerContext.PrimitiveValueFormatter.ConvertToDateTimeOffset(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "MonitorUrl":
                        ((global::ValvaTo.Select.Api.Jobs.Job)Value).MonitorUrl = (System.String)SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    default:
                        // Names not listed here fall to the base builder with the caller's
                        // throwOnException.
                        return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
                }
            }

            /// <summary>
            /// None of Job's properties is an object value, so every key goes to the base
            /// implementation unchanged.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }

        #endregion
    }
}
