/*
 * Converts MultiValueFilter to and from OData JSON. Name is a string, Op is its enum member name,
 * and Values is a JSON array of strings. Writing honours patch change tracking. Reading sets
 * properties through a nested builder and uses a primitive string builder for the elements of the
 * Values array.
 */
namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Domain;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Writer;

    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "OData naming convention")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code.")]
    [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "Generated code.")]
    internal class MultiValueFilterJsonSerializer : OdataJsonTypeSerializerBase<MultiValueFilter>
    {
        protected override void SerializeProperties(MultiValueFilter value, IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // tracking is non-null only for a patch whose value implements IDssChangeTracking; in
            // that case each property is written only if HasPropertyChanged reports it.
            IDssChangeTracking tracking = (serializerContext.IsPatch) ? value as IDssChangeTracking : null;
            if (tracking == null || tracking.HasPropertyChanged("Name"))
            {
                writer.NamedString("Name", value.Name);
            }

            if (tracking == null || tracking.HasPropertyChanged("Op"))
            {
                // A default Op is written only when SerializeDefaultEnums is on, even in a patch
                // where Op changed; any other Op is always written. With the option off, an Op
                // equal to default(MultiValueOperator) produces no "Op" pair at all.
                if (value.Op == default(MultiValueOperator))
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

            if (tracking == null || tracking.HasPropertyChanged("Values"))
            {
                // A null collection becomes an explicit named null. An empty collection still goes
                // through NamedCollection, just with no element actions.
                if (value.Values == null)
                {
                    writer.NamedNull("Values");
                }
                else
                {
                    // Each element becomes a deferred action that writes one string, and the query
                    // runs only when NamedCollection enumerates it. The range variable is a lambda
                    // parameter, so each action writes its own element.
                    writer.NamedCollection(
                        "Values",
                        from i in value.Values
                        select (Action)(() => writer.String(i)));
                }
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new MultiValueFilterObjectBuilder(serializerContext, existingObject);
        }

        public class MultiValueFilterObjectBuilder : JsonObjectBuilderBase<MultiValueFilter>
        {
            public MultiValueFilterObjectBuilder(ITypeSerializerContext serializerContext, object existingObject)
                : base(serializerContext, typeof(MultiValueFilter), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                Value = Value ?? new MultiValueFilter();
                switch (name)
                {
                    case "Name":
                        ((MultiValueFilter)Value).Name = SerializerContext.PrimitiveValueFormatter.ConvertToString(value);
                        oDataObjectBuilder = this;
                        return true;
                    case "Op":
                        ((MultiValueFilter)Value).Op = SerializerContext.PrimitiveValueFormatter.ConvertToEnum<MultiValueOperator>(value);
                        oDataObjectBuilder = this;
                        return true;
                    // ConvertToCollection gets the current collection, which starts as a new empty
                    // DssCollection, together with the parsed value. Its result is cast to
                    // DssCollection<string>, so any other collection type throws
                    // InvalidCastException.
                    case "Values":
                        ((MultiValueFilter)Value).Values = (DssCollection<string>)SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((MultiValueFilter)Value).Values, value);
                        oDataObjectBuilder = this;
                        return true;
                }

                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    // Only the Values array needs a builder for its elements, and each parsed
                    // element is converted to a string through the formatter.
                    case "Values":
                        return new JsonPrimitiveSerializer<string>(
                            (formatter, parsedValue) => formatter.ConvertToString(parsedValue), null).GetBuilderProvider(SerializerContext, null);
                }

                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
