/*
 * Wraps a list of MonthlyChallengeReportRecord entries in a change-tracked resource and supplies
 * its JSON serializer. Records starts as an empty DssCollection, and both Create and the JSON
 * builder replace it through the setter. When reading a document, the builder's
 * GetObjectValueBuilderProvider routes each nested object under "Records" to the record type's own
 * serializer. Add then hands the collected value to ConvertToCollection together with the current
 * list. When writing, SerializeProperties emits Records as a JSON array, delegating each element
 * to the serializer for that element's runtime type, or writes null when the list is null.
 */
namespace ValvaTo.Select.Api.EvaluationConnect.Reports
{
    /// <summary>
    /// There are no comments for ChallengeReport in the schema.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportJsonSerializer), "json")]
    public class MonthlyChallengeReport : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new MonthlyChallengeReport.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReport Create(global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord> records)
        {
            // The initializer runs the Records setter, so the argument replaces the default empty
            // collection, even when it is null, and OnPropertyChanged fires for Records.
            return new global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReport
            {
                Records = records,
            };
        }
            /// <summary>
        /// There are no comments for Property Records in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord> Records
        {
            get
            {
                return this._Records;
            }
            set
            {
                this._Records = value;
                this.OnPropertyChanged("Records");
            }
        }
        /// <summary>
        /// Starts non-null, so a newly constructed report writes an empty array. It also means
        /// Add's ConvertToCollection call receives an existing collection, unless the setter has
        /// replaced it with null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord> _Records = new global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord>();
    }
    #region Serializer
    
    internal class MonthlyChallengeReportJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReport>
    {
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new MonthlyChallengeReportObjectBuilder(serializerContext, existingObject);
        }
        
        public class MonthlyChallengeReportObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReport>
        {
            public MonthlyChallengeReportObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(MonthlyChallengeReport), existingObject)
            {
            }
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The report object is created before the name is examined, so it exists after the
                // first Add whatever that name is.
                if(this.Value == null)
                {
                    this.Value = new global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReport();
                }
                switch(name)
                {
                    // ConvertToCollection is given both the current Records and the incoming
                    // value, and its result is cast to a DssCollection of records. A different
                    // collection type returned by the converter would throw InvalidCastException
                    // at this cast.
                    case "Records":
                        ((global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReport)this.Value).Records = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord>(((global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReport)this.Value).Records, value);
                        oDataObjectBuilder = this;
                        return true;
                }
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch(key)
                {
                    case "Records":
                        // Each nested object under Records gets a new builder from
                        // MonthlyChallengeReportRecord's serializer with no existing object, so
                        // records are parsed by that type's own Add rather than by this builder.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord), "json").GetBuilderProvider(this.SerializerContext, existingObject: null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }

        protected override void SerializeProperties(global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReport value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // In a patch, Records is written only if the value implements IDssChangeTracking and
            // reports Records changed. Outside a patch, or without that interface, Records is
            // written unconditionally.
            var deltaValue = serializerContext.IsPatch ? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if(deltaValue == null || deltaValue.HasPropertyChanged("Records"))
            {
                // The name goes out before the null check, so the property always gets a value: an
                // array when Records is set and a JSON null otherwise.
                writer.NamedProperty("Records");
                if(value.Records != null)
                {
                    writer.BeginArray();
                    foreach(global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord element in value.Records)
                    {
                        // A null element gets the declared record type's serializer, while a
                        // non-null element makes the factory look up the serializer for the
                        // element's actual class; the declared type is passed along in both cases.
                        serializerContext.TypeSerializerFactory.GetSerializer(element == null ? typeof(global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord) : element.GetType(), "json").Serialize(serializerContext, element, writer, typeof(global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord));
                    }
                    writer.EndArray();
                }
                else
                {
                    writer.Null();
                }
            }
        }
    }
    #endregion
}
