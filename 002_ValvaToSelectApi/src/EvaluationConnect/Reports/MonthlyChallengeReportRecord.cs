/*
 * Holds one monthly row of challenge counts, five integers Year, Month, Changed, NotChanged and
 * Total, as a change-tracked resource with its own JSON serializer. Every setter stores the value
 * and then reports the property name through OnPropertyChanged. SerializeProperties uses those
 * same names to decide what a patch writes. Reading goes through
 * MonthlyChallengeReportRecordObjectBuilder, whose Add converts each incoming value with
 * ConvertToInt32 and assigns it through the setter. MonthlyChallengeReport's serializer requests
 * this type's builder for each nested object under its Records.
 */
namespace ValvaTo.Select.Api.EvaluationConnect.Reports
{
    /// <summary>
    /// There are no comments for ChallengeReportRecord in the schema.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecordJsonSerializer), "json")]
    public class MonthlyChallengeReportRecord : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new MonthlyChallengeReportRecord.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord Create(int year, int month, int changed, int notChanged, int total)
        {
            // The arguments are not checked. Month is not limited to 1 through 12, and Total is
            // stored as passed rather than derived, so Create(year, 3, 5, 7, 20) keeps a Total of
            // 20 even though Changed plus NotChanged is 12.
            return new global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord
            {
                Year = year,
                Month = month,
                Changed = changed,
                NotChanged = notChanged,
                Total = total,
            };
        }
        /// <summary>
        /// There are no comments for Property Year in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int Year
        {
            get
            {
                return this._Year;
            }
            set
            {
                this._Year = value;
                // Each setter in this class raises OnPropertyChanged even when the new value
                // equals the old one, since there is no comparison before the call.
                this.OnPropertyChanged("Year");
            }
        }
        /// <summary>
        /// The int fields default to 0, so a record built with new and never assigned writes zeros
        /// for every property outside a patch.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _Year;
        
        /// <summary>
        /// There are no comments for Property Month in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int Month
        {
            get
            {
                return this._Month;
            }
            set
            {
                this._Month = value;
                this.OnPropertyChanged("Month");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _Month;
        
        /// <summary>
        /// There are no comments for Property Changed in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int Changed
        {
            get
            {
                return this._Changed;
            }
            set
            {
                this._Changed = value;
                this.OnPropertyChanged("Changed");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _Changed;
        
        /// <summary>
        /// There are no comments for Property NotChanged in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int NotChanged
        {
            get
            {
                return this._NotChanged;
            }
            set
            {
                this._NotChanged = value;
                this.OnPropertyChanged("NotChanged");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _NotChanged;
        
        /// <summary>
        /// There are no comments for Property Total in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int Total
        {
            get
            {
                return this._Total;
            }
            set
            {
                // Total is independent of Changed and NotChanged; setting any one of them never
                // updates the others.
                this._Total = value;
                this.OnPropertyChanged("Total");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _Total;
    }
    #region Serializer
    
    internal class MonthlyChallengeReportRecordJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord>
    {
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // Builds a new record builder per request. MonthlyChallengeReport's builder calls this
            // once for each nested object under Records and passes no existing object.
            return new MonthlyChallengeReportRecordObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// Turns the name/value pairs the JSON parser reports into one
        /// MonthlyChallengeReportRecord, keeping the record in the base class's Value between Add
        /// calls.
        /// </summary>
        public class MonthlyChallengeReportRecordObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord>
        {
            public MonthlyChallengeReportRecordObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(MonthlyChallengeReportRecord), existingObject)
            {
            }
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // With no existing instance, the record is created before the name is examined, so
                // it exists even when the first name is one this builder does not handle.
                if(this.Value == null)
                {
                    this.Value = new global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord();
                }
                // Each case converts the raw JSON value with ConvertToInt32 and assigns it through
                // the setter, so OnPropertyChanged fires for every property the object contained.
                switch(name)
                {
                    case "Year":
                        ((global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord)this.Value).Year = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Month":
                        ((global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord)this.Value).Month = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Changed":
                        ((global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord)this.Value).Changed = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "NotChanged":
                        ((global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord)this.Value).NotChanged = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Total":
                        ((global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord)this.Value).Total = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Names outside the five cases, including case variants such as "year", are left
                // to the base builder.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // All five properties are scalars, so no key needs a nested builder here.
                return base.GetObjectValueBuilderProvider(key);
            }
        }

        protected override void SerializeProperties(global::ValvaTo.Select.Api.EvaluationConnect.Reports.MonthlyChallengeReportRecord value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Outside a patch, all five integers are written, zeros included. During a patch of an
            // IDssChangeTracking value, a property is written only if HasPropertyChanged reports
            // it, so a patch that touched just Changed and Total emits those two.
            var deltaValue = serializerContext.IsPatch ? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if(deltaValue == null || deltaValue.HasPropertyChanged("Year"))
            {
                // The JSON names match the Add cases exactly, so output from this method carries
                // the names the builder above reads.
                writer.NamedInt32("Year", value.Year);
            }
            if(deltaValue == null || deltaValue.HasPropertyChanged("Month"))
            {
                writer.NamedInt32("Month", value.Month);
            }
            if(deltaValue == null || deltaValue.HasPropertyChanged("Changed"))
            {
                writer.NamedInt32("Changed", value.Changed);
            }
            if(deltaValue == null || deltaValue.HasPropertyChanged("NotChanged"))
            {
                writer.NamedInt32("NotChanged", value.NotChanged);
            }
            if(deltaValue == null || deltaValue.HasPropertyChanged("Total"))
            {
                writer.NamedInt32("Total", value.Total);
            }
        }
    }
    #endregion
}
