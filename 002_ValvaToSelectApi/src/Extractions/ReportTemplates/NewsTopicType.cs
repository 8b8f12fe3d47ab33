/*
 * Declares an empty entity type for the NewsTopicTypes set, keyed by Code, whose JSON form is
 * handled by NewsTopicTypeJsonSerializer.
 */
using System.Net.Http;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using Microsoft.OData.Client;
using System.Linq.Expressions;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [Microsoft.OData.Client.EntitySetAttribute("NewsTopicTypes")]
    [KeyAttribute("Code")]
    [TypeSerializerAttribute(typeof(NewsTopicTypeJsonSerializer), "json")]
    public class NewsTopicType : TypeBase
    {
    }
}
