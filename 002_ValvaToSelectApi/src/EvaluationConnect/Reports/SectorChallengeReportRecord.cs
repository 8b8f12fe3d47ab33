/*
 * Holds one per-sector row of challenge results as a change-tracked resource with its own JSON
 * serializer. The row has a Sector name and five integers: ChangedUp, ChangedDown, NotChanged,
 * Total and PercentChanged. Each setter stores the value and then calls OnPropertyChanged with the
 * property's name, the same literal SerializeProperties later passes to HasPropertyChanged. The
 * nested SectorChallengeReportRecordObjectBuilder reads a JSON object one property at a time,
 * converting Sector with ConvertToString and the rest with ConvertToInt32. SectorChallengeReport's
 * serializer asks for this builder for every object under its Records and hands each element to
 * this serializer when writing.
 */
namespace ValvaTo.Select.Api.EvaluationConnect.Reports
{
    /// <summary>
    /// There are no comments for ChallengeReportRecord in the schema.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecordJsonSerializer), "json")]
    public class SectorChallengeReportRecord : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new SectorChallengeReportRecord.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord Create(string sector, int changedUp, int changedDown, int notChanged, int total, int percentChanged)
        {
            // Create with changedUp 2, changedDown 1, notChanged 7, total 10 and percentChanged 30
            // keeps exactly those numbers. Nothing here derives Total or PercentChanged or checks
            // them against the counts.
            return new global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord
            {
                Sector = sector,
                ChangedUp = changedUp,
                ChangedDown = changedDown,
                NotChanged = notChanged,
                Total = total,
                PercentChanged = percentChanged,
            };
        }
        /// <summary>
        /// There are no comments for Property Sector in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Sector
        {
            get
            {
                return this._Sector;
            }
            set
            {
                this._Sector = value;
                // Every setter in this class calls OnPropertyChanged unconditionally after
                // storing, including when the value is unchanged or Sector is set to null.
                this.OnPropertyChanged("Sector");
            }
        }
        /// <summary>
        /// Sector stays null and the integers stay 0 until they are assigned.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Sector;
        
        /// <summary>
        /// There are no comments for Property ChangedUp in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int ChangedUp
        {
            get
            {
                return this._ChangedUp;
            }
            set
            {
                this._ChangedUp = value;
                this.OnPropertyChanged("ChangedUp");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _ChangedUp;
        
        /// <summary>
        /// There are no comments for Property ChangedDown in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int ChangedDown
        {
            get
            {
                return this._ChangedDown;
            }
            set
            {
                this._ChangedDown = value;
                this.OnPropertyChanged("ChangedDown");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _ChangedDown;
        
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
                this._Total = value;
                this.OnPropertyChanged("Total");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _Total;
        
        /// <summary>
        /// There are no comments for Property PercentChanged in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public int PercentChanged
        {
            get
            {
                return this._PercentChanged;
            }
            set
            {
                this._PercentChanged = value;
                // PercentChanged is an int, so a share such as 1 of 3 cannot be held as 33.3;
                // whatever whole number the caller supplies is stored.
                this.OnPropertyChanged("PercentChanged");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private int _PercentChanged;
    }
    #region Serializer
    
    internal class SectorChallengeReportRecordJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord>
    {
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // Returns a new builder per call; the sector report's builder calls this with
            // existingObject null for each row.
            return new SectorChallengeReportRecordObjectBuilder(serializerContext, existingObject);
        }
        
        /// <summary>
        /// Keeps the row being parsed in the base Value and fills it as the parser reports each
        /// property name and raw value.
        /// </summary>
        public class SectorChallengeReportRecordObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord>
        {
            public SectorChallengeReportRecordObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(SectorChallengeReportRecord), existingObject)
            {
            }
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                if(this.Value == null)
                {
                    // Created lazily on the first property, so a JSON object with several
                    // properties fills one shared instance.
                    this.Value = new global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord();
                }
                switch(name)
                {
                    // Sector is read with ConvertToString while the other five cases use
                    // ConvertToInt32, matching the declared property types.
                    case "Sector":
                        ((global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord)this.Value).Sector = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "ChangedUp":
                        ((global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord)this.Value).ChangedUp = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        // Returning true with this builder in the ref slot marks the name as
                        // handled; only the fall-through path leaves the return value to the base.
                        oDataObjectBuilder = this;
                        return true;
                    case "ChangedDown":
                        ((global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord)this.Value).ChangedDown = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "NotChanged":
                        ((global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord)this.Value).NotChanged = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Total":
                        ((global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord)this.Value).Total = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "PercentChanged":
                        ((global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord)this.Value).PercentChanged = this.SerializerContext.PrimitiveValueFormatter.ConvertToInt32(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // Names not listed above, compared case-sensitively, go to the base builder, which
                // decides how they are handled.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // No property of this row is an object or collection, so every key uses the base
                // provider.
                return base.GetObjectValueBuilderProvider(key);
            }
        }

        protected override void SerializeProperties(global::ValvaTo.Select.Api.EvaluationConnect.Reports.SectorChallengeReportRecord value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // Outside a patch, or when the value does not implement IDssChangeTracking, all six
            // properties are written in declaration order. In a patch, each is written only if
            // HasPropertyChanged reports it, so a patch that changed just Sector and
            // PercentChanged writes only those two.
            var deltaValue = serializerContext.IsPatch ? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if(deltaValue == null || deltaValue.HasPropertyChanged("Sector"))
            {
                // Sector is written with NamedString and may hold null; the integer properties
                // below use NamedInt32 under the same names Add matches.
                writer.NamedString("Sector", value.Sector);
            }
            if(deltaValue == null || deltaValue.HasPropertyChanged("ChangedUp"))
            {
                writer.NamedInt32("ChangedUp", value.ChangedUp);
            }
            if(deltaValue == null || deltaValue.HasPropertyChanged("ChangedDown"))
            {
                writer.NamedInt32("ChangedDown", value.ChangedDown);
            }
            if(deltaValue == null || deltaValue.HasPropertyChanged("NotChanged"))
            {
                writer.NamedInt32("NotChanged", value.NotChanged);
            }
            if(deltaValue == null || deltaValue.HasPropertyChanged("Total"))
            {
                writer.NamedInt32("Total", value.Total);
            }
            if(deltaValue == null || deltaValue.HasPropertyChanged("PercentChanged"))
            {
                writer.NamedInt32("PercentChanged", value.PercentChanged);
            }
        }
    }
    #endregion
}
