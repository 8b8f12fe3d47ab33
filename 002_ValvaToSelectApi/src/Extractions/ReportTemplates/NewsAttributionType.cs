/*
 * Declares an empty entity type for the NewsAttributionTypes set, keyed by Code, whose JSON form
 * is handled by NewsAttributionTypeJsonSerializer.
 */
using System.Net.Http;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using Microsoft.OData.Client;
using System.Linq.Expressions;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [Microsoft.OData.Client.EntitySetAttribute("NewsAttributionTypes")]
    [KeyAttribute("Code")]
    [TypeSerializerAttribute(typeof(NewsAttributionTypeJsonSerializer), "json")]
    public class NewsAttributionType : TypeBase
    {
    }
}
