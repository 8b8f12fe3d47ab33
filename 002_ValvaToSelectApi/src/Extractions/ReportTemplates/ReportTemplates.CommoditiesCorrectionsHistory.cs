/*
 * Converts ReportTemplatesImportResult to and from OData JSON. On write, the two message lists are
 * emitted as string arrays, or as null when a list is null, and in a patch only the lists the
 * object reports as changed are emitted. On read, the nested builder fills a result created on
 * demand, turning each incoming list into a DssCollection<string>, while
 * GetObjectValueBuilderProvider supplies the string builder used for each array element.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    using ValvaTo.Select.Api.Extractions;
    using ValvaTo.Select.Core.RestApi.Serializers;
    using ValvaTo.Select.Core.RestApi.Serializers.Json;
    using ValvaTo.Select.Core.RestApi.SelectExpand;
    using Microsoft.OData.Client;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;

    internal class ReportTemplatesImportResultJsonSerializer : OdataJsonTypeSerializerBase<ReportTemplatesImportResult>
    {
        protected override void SerializeProperties(ReportTemplatesImportResult value, ValvaTo.Select.Core.RestApi.Serializers.Json.Writer.IODataWriter writer, ITypeSerializerContext serializerContext, ISelectExpandAdapter selection)
        {
            // Outside a patch changeTracking stays null, so the condition below is true for every
            // property; in a patch the value is cast to IDssChangeTracking, which throws if it
            // does not implement that interface.
            ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking changeTracking = serializerContext.IsPatch ? ((ValvaTo.Select.Core.RestApi.Domain.IDssChangeTracking)(value)) : null;
            if (((changeTracking == null) || changeTracking.HasPropertyChanged("ErrorMessages")))
            {
                writer.NamedProperty("ErrorMessages");
                // A null list is written as an explicit JSON null rather than skipped; for example
                // ErrorMessages holding "a" and "b" gives "ErrorMessages":["a","b"], and an empty
                // list gives [].
                if ((value.ErrorMessages == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (string item in value.ErrorMessages)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
            if (((changeTracking == null) || changeTracking.HasPropertyChanged("WarningMessages")))
            {
                writer.NamedProperty("WarningMessages");
                if ((value.WarningMessages == null))
                {
                    writer.Null();
                }
                else
                {
                    writer.BeginArray();
                    foreach (string item in value.WarningMessages)
                    {
                        writer.String(item);
                    }
                    writer.EndArray();
                }
            }
        }

        public override IODataBuilderProvider GetBuilderProvider(ITypeSerializerContext serializerContext, object existingObject)
        {
            return new ReportTemplatesImportResultObjectBuilder(serializerContext, existingObject);
        }

        public class ReportTemplatesImportResultObjectBuilder : JsonObjectBuilderBase<ReportTemplatesImportResult>
        {
            public ReportTemplatesImportResultObjectBuilder(ValvaTo.Select.Core.RestApi.Serializers.ITypeSerializerContext serializerContext, object existingObject) :
            base(serializerContext, typeof(ReportTemplatesImportResult), existingObject)
            {
            }

            public override bool Add(string name, object value, ref IODataObjectBuilder oDataObjectBuilder, bool throwOnException = true)
            {
                // The result is created on the first Add that finds no value, and later Adds reuse
                // it, so both lists end up on one instance.
                this.Value = (this.Value ?? new ReportTemplatesImportResult());
                switch (name)
                {
                    // The current collection is passed to ConvertToCollection together with the
                    // parsed value, and the result is cast to DssCollection<string>; a result of
                    // any other type throws InvalidCastException.
                    case "ErrorMessages":
                        ((ReportTemplatesImportResult)(this.Value)).ErrorMessages = ((ValvaTo.Select.Core.RestApi.DssCollection<string>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((ReportTemplatesImportResult)(this.Value)).ErrorMessages, value)));
                        // Returning true with this builder tells the caller the name was handled
                        // and that parsing continues on the same object.
                        oDataObjectBuilder = this;
                        return true;
                    case "WarningMessages":
                        ((ReportTemplatesImportResult)(this.Value)).WarningMessages = ((ValvaTo.Select.Core.RestApi.DssCollection<string>)(this.SerializerContext.PrimitiveValueFormatter.ConvertToCollection<string>(((ReportTemplatesImportResult)(this.Value)).WarningMessages, value)));
                        oDataObjectBuilder = this;
                        return true;
                }
                // Names other than the two lists are handed to the base builder along with the
                // caller's throwOnException choice.
                return base.Add(name, value, ref oDataObjectBuilder, throwOnException);
            }

            public override IODataBuilderProvider GetObjectValueBuilderProvider(string key)
            {
                switch (key)
                {
                    case "ErrorMessages":
                        // Each array element is read by a primitive string builder that converts
                        // the parsed value with ConvertToString.
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue), null).GetBuilderProvider(this.SerializerContext, null);
                    case "WarningMessages":
                        return new JsonPrimitiveSerializer<string>((formatter, parsedValue) => formatter.ConvertToString(parsedValue), null).GetBuilderProvider(this.SerializerContext, null);
                }
                return base.GetObjectValueBuilderProvider(key);
            }
        }
    }
}
