/*
 * Declares an empty entity type for the NewsCommodityTypes set, keyed by Code, whose JSON form is
 * handled by NewsCommodityTypeJsonSerializer.
 */
using System.Net.Http;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using Microsoft.OData.Client;
using System.Linq.Expressions;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [Microsoft.OData.Client.EntitySetAttribute("NewsCommodityTypes")]
    [KeyAttribute("Code")]
    [TypeSerializerAttribute(typeof(NewsCommodityTypeJsonSerializer), "json")]
    public class NewsCommodityType : TypeBase
    {
    }
}
