/*
 * Converts RangeFilter to and from OData JSON. Name is a string, Op is its enum member name, and
 * Max, Min and Value are nullable decimals. Writing follows patch change tracking. Reading assigns
 * each known property on a RangeFilter that the nested builder creates when first needed, and
 * unknown names go to the base class.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "OData naming convention")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code.")]
    [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "Generated code.")]
    internal class RangeFilterJsonSerializer : OdataJsonTypeSerializerBase<RangeFilter>
    {
        protected override void SerializeProperties(RangeFilter value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch, or when the value does not implement IDssChangeTracking, tracking
            // is null and all five properties are written.
            IDssChangeTracking tracking = (serializerContext.IsPatch) ? value as IDssChangeTracking : null;
            if (tracking == null || tracking.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }

            if (tracking == null || tracking.HasPropertyChanged("Op"))
            {
                // A default RangeOperator is written only when SerializeDefaultEnums is on, even
                // if Op changed in a patch; a non-default operator is always written by its member
                // name.
                if (value.Op == default(RangeOperator))
                {
                    if (serializerContext.Options.SerializeDefaultEnums)
                    {
                        writer.NamedString("Op", value.Op.ToString());
                    }
                }
                else
                {
                    writer.NamedString("Op", value.Op.ToString());
                }
            }

            // Max, Min and Value each go through NamedDecimal with their nullable value. No null
            // check is made here, so how an absent bound appears in the JSON is up to the writer.
            if (tracking == null || tracking.HasPropertyChanged("Max"))
            {
                writer.NamedDecimal("Max", value.Max);
            }

            if (tracking == null || tracking.HasPropertyChanged("Min"))
            {
                writer.NamedDecimal("Min", value.Min);
            }

            if (tracking == null || tracking.HasPropertyChanged("Value"))
            {
                writer.NamedDecimal("Value", value.Value);
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new RangeFilterObjectBuilder(serializerContext, existingObject);
        }

        public class RangeFilterObjectBuilder : JsonObjectBuilderBase<RangeFilter>
        {
            public RangeFilterObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(RangeFilter), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // RangeFilter's setters call OnPropertyChanged, so each assignment below is also
                // reported as a property change on the built object.
                Value = Value ?? new RangeFilter();
                switch (name)
                {
                    case "Name":
                        ((RangeFilter)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Op":
                        ((RangeFilter)Value).Op = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<RangeOperator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    // Each bound is converted and stored on its own, in whatever order the names
                    // arrive. This builder checks no relation between Min, Max, Value and Op.
                    case "Max":
                        ((RangeFilter)Value).Max = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Min":
                        ((RangeFilter)Value).Min = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Value":
                        ((RangeFilter)Value).Value = SerializerContext.PrimitiveValueFormatter.ConvertToDecimal(value);
                        oDataObjectBuilder = this;
                        return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            /// <summary>
            /// Every property is a scalar read directly in Add, so each key is left to the base
            /// class.
            /// </summary>
            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
