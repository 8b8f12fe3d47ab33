/*
 * Declares an empty entity type for the RatingSourceTypes set, keyed by Code, whose JSON form is
 * handled by RatingSourceTypeJsonSerializer.
 */
using System.Net.Http;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using Microsoft.OData.Client;
using System.Linq.Expressions;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [Microsoft.OData.Client.EntitySetAttribute("RatingSourceTypes")]
    [KeyAttribute("Code")]
    [TypeSerializerAttribute(typeof(RatingSourceTypeJsonSerializer), "json")]
    public class RatingSourceType : TypeBase
    {
    }
}
