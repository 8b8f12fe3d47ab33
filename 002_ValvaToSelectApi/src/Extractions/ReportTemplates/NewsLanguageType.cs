/*
 * Declares an empty entity type for the NewsLanguageTypes set, keyed by Code, whose JSON form is
 * handled by NewsLanguageTypeJsonSerializer.
 */
using System.Net.Http;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using Microsoft.OData.Client;
using System.Linq.Expressions;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [Microsoft.OData.Client.EntitySetAttribute("NewsLanguageTypes")]
    [KeyAttribute("Code")]
    [TypeSerializerAttribute(typeof(NewsLanguageTypeJsonSerializer), "json")]
    public class NewsLanguageType : TypeBase
    {
    }
}
