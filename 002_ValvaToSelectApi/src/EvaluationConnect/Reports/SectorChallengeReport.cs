/*
 * Wraps a list of SectorChallengeReportRecord rows in a change-tracked resource and carries the
 * JSON serializer for that list. The Records property begins as an empty DssCollection; Create and
 * the parser both assign it through the setter, which raises OnPropertyChanged for Records. When
 * parsing, GetObjectValueBuilderProvider sends each nested object under "Records" to the sector
 * record's own builder. Add then passes the gathered value to ConvertToCollection along with the
 * list already held. When writing, SerializeProperties emits an array whose elements are each
 * written by the serializer the factory returns for that element, or null when the list is null.
 */
namespace ValvaTo.Select.Api.EvaluationConnect.Reports
{
    /// <summary>
    /// There are no comments for ChallengeReport in the schema.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportJsonSerializer), "json")]
    public class SectorChallengeReport : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new SectorChallengeReport.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReport Create(global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord> records)
        {
            // Passing null here replaces the default empty collection, after which
            // SerializeProperties writes Records as null rather than as an empty array.
            return new global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReport
            {
                Records = records,
            };
        }
            /// <summary>
        /// There are no comments for Property Records in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord> Records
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
        /// The empty default means a freshly constructed report writes "Records": [] and gives
        /// ConvertToCollection a non-null target.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord> _Records = new global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord>();
    }
    #region Serializer
    
    internal class SectorChallengeReportJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReport>
    {
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            return new SectorChallengeReportObjectBuilder(serializerContext, existingObject);
        }
        
        public class SectorChallengeReportObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReport>
        {
            public SectorChallengeReportObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(SectorChallengeReport), existingObject)
            {
            }
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The report is created before the name is checked, so it exists after the first
                // Add whatever that name is.
                if(this.Value == null)
                {
                    this.Value = new global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReport();
                }
                switch(name)
                {
                    // The converter receives the list already on the report plus the incoming
                    // value. Its return is cast to a DssCollection of SectorChallengeReportRecord,
                    // and any other returned type raises InvalidCastException here.
                    case "Records":
                        ((global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReport)this.Value).Records = (global::ValvaTo.Select.Core.RestApi.DssCollection<global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord>)this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord>(((global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReport)this.Value).Records, value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Only "Records", matched case-sensitively, is handled above; all other names go
                // to the base builder.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch(key)
                {
                    case "Records":
                        // existingObject is null, so each row parsed under Records starts a new
                        // SectorChallengeReportRecord in that type's builder.
                        return this.SerializerContext.TypeSerializerFactory.GetSerializer(typeof(global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord), "json").GetBuilderProvider(this.SerializerContext, existingObject: null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }

        protected override void SerializeProperties(global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReport value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Records is skipped only in a patch whose value implements IDssChangeTracking and
            // does not report Records as changed.
            var deltaValue = serializerContext.IsPatch ? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if(deltaValue == null || deltaValue.HasPropertyChanged("Records"))
            {
                writer.NamedProperty("Records");
                // For a report holding two records the output is "Records": [ {...}, {...} ]; for
                // a null list it is "Records": null.
                if(value.Records != null)
                {
                    writer.BeginArray();
                    foreach(global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord element in value.Records)
                    {
                        // The element's runtime class picks the serializer, falling back to the
                        // declared record type for a null element, which is then passed to that
                        // serializer's Serialize as null.
                        serializerContext.TypeSerializerFactory.GetSerializer(element == null ? typeof(global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord) : element.GetType(), "json").Serialize(serializerContext, element, writer, typeof(global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord));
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
