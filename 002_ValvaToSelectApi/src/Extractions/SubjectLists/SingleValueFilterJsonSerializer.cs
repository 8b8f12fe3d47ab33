/*
 * Converts SingleValueFilter to and from OData JSON as two string pairs, Name and Value. Writing
 * is patch-aware, and reading goes through a nested builder.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using System.Diagnostics.CodeAnalysis;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "OData naming convention")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code.")]
    [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "Generated code.")]
    internal class SingleValueFilterJsonSerializer : OdataJsonTypeSerializerBase<SingleValueFilter>
    {
        protected override void SerializeProperties(SingleValueFilter value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // tracking is set only for a patch of a value implementing IDssChangeTracking;
            // otherwise both pairs are written.
            IDssChangeTracking tracking = (serializerContext.IsPatch) ? value as IDssChangeTracking : null;
            if (tracking == null || tracking.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }

            if (tracking == null || tracking.HasPropertyChanged("Value"))
            {
                // Value goes through NamedString even when it is null; only patch tracking can
                // leave it out.
                writer.NamedString("Value", value.Value);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new SingleValueFilterObjectBuilder(serializerContext, existingObject);
        }

        public class SingleValueFilterObjectBuilder : JsonObjectBuilderBase<SingleValueFilter>
        {
            public SingleValueFilterObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(SingleValueFilter), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // Value on the left is the builder's inherited object, not the filter's Value
                // property, which is set in the "Value" case below. Both setters call
                // OnPropertyChanged, so each assignment is reported as a change.
                Value = Value ?? new SingleValueFilter();
                switch (name)
                {
                    case "Name":
                        ((SingleValueFilter)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    // The two names are matched case-sensitively; any other name, such as "value",
                    // falls to the base class.
                    case "Value":
                        ((SingleValueFilter)Value).Value = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Both properties are plain strings read directly in Add, so each key is resolved by
            /// the base class.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
