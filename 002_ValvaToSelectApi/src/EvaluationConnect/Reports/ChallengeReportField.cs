/*
 * Holds a named report field, a FieldName string and a Description string, as a change-tracked
 * resource with its own JSON reading and writing. The TypeSerializerAttribute ties the class to
 * ChallengeReportFieldJsonSerializer for the "json" format. On reading, GetBuilderProvider hands
 * out a ChallengeReportFieldObjectBuilder, and the parser calls its Add once per incoming property
 * name to fill an instance through the public setters. On writing, SerializeProperties emits both
 * strings, or, during a patch, only those the instance reports as changed. The setters, the Add
 * cases and the writer all use the same property-name literals, which is what lets a written field
 * be read back by name.
 */
namespace ValvaTo.Select.Api.EvaluationConnect.Reports
{
    /// <summary>
    /// There are no comments for ChallengeReportField in the schema.
    /// </summary>
    [global::ValvaTo.Select.Core.RestApi.Serializers.TypeSerializerAttribute(typeof(global::ValvaTo.Select.Api.EvaluationConnect.Reports.ChallengeReportFieldJsonSerializer), "json")]
    public class ChallengeReportField : global::ValvaTo.Select.Core.RestApi.ChangeTrackedResource
    {
        /// <summary>
        /// Create a new ChallengeReportField.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static global::ValvaTo.Select.Api.EvaluationConnect.Reports.ChallengeReportField Create(string fieldName, string description)
        {
            // Builds the instance with an object initializer, so both values pass through the
            // public setters and each one raises OnPropertyChanged; a null argument for either is
            // stored as given.
            return new global::ValvaTo.Select.Api.EvaluationConnect.Reports.ChallengeReportField
            {
                FieldName = fieldName,
                Description = description,
            };
        }
        /// <summary>
        /// There are no comments for Property FieldName in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string FieldName
        {
            get
            {
                return this._FieldName;
            }
            set
            {
                this._FieldName = value;
                // The name reported here is the same literal that SerializeProperties passes to
                // HasPropertyChanged when it decides what a patch writes.
                this.OnPropertyChanged("FieldName");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _FieldName;
        
        /// <summary>
        /// There are no comments for Property Description in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                this.OnPropertyChanged("Description");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Description;
    }
    #region Serializer
    
    /// <summary>
    /// Pairs reading and writing for ChallengeReportField. GetBuilderProvider serves the parser and
    /// SerializeProperties serves the writer, both through the OdataJsonTypeSerializerBase
    /// contract.
    /// </summary>
    internal class ChallengeReportFieldJsonSerializer : global::ValvaTo.Select.Core.RestApi.Serializers.Json.OdataJsonTypeSerializerBase<global::ValvaTo.Select.Api.EvaluationConnect.Reports.ChallengeReportField>
    {
        public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetBuilderProvider(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject)
        {
            // Returns a fresh builder on each call and passes existingObject on to the builder's
            // base constructor along with the target type.
            return new ChallengeReportFieldObjectBuilder(serializerContext, existingObject);
        }
        
        public class ChallengeReportFieldObjectBuilder : global::ValvaTo.Select.Core.RestApi.Serializers.Json.Parser.JsonObjectBuilderBase<global::ValvaTo.Select.Api.EvaluationConnect.Reports.ChallengeReportField>
        {
            public ChallengeReportFieldObjectBuilder(global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) : 
                    base(serializerContext, typeof(ChallengeReportField), existingObject)
            {
            }
            public override bool Add(string name, object value, ref global::ValvaTo.Select.Core.RestApi.Serializers.IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Creates the target on the first Add that finds Value null; once it is set, later
                // properties of the same JSON object are written onto that instance rather than a
                // new one.
                if(this.Value == null)
                {
                    this.Value = new global::ValvaTo.Select.Api.EvaluationConnect.Reports.ChallengeReportField();
                }
                // A C# string switch compares ordinally and case-sensitively, so "fieldName" or
                // "FIELDNAME" matches neither case and falls through to base.Add.
                switch(name)
                {
                    case "FieldName":
                        ((global::ValvaTo.Select.Api.EvaluationConnect.Reports.ChallengeReportField)this.Value).FieldName = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        // Handing this builder back through the ref parameter, together with true,
                        // reports that the property was consumed here.
                        oDataObjectBuilder = this;
                        return true;
                    case "Description":
                        ((global::ValvaTo.Select.Api.EvaluationConnect.Reports.ChallengeReportField)this.Value).Description = this.SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                }
                // The caller's throwOnException is forwarded, so the base call uses it.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }
            public override global::ValvaTo.Select.Core.RestApi.Serializers.IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                // Both properties of this type are strings, so no key needs a nested builder and
                // every key goes to the base implementation.
                return base.GetObjectValueBuilderProvider(key);
            }
        }

        protected override void SerializeProperties(global::ValvaTo.Select.Api.EvaluationConnect.Reports.ChallengeReportField value, global::ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, global::ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, global::ValvaTo.Select.Core.RestApi.SelectExpand.ISelectExpandAdapter selection)
        {
            // deltaValue is null when the context is not a patch or when the value does not
            // implement IDssChangeTracking. In both cases every property below is written;
            // otherwise only the ones HasPropertyChanged names are written. For example, in a
            // patch where only Description is reported changed, the output holds Description
            // alone.
            var deltaValue = serializerContext.IsPatch ? value as global::ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking : null;
            if(deltaValue == null || deltaValue.HasPropertyChanged("FieldName"))
            {
                writer.NamedString("FieldName", value.FieldName);
            }
            if(deltaValue == null || deltaValue.HasPropertyChanged("Description"))
            {
                writer.NamedString("Description", value.Description);
            }
        }
    }
    #endregion
}
